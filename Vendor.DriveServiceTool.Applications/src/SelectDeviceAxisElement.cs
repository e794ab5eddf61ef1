/*
 * A WinForms row control that shows one device or axis entry: a device checkbox and name, an axis
 * checkbox, a firmware or axis name, an IP address and an online state. The second constructor
 * runs the designer setup first. It then uses an integer kind to choose which child controls are
 * visible; for kind 3 it also moves the axis checkbox and its label leftwards. Last, it fills in
 * the texts and check states. The public properties let the host read the checkbox visibility and
 * read or set the checked state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Applications
{
   public partial class SelectDeviceAxisElement : UserControl
   {
      /// <summary>
      /// The members take the ordinals 0 to 4 in this order, which match the cases of the
      /// constructor's switch, so a caller can pass a cast member value.
      /// </summary>
      public enum typeOfSavedData
      {
         NOTHING,
         DEVICE_SETTINGS,        // device settings
         AXIS_SETTINGS_DEVICE,   // axis settings (device part)
         AXIS_SETTINGS,          // axis settings
         DEVICE_COMMISSIONING,   // device commissioning
      }

      /// <summary>
      /// WinForms reports effective visibility here, so this is false when this control or a parent
      /// is hidden, not only when the constructor hid the checkbox.
      /// </summary>
      public bool SelectDeviceCheckBoxVisible
      {
         get { return selectDevice_checkBox.Visible; }
      }

      public bool SelectDeviceCheckBox
      {
         get { return selectDevice_checkBox.Checked; }

         set { selectDevice_checkBox.Checked = value; }
      }

      public bool SelectAxisCheckBoxVisible
      {
         get { return selectAxis_checkBox.Visible; }
      }

      public bool SelectAxisCheckBox
      {
         get { return selectAxis_checkBox.Checked; }

         set { selectAxis_checkBox.Checked = value; }
      }

      public SelectDeviceAxisElement()
      {
         InitializeComponent();
      }

      /// <summary>
      /// A kind outside 0 to 4 matches no case, so every child keeps the designer default of
      /// visible, and the values below are still applied.
      /// </summary>
      public SelectDeviceAxisElement(int _typeOfSavedData, bool _selectDevice, string _deviceName,
               bool _selectAxis, string _firmware_axisName, string _ipAddress,
               bool _online)
         : this()
      {
         switch (_typeOfSavedData)
         {
            case 0:
               selectDevice_checkBox.Visible = false;
               deviceName_label.Visible = false;
               selectAxis_checkBox.Visible = false;
               firmware_axisName_label.Visible = false;
               ipAddress_label.Visible = false;
               online_label.Visible = false;
               break;

            case 1:
               selectDevice_checkBox.Visible = true;
               deviceName_label.Visible = true;
               selectAxis_checkBox.Visible = false;
               firmware_axisName_label.Visible = true;
               ipAddress_label.Visible = true;
               online_label.Visible = true;
               break;

            case 2:
               selectDevice_checkBox.Visible = false;
               deviceName_label.Visible = true;
               selectAxis_checkBox.Visible = false;
               firmware_axisName_label.Visible = true;
               ipAddress_label.Visible = true;
               online_label.Visible = true;
               break;

            case 3:
               selectDevice_checkBox.Visible = false;
               deviceName_label.Visible = false;

               // With the designer sizes, X = 25 + 215 / 4 = 25 + 53 = 78 using integer division.
               // The label then goes to 78 + 18 + 3 = 99, which fills the space left by the hidden
               // device controls.
               selectAxis_checkBox.Location = new Point(deviceName_label.Location.X + deviceName_label.Width / 4, selectAxis_checkBox.Location.Y);
               selectAxis_checkBox.Visible = true;

               firmware_axisName_label.Location = new Point(selectAxis_checkBox.Location.X + selectAxis_checkBox.Width + 3, firmware_axisName_label.Location.Y);
               firmware_axisName_label.Visible = true;
               ipAddress_label.Visible = false;
               online_label.Visible = false;
               break;

            case 4: // device commissioning (show checkBox)
               selectDevice_checkBox.Visible = true;
               deviceName_label.Visible = true;
               selectAxis_checkBox.Visible = false;
               firmware_axisName_label.Visible = true;
               ipAddress_label.Visible = true;
               online_label.Visible = true;
               break;
         }

         // Check states and texts are set even on hidden controls, so the properties still return
         // the values that were passed in.
         selectDevice_checkBox.Checked = _selectDevice;
         deviceName_label.Text = _deviceName;
         selectAxis_checkBox.Checked = _selectAxis;
         firmware_axisName_label.Text = _firmware_axisName;
         ipAddress_label.Text = _ipAddress;
         online_label.Text = _online ? "online" : "offline";

         init();
      }

      private void init()
      {
      }

      private void selectDevice_checkBox_CheckedChanged(object sender, System.EventArgs e)
      {
      }

      private void selectAxis_checkBox_CheckedChanged(object sender, System.EventArgs e)
      {
      }
   }
}
