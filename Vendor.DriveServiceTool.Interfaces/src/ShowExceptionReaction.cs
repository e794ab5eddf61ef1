namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>Beschreibt die verfügbaren Reaktionsvarianten auf eine Exception bei Oscar.Control.ErrorManager.ShowException oder ComSys - CommunicatioException</summary>
    public enum ShowExceptionReaction
    {
        /// <summary>Programm in Errorlevel 1 beenden</summary>
        Exit,
        /// <summary>Programm schließen</summary>
        Break,
        /// <summary>(Ohne Panel)=> Message (mit Panel) => Fortsetzen - Programm setzt normal fort</summary>
        Continue,
        /// <summary>Anfrage wird wiederholt (letzte)</summary>
        Repeate,
        /// <summary>Verbindung zum Antrieb aufnehmen</summary>
        TryConnect,
        /// <summary>Verbindung zum aktuellen Projekt trennen</summary>
        GoOffline_Project,
        /// <summary>Verbindung zum aktuellen Antrieb trennen</summary>
        GoOffline_Device,
        /// <summary>Verbindung zum aktuellen Objekt wieder herstellen</summary>
        Reconnect_Object,
        /// <summary>Verbindung zum aktuellen Projekt wieder herstellen</summary>
        Reconnect_Project,
        /// <summary>nach ParameterDescriptionUpdate im Projektmanager</summary>
        UpdateParameterDescription,
        /// <summary>Devicenode: Display channels ist changed to normal/advanced</summary>
        RebuildDeviceNode,
        // Further names the callers use.
        Cancel, CancelAll, DoNothing, OfflineDevice, OfflineProject, ReconnectDevice,
        ReconnectProject, success,
    }
}
