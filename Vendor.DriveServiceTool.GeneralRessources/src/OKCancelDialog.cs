using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.GeneralRessources
{
	/// <summary>
	/// A message box with an image and up to two buttons whose texts the caller gives. OK closes
	/// with DialogResult.OK, the second button with DialogResult.Cancel; a hidden button is not
	/// offered, and Escape then closes with the remaining one.
	/// </summary>
	public class OKCancelDialog : Form
	{
		private readonly PictureBox picture = new PictureBox();
		private readonly Label message = new Label();
		private readonly Button okButton = new Button();
		private readonly Button cancelButton = new Button();

		public OKCancelDialog()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(400, 150);

			picture.Location = new Point(12, 12);
			picture.Size = new Size(32, 32);
			picture.SizeMode = PictureBoxSizeMode.Zoom;

			message.Location = new Point(56, 12);
			message.Size = new Size(332, 90);

			okButton.Size = cancelButton.Size = new Size(90, 25);
			okButton.Location = new Point(202, 114);
			cancelButton.Location = new Point(298, 114);
			okButton.DialogResult = DialogResult.OK;
			cancelButton.DialogResult = DialogResult.Cancel;

			Controls.AddRange(new Control[] { picture, message, okButton, cancelButton });
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		public OKCancelDialog(string caption, string text, Image image)
			: this(caption, text, GeneralRessources.Text.OK, true, "", false, image)
		{
		}

		public OKCancelDialog(string caption, string text, string okText, string cancelText, Image image)
			: this(caption, text, okText, true, cancelText, true, image)
		{
		}

		public OKCancelDialog(string caption, string text, string okText, bool okVisible, string cancelText, bool cancelVisible, Image image)
			: this(caption, text, okText, okVisible, cancelText, cancelVisible, false, image)
		{
		}

		/// <summary>
		/// With cancelIsDefault the second button, not OK, answers the Enter key.
		/// </summary>
		public OKCancelDialog(string caption, string text, string okText, bool okVisible, string cancelText, bool cancelVisible, bool cancelIsDefault, Image image)
			: this()
		{
			base.Text = caption;
			message.Text = text;
			picture.Image = image;
			okButton.Text = okText;
			okButton.Visible = okVisible;
			cancelButton.Text = cancelText;
			cancelButton.Visible = cancelVisible;
			if (!cancelVisible)
				CancelButton = okButton;
			else if (!okVisible)
				AcceptButton = cancelButton;
			if (cancelIsDefault && cancelVisible)
				AcceptButton = cancelButton;
		}
	}
}
