namespace Vendor.DriveServiceTool.Tools
{
   using System.Drawing;
   using System.Windows.Forms;

   /// <summary>
   /// Lets the user pick one of the strings added with AddItem; SelectedString is the choice once
   /// the dialog closed with OK.
   /// </summary>
   public class Form_SelectString : Form
   {
      private readonly ListBox listBox = new ListBox();
      private readonly Button ok = new Button();

      public Form_SelectString()
      {
         listBox.Dock = DockStyle.Fill;
         listBox.DoubleClick += (sender, e) => { if (listBox.SelectedItem != null) ok.PerformClick(); };
         listBox.SelectedIndexChanged += (sender, e) => ok.Enabled = listBox.SelectedItem != null;
         ok.Text = "OK";
         ok.DialogResult = DialogResult.OK;
         ok.Enabled = false;
         Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
         FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
         buttons.Controls.Add(cancel);
         buttons.Controls.Add(ok);
         Controls.Add(listBox);
         Controls.Add(buttons);
         AcceptButton = ok;
         CancelButton = cancel;
         Size = new Size(400, 300);
         StartPosition = FormStartPosition.CenterParent;
      }

      public void AddItem(params string[] items)
      {
         listBox.Items.AddRange(items);
      }

      /// <summary>The string chosen, or null when none is selected.</summary>
      public string SelectedString
      {
         get { return listBox.SelectedItem as string; }
      }
   }
}
