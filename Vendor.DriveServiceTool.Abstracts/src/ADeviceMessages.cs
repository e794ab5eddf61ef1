using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public class ADeviceMessages : IDeviceMessages
    {
        public ADeviceMessages() { }
        /// <summary>
        /// Klassenbasierter Verbindungsaufbau auf Kommunikationskanal- bzw. Geräteebene. Die Implementation in der Ableitungsklasse des dm-Gerätes stellt u.a. auch sicher, dass alle untergeordneten DriveTable-Interpreterklassen verbunden werden, denn die Kommunikationsstack-Hierarchie kann dpkl. sehr weit nach oben geschachtelt sein.
        /// </summary>
        /// <returns>Gibt true, wenn es solche Klassen gibt und die Verbindungen korrekt hergestellt werden können.</returns>
        public virtual bool Connect() { return false; }
	    /// <summary>
	    /// Die Nachrichtenklasse übernimmt die in den Bibliotheken spezifizierten Antwort-Objekttypen. Falls daher beim Suchen eine Antwort empfangen wird, wird das angegebene Antwort-Objekt von der Instanz erstellt - rekursiv von unten nach oben spezialisiert.
	    /// </summary>
        public virtual void LookUp() { }
    }
}
