using System.Drawing;

namespace Vendor.DriveServiceTool.MathScopeInterface
{
    /// <summary>
    /// Interface zum MathScope für die Unit-Source-Box: myMathXXX.dll
    /// 
    /// Die Berechnung aktualisiert sich automatisch, sobal einer der Eingangswerte 
    /// geändert wird.
    /// 
    /// Es Können beliebig viele Input-Series (Quellen) bearbeitet werden. Ein Input ist
    /// eine Klasse XYSeries, welches min. eine Name und ein Y-Datenarray bereitstellt.
    /// Bei TD-Format kann auch das X-Datenarray belegt werden.
    /// 
    /// Zur Verwendung in der Unit-MathScope-Library, beide Versionen
    /// </summary>
    public interface IMathFuncScript
    {
        /// <summary>
        /// Kurzname für Operation, z.B. FFT,  Sinus
        /// </summary>
        string ShortName {get;}

        /// <summary>
        /// Operationsbeschreibung, z.B. FFT, Sinusfunktion
        /// </summary>
        string Description {get;}

        /// <summary>
        /// Label-Einträge
        /// </summary>
        string XAxisLabel {get;}

        /// <summary>
        /// Anzahl von Inputseries, Zuordnung von Spaltenlabels im Dialog
        /// </summary>
        int NumberInputSeries {get;}

        /// <summary>
        /// Anzahl von Outputseries, Zuordnung von Spaltenlabels im Dialog
        /// </summary>
        int NumberOutputSeries {get;}

        /// <summary>
        /// Icon des Operationsmenueeintrags
        /// </summary>
        Image MenuIcon {get; set;}

        /// <summary>
        /// ObjektReferenz in eine Objektausdruck MathenuItem (Vaterobjekt)
        /// </summary>
        IMathFuncScript Parent {get; set;}

        /// <summary>
        /// ObjektReferenz in eine Objektausdruck MathenuItem-Array (Kinderobjekt)
        /// Ist ein Verweis auf Childs einer Objektausdruck MathenuItem (Kinderobjekt)
        /// Der Index im Array des Kinderobjekt entspricht einer Anzahl von Outputseries der Unit.
        /// </summary>
        IMathFuncScript[] Childs {get; set;}
    }
}
