// Added: the dialog clineBootLoader.SelectLoader opens to pick the device loader and the COM port;
// no file of the first commit held it.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.clineHelper
{
    /// <summary>
    /// Shows a fixed dialog listing the loader contexts by their dictionary names and the serial
    /// ports found when it is built, and preselects the first entry of each. After the dialog
    /// closes, SelectedLoaderContext turns the chosen name back into its context, and SelectedCOM
    /// gives the chosen port name.
    /// </summary>
    public class clineBootLoaderSelector : Form
    {
        private readonly Dictionary<string, clineBootLoader.LoaderFileContext> contexts;
        private readonly ListBox deviceList = new ListBox();
        private readonly ComboBox comList = new ComboBox();

        public clineBootLoaderSelector(Dictionary<string, clineBootLoader.LoaderFileContext> loaderContexts)
        {
            contexts = loaderContexts;
            Text = "Firmware loader";
            Width = 360;
            Height = 320;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;

            deviceList.SetBounds(10, 10, 330, 200);
            // The list items are the dictionary keys themselves, so SelectedLoaderContext can
            // index the dictionary with the selected item; they appear in the dictionary's
            // enumeration order.
            foreach (string name in contexts.Keys)
                deviceList.Items.Add(name);
            if (deviceList.Items.Count > 0)
                deviceList.SelectedIndex = 0;

            comList.SetBounds(10, 220, 120, 24);
            comList.DropDownStyle = ComboBoxStyle.DropDownList;
            // Ports are read once here, so ports attached later are not offered; with no ports
            // nothing is selected and SelectedCOM returns null.
            foreach (string port in SerialPort.GetPortNames())
                comList.Items.Add(port);
            if (comList.Items.Count > 0)
                comList.SelectedIndex = 0;

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.SetBounds(180, 250, 75, 24);
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(265, 250, 75, 24);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { deviceList, comList, ok, cancel });
        }

        /// <summary>Preselects the first device whose name contains the given text.</summary>
        public void SelectAnyDeviceOfType(string partialSelector)
        {
            // An empty partialSelector matches the first device, because IndexOf returns 0; with
            // no match the current selection stays.
            for (int i = 0; i < deviceList.Items.Count; i++)
            {
                if (((string)deviceList.Items[i]).IndexOf(partialSelector, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    deviceList.SelectedIndex = i;
                    return;
                }
            }
        }

        public clineBootLoader.LoaderFileContext SelectedLoaderContext
        {
            get
            {
                // With an empty dictionary nothing is selected, so NoContext is returned instead
                // of a lookup.
                if (deviceList.SelectedItem == null)
                    return clineBootLoader.LoaderFileContext.NoContext;
                return contexts[(string)deviceList.SelectedItem];
            }
        }

        public string SelectedCOM
        {
            get { return comList.SelectedItem as string; }
        }
    }
}
