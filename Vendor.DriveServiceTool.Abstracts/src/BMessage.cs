using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Basispackage für Nachrichten.
    /// </summary>
    public class BMessage : IMessage
    {
        /// <summary>
        /// Stamped once at construction and never changed afterwards, so Time reports when the
        /// message was created, not when it was read.
        /// </summary>
        private DateTime now;//Time or arriving the exception

        /// <summary>
        /// Get-Property: Contains package's Time
        /// </summary>
        /// <returns>Time of call</returns>
        public DateTime Time
        {
            get { return now; }
        }

        /// <summary>
        /// Enum Sewerage: Info = Only Information, Warning = Something nasty happend,
        /// Critical = The call has been discarded, possible corruption may have happened
        /// </summary>
        public MessageSewerage Type
        {
            get { return sew; }
        }

        /// <summary>
        /// Enum SewerageDetailed: Info: No reaction needed, Warning: Something not working how should work
        /// </summary>
        public MessageSewerageDetailed TypeDetailed
        {
            get { return sewDetailed; }
        }

        /// <summary>
        /// The "?" default only survives the parameterless constructor; the full constructor always
        /// overwrites it with whatever is passed in, including null.
        /// </summary>
        private string description = "?";

        /// <summary>
        /// Text-Containment of warning. Should note anything.
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        private string _object = "?";

        /// <summary>
        /// Contains object-Info, may not necessary
        /// </summary>
        public string Object
        {
            get { return _object; }
        }

        private string position = "?";

        /// <summary>
        /// Get-Property: Contains codelines
        /// </summary>
        public string Position
        {
            get { return position; }
        }

        /// <summary>
        /// Left at the enum default by the parameterless constructor, so Type and TypeDetailed then
        /// report the zero value of each enum.
        /// </summary>
        MessageSewerage sew;
        MessageSewerageDetailed sewDetailed;

        /// <summary>
        /// Default-Konstruktor: Nimmt "Standardparameter" an, angewandt in nicht unbedingt notwendigen Events
        /// </summary>
        public BMessage()
        {
            // Only the time is set here; all text fields keep "?" and both classifications keep
            // their zero value.
            now = DateTime.Now;
        }

        /// <summary>
        /// Konstruktor zur Konstruktion eines spezifischen und mit möglichst vielen Informationen versehenen Pakets
        /// </summary>
        /// <param name="Sew">MessageSewerage für verwendete Ausnahme und erwartetes Ergebnis, meist von Nutzer einsehbar</param>
        /// <param name="SewDetailed">Detailliertere Erklärung der Ausnahmesituation, für reinen Nutzer weitestgehen irrelevant.</param>
        /// <param name="Description">Menschlich verständliche Beschreibung der Ausnahme, mittelgradig technisch.</param>
        /// <param name="Object">Objekt, was Ausnahme geworfen hat, nur Code-Namen, nicht Instanz. Ggfs Fehlwertsymbol.</param>
        /// <param name="Position">Positionsangabe, meist nur mit Fehlwertangabe.</param>
        public BMessage(MessageSewerage Sew, MessageSewerageDetailed SewDetailed, 
            string Description, string Object, string Position) : 
            this(DateTime.Now, Sew, SewDetailed, Description, Object, Position) { }
        /// <summary>
        /// Konstruktor für eine Ausnahme zu einem vorgegebenen Zeitpunkt.
        /// </summary>
        /// <param name="TimeStamp">Zeitpunkt der Ausnahme.</param>
        /// <param name="Sew">Sew Generalklassifizierung der Ausnahme. Für Benutzer alleinig begreifbar.</param>
        /// <param name="SewDetailed">Klassifizierung der Art der Ausnahme. Nur für gewisse Fälle (meist in RC) brauchbar.</param>
        /// <param name="Description">Beschreibung der Ausnahme, meist code-kommentierend</param>
        /// <param name="Object">interne Beschreibung des Objektnames, "52" zum Beispiel reicht nicht und sollte oder bei "Error403" sollte</param>
        /// <param name="Position">Meist nur von Interesse wenn Objekt Fehlwertcode wirft. Sollte Quelldateiname enthalten</param>
        public BMessage(DateTime TimeStamp, MessageSewerage Sew, MessageSewerageDetailed SewDetailed,
            string Description, string Object, string Position)
        {
            // Every field is assigned exactly once here, and no setter exists, so a message is
            // immutable after construction.
            now = TimeStamp;
            sew = Sew;
            sewDetailed = SewDetailed;
            // Arguments are stored as given; a null Description, Object or Position replaces the
            // "?" default with null.
            this.description = Description;
            this._object = Object;
            this.position = Position;
        }
    }
}
