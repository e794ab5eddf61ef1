namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// The numeric values are fixed, and USB is defined as USB_COM plus one, which gives 3.
    /// </summary>
    public enum InterfaceType
    {
        Unknown = 0,
        TCP_IP = 1,
        USB_COM = 2,
        /// <summary>
        /// This value must stay 3, since UDP takes 4.
        /// </summary>
        USB = InterfaceType.USB_COM + 1,
        UDP = 4,
    }
}
