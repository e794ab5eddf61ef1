namespace Vendor.DriveServiceTool.MathScopeInterface
{
    /// <summary>
    /// Vaterinterface zum MathScope für die Unit-Source-Box: myMathXXX.dll
    /// 
    /// Die Berechnung aktualisiert sich automatisch, sobal einer der Eingangswerte 
    /// geändert wird.
    /// 
    /// Es Können beliebig viele Input-Series (Quellen) bearbeitet werden. Ein Input ist
    /// eine Klasse XYSeries, welches min. eine Name und ein Y-Datenarray bereitstellt.
    /// Bei TD-Format kann auch das X-Datenarray belegt werden.
    /// 
    /// Zur Verwendung in der MathScope.DLL-Library
    /// </summary>
    public interface IMathFuncBase : IMathFuncScript
    {
        /// <summary>
        /// Aufruf zur berechnung der Operation.
        /// </summary>
        /// <returns>true wenn alles geklappt hat, false im Fehlerfall</returns>
        bool Calculate();

        /// <summary>
        /// Die Berechnungszeit kann sich dynamisch anpassen bzw. 
        /// den vorhanden Features entsprechen, z.B. "FFT(sin() + k2*cos())".
        /// </summary>
        string MathOperation { get; }
    }
}
