using System.ComponentModel;

namespace SafePLC.Core
{
    /// <summary>
    /// Localized Attribute for catgegories in CustomTypeDescriptor for property grid
    /// </summary>
    internal class LocalizedCategoryAttribute : CategoryAttribute
    {
        private readonly string _resourceName;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resourceName"></param>
        public LocalizedCategoryAttribute(string resourceName)
        {
            // Only the resource name is kept. The category text always comes from this resource,
            // and the value handed to GetLocalizedString is ignored.
            _resourceName = resourceName;
        }

        /// <summary>
        /// Overrides the base localization with our string resource
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected override string GetLocalizedString(string value)
        {
            return LocalizationMgr.GetString(_resourceName);
        }
    }
}
