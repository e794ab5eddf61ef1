/*
 * Gives a property a display name that is looked up by resource key through LocalizationMgr on
 * every read of DisplayName, instead of a fixed string.
 */
using System;
using System.Windows;
using System.ComponentModel;                  // DisplayNameAttribute

namespace SafePLC.Core
{
    class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        readonly string _resourceName;

        public LocalizedDisplayNameAttribute(String resourceName)
        {
            _resourceName = resourceName;
        }

        public override string DisplayName
        {
            get { 
               return LocalizationMgr.GetString(_resourceName, true);
            }
        }
    }
}
