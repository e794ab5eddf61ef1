/*
 * Supplies a new DevExpress DXWindow each time a window is requested through IWindowProvider.
 */
using SafePLCBase.Interfaces;
using System.Windows;

namespace SafePLCApp.Core
{
    class DXWindowProvider : IWindowProvider
    {
        /// <summary>
        /// Return WPF Windows
        /// </summary>
        public Window GetWindow()
        {
            return new DevExpress.Xpf.Core.DXWindow();
        }
    }
}
