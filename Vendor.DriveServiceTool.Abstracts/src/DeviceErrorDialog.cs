/*
 * Shows a device error to the user. The constructor fills the labels from an IDeviceError and its
 * device, logs the error to BService's message collection and starts the dialog collapsed. The
 * Expand property shows or hides the extended panel with the source and info texts, then
 * recomputes the panel positions and the form height from FrameSize. button3 toggles Expand,
 * button1 logs the acknowledgment and closes with OK, and the designer's cancel button closes with
 * Cancel.
 */
using ALVERO.Common.BaseTools;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALVERO.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This is a general form that shows an error alert. Typically it is used in connection with getting error from 
    /// device drivers
    /// </summary>
    public partial class DeviceErrorDialog : CultureForm 
    {
        /// <summary>
        /// Vertical gap in pixels between stacked panels: the collapsed layout uses two gaps, the
        /// expanded one three.
        /// </summary>
        int margin = 5;
        /// <summary>
        /// Width and height of the form outside panel2, such as borders and caption, added back
        /// when the form is sized to fit panel2.
        /// </summary>
        private Size FrameSize;
        private IDeviceError error;
        /// <summary>
        /// Starts true so that setting Expand to false in the constructor really runs the collapse;
        /// starting false would skip it and keep the designer layout.
        /// </summary>
        private bool expanded = true;

        public DeviceErrorDialog ()
        {
            InitializeComponent();
        }

        public DeviceErrorDialog(IParaDevice device, IDeviceError Error)
            : this()
        {
            error = Error;
            DeviceName_label.Text = device.ToString();

            // For multi-axis errors the device label becomes a combined device and axis name, with
            // the axis picked by the error's AxisId.
            if ((Error is IMultiAxisDeviceError) && ((device as IParaMultiAxisDevice).Axis.Length > 0))
            {
                IParaAxis ax = (device as IParaMultiAxisDevice).Axis[(Error as IMultiAxisDeviceError).AxisId];
                DeviceName_label.Text = (device as IParaMultiAxisDevice).FinalDeviceAndAxisName(ax);
            }
            Error_label.Text = Error.Text;
            Cause_label.Text = Error.Description;
            Remedy_label.Text = Error.Remedy;
            Info_label.Text = Error.Info;
            // The source caption and value are made visible only when there is source text.
            if (Error.Source.Length > 0)
            {
                Source_label.Text = Error.Source;
                Source_label.Visible = true;
                SouceCaption_label.Visible = true;
            }

            // Must run before Expand changes the layout, while panel2 still fills the form.
            // Example: a 400x300 form with a 384x261 panel2 gives FrameSize 16x39.
            FrameSize = new Size(this.Width - panel2.Width, this.Height - panel2.Height);
            Expand = false;

            BService.Instance.MessageCollection.AddDeviceError(Error.Text + " ---> " + Error.Description, DeviceName_label.Text, "Device error dialog");
        }


       private bool Expand
        {
            get { return expanded; }
            set
            {
                // Setting the current value does nothing, so repeated clicks or assignments cause
                // no extra relayout.
                if (Expand != value)
                {
                   expanded = value;
                   panel_Extended.Visible = value;
                   button3.Text = value ? "<<" : ">>";

                   AnchorStyles aSave = panel2.Anchor;
                   // panel2 is undocked while its height is set directly, then docked to Fill
                   // again once the form height is known.
                   panel2.Dock = DockStyle.None;

                   Size s;
                   if (value)
                   {
                       AnchorStyles aEx = panel_Extended.Anchor;
                       AnchorStyles aBtn = panel_Buttons.Anchor;

                       // Anchors are cleared while the panels move so that anchoring does not
                       // shift them, then restored.
                       panel_Extended.Anchor = AnchorStyles.None;
                       panel_Buttons.Anchor = AnchorStyles.None;


                       panel2.Size = new Size(panel2.Size.Width, panel_Standard.Location.Y + panel_Standard.Size.Height + panel_Extended.Height + panel_Buttons.Height + 3 * margin);
                       panel_Extended.Location = new Point(panel_Standard.Location.X, panel_Standard.Location.Y + panel_Standard.Size.Height + margin); ;
                       panel_Buttons.Location = new Point(panel_Standard.Location.X, panel_Extended.Location.Y + panel_Extended.Size.Height + margin); ;

                       panel_Extended.Anchor = aEx;
                       panel_Buttons.Anchor = aBtn;

                   }
                   else
                   {
                       AnchorStyles aBtn = panel_Buttons.Anchor;
                       // Example: panel_Standard at Y 0 with height 120, buttons 40 high and
                       // margin 5 give 0+120+40+10 = 170; with a FrameSize height of 39 the form
                       // becomes 209 high.
                       panel2.Size = new Size(panel2.Size.Width, panel_Standard.Location.Y + panel_Standard.Size.Height + panel_Buttons.Height + 2 * margin);
                       panel_Buttons.Location = new Point(panel_Standard.Location.X, panel_Standard.Location.Y + panel_Standard.Size.Height + margin); ;
                       panel_Buttons.Anchor = aBtn;
                   }

                   // The minimum is cleared so the form can shrink when collapsing, then set to
                   // the new size so the user cannot drag it smaller.
                   this.MinimumSize = new Size(0,0);

                    s = new Size(this.Width, panel2.Size.Height + FrameSize.Height);
                    panel2.Dock = DockStyle.Fill;

                    this.Size = s;
                    this.Size = s;
                    this.Size = s;
                    this.Size = s;

                    this.MinimumSize = s;
                }

            }
        }

       private void button3_Click_1(object sender, EventArgs e)
       {
           Expand = !Expand;
       }

       private void button1_Click_1(object sender, EventArgs e)
       {
           // Records the acknowledgment together with the error text before the dialog closes with
           // OK.
           BService.Instance.MessageCollection.AddInformation("User has requested error acknowledgment", error.Text, "Device error dialog", "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\Abstracts\\DeviceErrorDialog.cs", 135);
           this.DialogResult = DialogResult.OK;
           this.Close();
       }

       /// <summary>
       /// Bit flags combined with bitwise OR; SND_SYNC is zero, so it only means that SND_ASYNC is
       /// not set.
       /// </summary>
       [Flags]
       public enum SoundFlags : int
       {
           SND_SYNC = 0x0000,
           SND_ASYNC = 0x0001,
           SND_NODEFAULT = 0x0002,
           SND_MEMORY = 0x0004,
           SND_LOOP = 0x0008,
           SND_NOSTOP = 0x0010,
           SND_NOWAIT = 0x00002000,
           SND_ALIAS = 0x00010000,
           SND_ALIAS_ID = 0x00110000,
           SND_FILENAME = 0x00020000,
           SND_RESOURCE = 0x00040004
       }

    }


}
