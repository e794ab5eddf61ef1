/*
 * Pairs a display name with a list of filters and exposes a localized form of that name, which is
 * looked up through LocalizationMgr on every read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using SafePLC.Core;

namespace SafePLC.Core
{
    internal class FilterGroup
    {
        public string DisplayName { get; set; }
        /// <summary>
        /// Created empty by the constructor, so callers can add filters straight away without a
        /// null check.
        /// </summary>
        public List<Filter> Filters { get; private set; }

        public string LocalizedName
        {
            get { return LocalizationMgr.GetString(DisplayName, true); }
        }

        public FilterGroup()
        {
            Filters = new List<Filter>();
        }
    }
}
