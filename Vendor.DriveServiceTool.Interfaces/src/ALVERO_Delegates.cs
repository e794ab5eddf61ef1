/*
 * Declares the callback signatures used for device, communication-sequence, loader, axis and
 * change-history notifications. Several of them return bool, so whoever raises the event gets an
 * answer back, and many pass the ICom or IParaDevice concerned.
 */
namespace Vendor.DriveServiceTool.Interfaces
{
    public delegate void DeviceHandler(ICom com, IParaDevice device);
    /// <summary>
    /// Besides the device, passes whether its type changed and the identification it had before the
    /// change.
    /// </summary>
    public delegate bool DeviceChangedHandler(ICom com, IParaDevice device, bool deviceTypeChanged, IDeviceIdentification oldId);

    public delegate void ComStartSequence(ICom com);
    public delegate void ComEndSequence(ICom com);
    /// <summary>
    /// The percent value comes before the ICom here, unlike the other communication callbacks.
    /// </summary>
    public delegate void ComProgressSequence(int ProgressInPercent, ICom com);

    public delegate void DmObjectHandler(IDmObject obj);

    public delegate bool ClineLoaderMessage(string message);
    public delegate void ClineLoaderProgress(string file);
    public delegate bool ClineLoaderProgressChanged(int ValueInPercent);
    public delegate void ClineLoaderGeneralMessageDelegate(string message, string submessage);
    public delegate void ClineLoaderResultDelegateBool(bool result);
    public delegate bool ClineLoaderUserRequest(int com);

    /// <summary>
    /// Both firmware type ids are unsigned, the current one first and the expected one second.
    /// </summary>
    public delegate bool ClineLoaderVariantMismatchDelegate(uint currentFwTypeId, uint expectedFwTypeId);

    public delegate void EndScope(IDmObject obj);

    public delegate void AxisEvent(IParaAxis axis);

    public delegate void DeviceEvent(IParaDevice device);
    public delegate void HistoryChange(IParaChangeHistory changesStack);

    public delegate void DeviceChange(IParaDevice Device);

    public delegate void EndSequence();

    public delegate void HistorySubParaChange(IParaChangeHistory history, IParaChange change, int stackIndex);
}
