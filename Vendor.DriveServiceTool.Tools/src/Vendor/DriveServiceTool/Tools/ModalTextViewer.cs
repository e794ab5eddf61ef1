namespace Vendor.DriveServiceTool.Tools
{
   using System.Drawing;
   using System.Windows.Forms;

   /// <summary>
   /// Shows a longer text (conversion warnings, messages) read-only in a window of its own, with
   /// Title as the window caption and Text as the content.
   /// </summary>
   public class ModalTextViewer : Form
   {
      private readonly TextBox textBox = new TextBox();

      public ModalTextViewer()
      {
         textBox.Multiline = true;
         textBox.ReadOnly = true;
         textBox.ScrollBars = ScrollBars.Both;
         textBox.WordWrap = false;
         textBox.Dock = DockStyle.Fill;
         Button close = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
         close.Click += (sender, e) => Close();
         Controls.Add(textBox);
         Controls.Add(close);
         AcceptButton = close;
         Size = new Size(600, 400);
         StartPosition = FormStartPosition.CenterParent;
      }

      public ModalTextViewer(Form owner) : this()
      {
         Owner = owner;
      }

      /// <summary>The window caption.</summary>
      public string Title
      {
         get { return base.Text; }
         set { base.Text = value; }
      }

      /// <summary>The text shown.</summary>
      public override string Text
      {
         get { return textBox.Text; }
         set { textBox.Text = value; }
      }
   }
}
