/*
 * Wraps a CultureInfo as event data, stored once by the constructor and readable only through
 * NewCulture, so handlers see the value the raiser passed in.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace InstallerBase {
    public class CultureSwitchEventArgs : EventArgs {
        System.Globalization.CultureInfo _newCulture;

        /// <summary>
        /// Stores the argument as given, with no null check.
        /// </summary>
        public CultureSwitchEventArgs(System.Globalization.CultureInfo newCulture) {
            _newCulture = newCulture;
        }
        public System.Globalization.CultureInfo NewCulture {
            get { return _newCulture; }
        }
    }
}
