using System;
using System.Collections;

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
    /// Zur Verwendung in der Unit-MathScope-Library Version 1.7.0 und höher
    /// </summary>
    public interface IMathFunc1 : IMathFuncBase, IMathFuncScript
    {
        /// <summary>
        /// Gibt den Operationstypen an.
        /// 0: Keine Einträge, die Operation benutzt die Basiszeit für die Berechnung.
        /// 1: Window = WindowType und WindowLength.
        /// 2: Window = WindowType, WindowLength, Overlap, Nfft.
        /// 3: Funktionsoperation, z.B. Exp- bzw. sqrt-Funktion ohne Parametereingabe.
        /// </summary>
        int MaythFuncType{get;}

        /// <summary>
        /// ArrayList in die eine beliebige Anzahl der Inputwerte in einer ObjektKlasse Goblet gespeichert ist.
        /// Input ist ein Verweis auf die Inputwerte, die für eine Operation benötigt werden.
        /// </summary>
        InputGoblet Input{get; set;}

        /// <summary>
        /// ArrayList in die eine beliebige Anzahl der Outputwerte in einer ObjektKlasse Goblet gespeichert ist.
        /// </summary>
        OutputGoblet Output{get; set;}

        /// <summary>
        /// Gibt an, ob die Dialogbox voll oder teilerweitert geöffnet wird.
        /// </summary>
        bool Expand{get; set;}

        /// <summary>
        /// Gibt an, ob die Dialogbox bereits expanded geöffnet wurde oder nicht.
        /// </summary>
        bool Expanded{get; set;}

        /// <summary>
        /// Bewertet die Breite des Windows in Samples, z.B. 4096.
        /// Für Operationen die WindowType benutzen.
        /// </summary>
        int WindowLength {get; set;}

        /// <summary>
        /// Gültigkeit des WindowLength-Eintrags.
        /// </summary>
        bool WindowLengthAvailable {get; set;}

        /// <summary>
        /// Wertereihe des Window-Typs 
        ///    0: Keiner
        ///    1: Hann
        ///    2: Hamming
        ///    3: Blackman
        ///    4: Flattop
        ///    5: Kaiserbessel
        ///    6: Rechteck-Fenster
        /// </summary>
        string[] WindowTypeEntry{get;}

        /// <summary>
        /// Auswahl des Window-Typ als Index (0..5), wenn die FFT Operation den Fensterung bestimmt.
        /// Der Wert „Nfft“ wird auf Null gestellt, der Wert „Overlap“ von der gewählten FFT 
        /// Operation übernommen.
        /// </summary>
        int WindowTypeIndex {get; set;}

        /// <summary>
        /// Gültigkeit des WindowTypeIndex-Eintrags.
        /// </summary>
        bool WindowTypeAvailable {get; set;}

        /// <summary>
        /// Wertereihe der wählbaren Types
        /// </summary>
        string[] FrequencyResponseTypeEntry{get;}

        /// <summary>
        /// Legt fest, auf welche Art die Frequenzantwort berechnet wird.
        /// Der Wert „Nfft“ wird auf Null gestellt.
        /// Referenz: http://ctms.engin.umich.edu/CTMS/index.php?example=MotorSpeed&section=SystemModeling”
        /// </summary>
        int FrequencyResponseTypeIndex {get; set;}

        /// <summary>
        /// Gültigkeit des FrequencyResponseType-Eintrags.
        /// </summary>
        bool FrequencyResponseTypeAvailable {get; set;}

        /// <summary>
        /// Prozentuale Überlappung.
        /// </summary>
        double Overlap {get; set;}

        /// <summary>
        /// Gültigkeit der Overlap-Eintrags.
        /// </summary>
        bool OverlapAvailable {get; set;}

        /// <summary>
        /// Wertereihe Nfft; Anzahl der FFT-Punkte.
        /// Wird „Nfft“ auf den Wert Null gestellt wird von der DSP-Seite die Window-Breite übernommen,
        /// oder vom Operation berechnet, eine Window ist nicht notwendig.
        /// </summary>
        string[] NfftEntry{get;}

        /// <summary>
        /// Auswahl des Nfft-Index (0..12), entsprechend NfftEntry-Wertereihe.
        /// Wird der Wert „Nfft“ auf den Wert Null gestellt wird von der DSP-Seite die Window-Breite übernommen,
        /// oder vom Operation berechnet, eine Window ist dann nicht notwendig.
        /// </summary>
        int NfftIndex {get; set;}

        /// <summary>
        /// Gültigkeit des NfftIndex-Eintrags.
        /// </summary>
        bool NfftAvailable {get; set;}

        /// <summary>
        /// Mindestgeschwindigkeit für Speedregler
        /// bzw. Mindestfrequenz bei Solarsteller.
        /// </summary>
        double RangeMinEntry {get; set;}
 
        /// <summary>
        /// Maximalgeschwindigkeit für Speedregler
        /// bzw. Maximalfrequenz bei Solarsteller.
        /// </summary>
       double RangeMaxEntry {get; set;}

        /// <summary>
        /// Die Wertereihe der Range legt auf Basis des Basiszeitvektors den Index von und bis fest.
        /// 0: Full
        /// 1: 100 Hz - full
        /// 2: none
        /// </summary>
        bool RangeAvailable {get; set;}

        /// <summary>
        /// Wertereihe des verfügbaren Detrend-Einträge
        /// 0: None
        /// 1: Linear
        /// 2: Constant
        /// Gibt vergleichbare Ergebnisse der Phasenfunktionen wieder
        /// </summary>
        string[] DetrendEntry{get;}

        /// <summary>
        /// Auswahl des Detrend-Typ als Index.
        /// </summary>
        int DetrendIndex {get; set;}

        /// <summary>
        /// Gültigkeit des DetrendIndex-Eintrags.
        /// </summary>
        bool DetrendAvailable {get; set;}

        /// <summary>
        /// Anzeige der Absolutwertachse X im Logarithmischenmaßstab.
        /// </summary>
        bool AbsolutValueLogarithmicX{get; set;}

        /// <summary>
        /// Verfügbarkeit der Absolutachse X im Logarithmischenmaßstab.
        /// </summary>
        bool AbsolutValueLogarithmicXAvailable {get; set;}

        /// <summary>
        /// Anzeige der Absolutwertachse Y im Logarithmischenmaßstab.
        /// </summary>
        bool AbsolutValueLogarithmicY{get; set;}

        /// <summary>
        /// Verfügbarkeit der Absolutachse Y im Logarithmischenmaßstab.
        /// </summary>
        bool AbsolutValueLogarithmicYAvailable {get; set;}

        /// <summary>
        /// Anzeige der Phasenachse X im Logarithmischenmaßstab.
        /// </summary>
        bool PhaseLogarithmicX{get; set;}

        /// <summary>
        /// Verfügbarkeit der Phasenachse X im Logarithmischenmaßstab.
        /// </summary>
        bool PhaseLogarithmicXAvailable {get; set;}

        /// <summary>
        /// Anzeige der Phasenachse Y in Grad bzw. unlimitierter Phase.
        /// </summary>
        bool PhaseLogarithmicY{get; set;}

        /// <summary>
        /// Verfügbarkeit der Phasenachse Y im Logarithmischenmaßstab.
        /// </summary>
        bool PhaseLogarithmicYAvailable {get; set;}

        /// <summary>
        /// Anzeige der Phasenachse Y in Grad unlimitiert.
        /// </summary>
        bool ShowPhasePlot{get; set;}

        /// <summary>
        /// ArrayList in die eine Auswahl von Series eingefügt werden kann. Auf diesen Series muss einer
        /// Feldkennzeichnung haben und zur Berechnung der Operation freitgegeben sein. Die gewählte Series 
        /// werden durch ein gesetztes „true“ im Operation-Dialog in einem separatem Selektionsdialog angezeigt.
        /// </summary>
        ArrayList ArrayDataSeries{get; set;}

        /// <summary>
        /// ArrayList in die eine Auswahl von Records eingefügt werden kann. Die selektierten Records und die
        /// ihnen zugehörigen Series werden durch ein gesetztes „true“ im Operation-Dialog in einem separatem 
        /// Selektionsdialog angezeigt.
        /// </summary>
        ArrayList ArrayRecords{get; set;}

        /// <summary>
        /// Sichtbarkeit der Operation im MathMenu.
        /// </summary>
        bool ShowInMenu {get;}

        /// <summary>
        /// Auswahleintrag Open Loop
        /// </summary>
        bool OpenLoop {get; set;}

        /// <summary>
        /// Auswahleintrag Closed Loop
        /// </summary>
        bool ClosedLoop {get; set;}

        /// <summary>
        /// Auswahleintrag zur Berechnung der Differenz bei Input_Count > 1
        /// </summary>
        bool CalculateDiff {get; set;}

        /// <summary>
        /// Auswahleintrag zur Speicherung der Ergebnisse in einem Record, Standard ist ja.
        /// Wird der Parameter auf false gesetzt, werden alle Outputspuren in einzelnen
        /// Records gespeichert.
        /// </summary>
        bool StoreInOneRecord {get; set;}

   }
}
