// Added: the error dialogs that GuiBaseService and GuiService open and no file held (no designer
// files came with them). Each shows its texts and closes with the answer the user chose; the
// answers follow the ReturnCodes their callers switch on.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.GuiServices
{
    /// <summary>
    /// Base of the added dialogs: a text area above a row of buttons.
    /// </summary>
    public class SimpleErrorDialog : Form
    {
        protected readonly Label TextLabel = new Label();
        protected readonly FlowLayoutPanel Buttons = new FlowLayoutPanel();

        public SimpleErrorDialog()
        {
            Text = Properties.Resources.Text_Error;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 200);
            TextLabel.Dock = DockStyle.Fill;
            TextLabel.Padding = new Padding(8);
            Buttons.Dock = DockStyle.Bottom;
            Buttons.FlowDirection = FlowDirection.RightToLeft;
            Buttons.Height = 36;
            Controls.Add(TextLabel);
            Controls.Add(Buttons);
        }

        protected Button AddButton(string text, EventHandler click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            Buttons.Controls.Add(button);
            return button;
        }

        /// <summary>The path of an object relative to its project, else its root path.</summary>
        protected static string PathOf(IDmObject obj)
        {
            try { return obj.PartialRootPath(obj.SearchBackward(typeof(IProject))); }
            catch { return obj == null ? "" : obj.RootPath; }
        }
    }

    /// <summary>Asks whether to go on after an error; OK means proceed.</summary>
    public class ExceptionProceedDialog : SimpleErrorDialog
    {
        public string ErrorText { get; set; }
        public string InformationText { get; set; }
        public string ObjectText { get; set; }

        public ExceptionProceedDialog()
        {
            AcceptButton = AddButton("OK", (s, e) => { DialogResult = DialogResult.OK; Close(); });
            CancelButton = AddButton(Properties.Resources.Button_DoNothing, (s, e) => { DialogResult = DialogResult.Cancel; Close(); });
        }

        protected override void OnLoad(EventArgs e)
        {
            TextLabel.Text = string.Format("{0}\n\n{1}\n\n{2}", ErrorText, InformationText, ObjectText);
            base.OnLoad(e);
        }
    }

    /// <summary>Base of the dialogs about one object of the project that offer one repair.</summary>
    public abstract class ObjectErrorDialog<TCodes> : SimpleErrorDialog where TCodes : struct
    {
        private IDmObject commObject;

        /// <summary>Closing the window without a button means ShowDetails.</summary>
        public TCodes Result { get; private set; }

        public IDmObject CommObject
        {
            get { return commObject; }
            set { commObject = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            TextLabel.Text = string.Format("{0}\n({1})", Message, PathOf(commObject));
            base.OnLoad(e);
        }

        protected abstract string Message { get; }

        protected ObjectErrorDialog(TCodes showDetails, TCodes doNothing, TCodes repair, string repairText)
        {
            Result = showDetails;
            AddButton(">>", (s, e) => Answer(showDetails));
            CancelButton = AddButton(Properties.Resources.Button_DoNothing, (s, e) => Answer(doNothing));
            AcceptButton = AddButton(repairText, (s, e) => Answer(repair));
        }

        private void Answer(TCodes code)
        {
            Result = code;
            Close();
        }
    }

    /// <summary>The device does not answer: connect again or leave it.</summary>
    public class NoDeviceErrorDialog : ObjectErrorDialog<NoDeviceErrorDialog.ReturnCodes>
    {
        public enum ReturnCodes { DoNothing = 0, TryConnect = 1, ShowDetails = 2 }

        public NoDeviceErrorDialog() : base(ReturnCodes.ShowDetails, ReturnCodes.DoNothing, ReturnCodes.TryConnect, Properties.Resources.Wait_ConnectDevice) { }

        public IException CommException { get; set; }

        protected override string Message { get { return CommException == null ? "" : CommException.Message; } }
    }

    /// <summary>The parameter description of a device is invalid: load it again or leave it.</summary>
    public class ParameterBaseErrorDialog : ObjectErrorDialog<ParameterBaseErrorDialog.ReturnCodes>
    {
        public enum ReturnCodes { DoNothing = 0, UpdateParameterDescription = 1, ShowDetails = 2 }

        public ParameterBaseErrorDialog() : base(ReturnCodes.ShowDetails, ReturnCodes.DoNothing, ReturnCodes.UpdateParameterDescription, Properties.Resources.Wait_UpdateParameterBase) { }

        protected override string Message { get { return Properties.Resources.Wait_UpdateParameterBase; } }
    }

    /// <summary>The device node of the object tree is corrupted: rebuild it or leave it.</summary>
    public class ObjectTreeNodeErrorDialog : ObjectErrorDialog<ObjectTreeNodeErrorDialog.ReturnCodes>
    {
        public enum ReturnCodes { DoNothing = 0, RebuildDeviceNode = 1, ShowDetails = 2 }

        public ObjectTreeNodeErrorDialog() : base(ReturnCodes.ShowDetails, ReturnCodes.DoNothing, ReturnCodes.RebuildDeviceNode, Properties.Resources.Wait_RebuildDeviceNode) { }

        protected override string Message { get { return Properties.Resources.Wait_RebuildDeviceNode; } }
    }

    /// <summary>Tells the user that an input was refused, with the allowed range and the device.</summary>
    public class InvalidUserInputDialog : SimpleErrorDialog
    {
        public string TextError { get; set; }
        public string TextInfo { get; set; }
        public string TextDevice { get; set; }

        public InvalidUserInputDialog()
        {
            AcceptButton = CancelButton = AddButton("OK", (s, e) => { DialogResult = DialogResult.OK; Close(); });
        }

        protected override void OnLoad(EventArgs e)
        {
            TextLabel.Text = string.Format("{0}\n\n{1}\n\n{2}", TextError, TextInfo, TextDevice);
            base.OnLoad(e);
        }
    }
}
