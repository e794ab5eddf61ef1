/*
 * Shows one device error for a parameter device: its text, cause, remedy and info, plus its source
 * when one exists. Help is available through the registered service host, and a toggle shows or
 * hides an extended section. The constructor fills the labels from the error and measures the
 * window frame before collapsing the extended panel. It also logs the error to the message
 * collection. The Expand property then restacks the standard, extended and button panels inside
 * panel2 and resizes the form to fit. The OK button logs an acknowledgment. The help button looks
 * up a help context and falls back to index, topic and search.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.GuiServices
{
    public partial class DeviceErrorDialog : CultureForm
    {
        /// <summary>
        /// Kept for the help lookup, which only runs while this device belongs to the current
        /// project.
        /// </summary>
        private IParaDevice _device;
        private IDeviceError _error;
        /// <summary>
        /// Difference between the form size and panel2's size. Expand adds it to panel2's height to
        /// get the form height.
        /// </summary>
        private Size FrameSize;
        /// <summary>
        /// Pixel gap placed between the stacked panels and below the last one.
        /// </summary>
        private int margin = 5;
        /// <summary>
        /// Starts true to match the designer layout, where the extended panel is visible. Because
        /// of that, the constructor's Expand = false really collapses the panel instead of being
        /// skipped as unchanged.
        /// </summary>
        private bool expanded = true;

        #region Interop S O U N D

        /// <summary>
        /// Bit flags meant to be OR-combined. SND_SYNC is zero, so synchronous play means SND_ASYNC
        /// is absent, not that a separate bit is set.
        /// </summary>
        [Flags]
        public enum SoundFlags
        {
            /// <summary>
            /// play synchronously (default)
            /// </summary>
            SND_SYNC = 0x0000,
            /// <summary>
            /// play asynchronously
            /// </summary>
            SND_ASYNC = 0x0001,
            /// <summary>
            /// silence (!default) if sound not found
            /// </summary>
            SND_NODEFAULT = 0x0002,
            /// <summary>
            /// memory file, pszSound points to a 
            /// </summary>
            SND_MEMORY = 0x0004,
            /// <summary>
            /// loop the sound until the next sndPlaySound
            /// </summary>
            SND_LOOP = 0x0008,
            /// <summary>
            /// don't stop any currently playing sound
            /// </summary>
            SND_NOSTOP = 0x0010,
            /// <summary>
            /// don't wait if the driver is busy
            /// </summary>
            SND_NOWAIT = 0x2000,
            /// <summary>
            /// name is a registry alias
            /// </summary>
            SND_ALIAS = 0x10000,
            /// <summary>
            /// alias is a predefined id
            /// </summary>
            SND_ALIAS_ID = 0x110000,
            /// <summary>
            /// name is file name
            /// </summary>
            SND_FILENAME = 0x20000,
            /// <summary>
            /// name is resource name or atom
            /// </summary>
            SND_RESOURCE = 0x40004,
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Only builds the controls, so the labels keep their designer text and no error is logged.
        /// </summary>
        public DeviceErrorDialog()
        {
            InitializeComponent();
        }

        public DeviceErrorDialog(IParaDevice device, IDeviceError Error)
            : this()
        {
            try
            {
                _device = device;
                _error = Error;

                // Help is enabled only when the service instance implements IRegisterService, has
                // a ServiceHost, and reports help for this device. Otherwise the button stays
                // disabled.
                if (BService.Instance is IRegisterService)
                    button_help.Enabled = (BService.Instance is IRegisterService) && ((BService.Instance as IRegisterService).ServiceHost != null) && (BService.Instance as IRegisterService).IsDeviceHelpAvailable(device);
                else
                    button_help.Enabled = false;

                this.DeviceName_label.Text = device.ToString();
                // For an error on a multi-axis device, the name label shows the device and axis
                // name, with the axis picked by AxisId. An AxisId outside the Axis array throws,
                // and the catch below logs it and cancels the dialog.
                if ((Error is IMultiAxisDeviceError)
                    && (device as IParaMultiAxisDevice).Axis.Length > 0)
                {
                    IParaAxis axis = (device as IParaMultiAxisDevice).Axis[(Error as IMultiAxisDeviceError).AxisId];
                    this.DeviceName_label.Text = (device as IParaMultiAxisDevice).FinalDeviceAndAxisName(axis);
                }
                this.Error_label.Text = Error.Text;
                this.Cause_label.Text = Error.Description;
                this.Remedy_label.Text = Error.Remedy;
                this.Info_label.Text = Error.Info;
                // The source row is only made visible here when Source is non-empty. Otherwise its
                // visibility stays as the designer resources set it.
                if (Error.Source.Length > 0)
                {
                    Source_label.Text = Error.Source;
                    Source_label.Visible = true;
                    SouceCaption_label.Visible = true;
                }
                // Measured while the layout is still expanded and before Expand changes any size.
                // For example, a 400x300 form with a 384x261 panel2 gives a FrameSize of 16x39.
                this.FrameSize = new Size(this.Width - this.panel2.Width, this.Height - this.panel2.Height);

                this.Expand = false;

                // Every dialog that is built successfully records the error once, using its
                // description and its ToString text.
                BService.Instance.MessageCollection.AddDeviceError(Error.Description, Error.ToString(), "Device error dialog");
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddError(ex);
                this.DialogResult = DialogResult.Cancel;
                // Close without a handle would dispose the form before the caller shows it.
                if (this.IsHandleCreated)
                    this.Close();
                else
                    this.Load += delegate { this.Close(); };
            }
        }
        #endregion

        #region Properties

        private bool Expand
        {
            get { return this.expanded; }
            set
            {
                try
                {
                    // Setting the same value again is a no-op. panel2 is undocked while its size
                    // is set by hand and is docked to Fill again at the end.
                    if (this.Expand != value)
                    {
                        this.expanded = value;
                        this.panel_Extended.Visible = value;
                        this.button3.Text = (value) ? "<<" : ">>";
                        AnchorStyles anchor = panel2.Anchor;
                        this.panel2.Dock = DockStyle.None;

                        Size newSize;
                        if (value)
                        {
                            // Anchors are cleared so that resizing panel2 does not move or stretch
                            // these panels before they are placed explicitly. They are restored
                            // afterwards.
                            AnchorStyles anhcorbuf = this.panel_Extended.Anchor;
                            AnchorStyles anhcorbuf2 = this.panel_Buttons.Anchor;
                            this.panel_Extended.Anchor = AnchorStyles.None;
                            this.panel_Buttons.Anchor = AnchorStyles.None;
                            // Example: standard panel at Y 5 with height 150, extended height 60,
                            // buttons height 40, margin 5. panel2 height is 5+150+60+40+15 = 270,
                            // the extended panel goes to Y 160, and the buttons go to Y 225.
                            this.panel2.Size = new Size(this.panel2.Size.Width, this.panel_Standard.Location.Y + this.panel_Standard.Size.Height + this.panel_Extended.Height + this.panel_Buttons.Height + 3 * margin);
                            this.panel_Extended.Location = new Point(this.panel_Standard.Location.X, this.panel_Standard.Location.Y + this.panel_Standard.Size.Height + margin);
                            this.panel_Buttons.Location = new Point(this.panel_Standard.Location.X, this.panel_Extended.Location.Y + this.panel_Extended.Size.Height + margin);
                            this.panel_Extended.Anchor = anhcorbuf;
                            this.panel_Buttons.Anchor = anhcorbuf2;
                        }
                        else
                        {
                            AnchorStyles anhcorbuf2 = this.panel_Buttons.Anchor;
                            // With the same numbers collapsed, the height is 5+150+40+10 = 205 and
                            // the buttons move up to Y 160.
                            this.panel2.Size = new Size(this.panel2.Size.Width, this.panel_Standard.Location.Y + this.panel_Standard.Size.Height + this.panel_Buttons.Height + 2 * margin);
                            this.panel_Buttons.Location = new Point(this.panel_Standard.Location.X, this.panel_Standard.Location.Y + this.panel_Standard.Size.Height + margin);
                            this.panel_Buttons.Anchor = anhcorbuf2;
                        }
                        // The minimum size is cleared first so that collapsing can shrink the form
                        // below the previous minimum. The final size then becomes the new minimum,
                        // for example 205 + 39 = 244 pixels high.
                        this.MinimumSize = new Size(0, 0);
                        newSize = new Size(Width, panel2.Size.Height + FrameSize.Height);
                        this.panel2.Dock = DockStyle.Fill;
                        Size = newSize;
                        Size = newSize;
                        Size = newSize;
                        Size = newSize;
                        MinimumSize = newSize;
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddError(ex);
                }

            }
        }



        #endregion

        /// <summary>
        /// Toggles the extended section. The button text becomes "&lt;&lt;" when expanded and
        /// "&gt;&gt;" when collapsed.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            Expand = !Expand;
        }

        /// <summary>
        /// button1 is the AcceptButton, so Enter also acknowledges. A failure while logging is
        /// ignored, so the dialog still closes with OK.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                BService.Instance.MessageCollection.AddInformation("User has requested error acknowledgment", this._error.ToString(), "Device error dialog");
            }
            catch { }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Because the designer gives this button DialogResult.Cancel, a modal dialog also closes
        /// with Cancel after the click.
        /// </summary>
        private void button_help_Click(object sender, EventArgs e)
        {
            try
            {
                if (BService.Instance.Project != null && this._device != null &&
                    new List<IParaDevice>(BService.Instance.Project.Devices).Contains(this._device))
                {
                    // The help key combines the error id and sub-id. For example, Id 12 and SubId
                    // 3 give "DEVERR_12_3".
                    AHelpContext ctx = new AHelpContext(_device, string.Format("DEVERR_{0}_{1}", _error.Id, _error.SubId));
                    if (BService.Instance is IRegisterService && (BService.Instance as IRegisterService).ServiceHost != null)
                    {
                        IHtmlHelpBrowse helpBrowse = (BService.Instance as IRegisterService).ServiceHost.GetHelpBrowser(_device);
                        // Without a browser, nothing is shown. If the context-sensitive lookup
                        // succeeds, the fallbacks are skipped.
                        if (helpBrowse == null) return;
                        if (helpBrowse.ShowHelp(ctx)) return;
                        // The resource text comes first in the format, so Id 12 and SubId 3 give
                        // "<Text_Error> 12-3". That string is tried as an index entry, then as a
                        // topic, and finally as a full-text search.
                        string index = String.Format("{2} {0}-{1}", _error.Id, _error.SubId, Properties.Resources.Text_Error);
                        if (!helpBrowse.Navigator.NavigateToIndex(index))
                        {
                            if (!helpBrowse.Navigator.NavigateToTopic(index))
                                helpBrowse.Search(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the help lookup is logged, and the dialog closes with Cancel.
                BService.Instance.MessageCollection.AddError(ex);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}


#pragma warning restore 1591
