// Types the editor's files use and no first-commit file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SafePLC.Core
{
    /// <summary>One filter of a FilterGroup: its id and its display name, which is also the localization key.</summary>
    internal class Filter
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }

        /// <summary>The kinds and types of items the filter lets through.</summary>
        public System.Collections.Generic.List<FilterType> Types { get; } = new System.Collections.Generic.List<FilterType>();

        public string LocalizedName
        {
            get { return LocalizationMgr.GetString(DisplayName, true); }
        }
    }
}
