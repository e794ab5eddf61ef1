namespace SafePLC.MVVM.Model
{
    ///
    /// Used to hold info to be able to translate sections in configuration dialog.
    ///
    internal class DeviceGroup
    {
        /// <summary>
        /// Id is the key the section is known by; DisplayName is the translated text shown for it.
        /// </summary>
        public string Id { get; set; }
        public string DisplayName { get; set; }
    }
}
