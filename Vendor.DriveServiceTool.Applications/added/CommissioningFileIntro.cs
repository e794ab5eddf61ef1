// Written for the gap `CommissioningFileIntro` of 017 (users: the device and project archive
// builders): the introduction of a commissioning archive. It shows who built the archive, what
// it holds and from which device, lets the user add a comment, and gives the whole text
// (IntroText) that the builders write into the archive's Introduction.txt.
using System;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Applications
{
    public class CommissioningFileIntro : Form
    {
        private readonly TextBox intro_textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        private readonly TextBox comment_textBox = new TextBox { Dock = DockStyle.Bottom, Multiline = true, Height = 60 };
        private readonly Button ok_button = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
        private readonly Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };

        public CommissioningFileIntro()
        {
            Text = "Commissioning archive";
            Width = 500;
            Height = 420;
            intro_textBox.ReadOnly = true;
            buttons.Controls.Add(ok_button);
            Controls.Add(intro_textBox);
            Controls.Add(new Label { Text = "Comment", Dock = DockStyle.Bottom, Height = 18 });
            Controls.Add(comment_textBox);
            Controls.Add(buttons);
            AcceptButton = ok_button;
            Shown += (s, e) => intro_textBox.Text = Overview;
        }

        /// <summary>Who built the archive.</summary>
        public string Text_Creator { get; set; } = "";

        /// <summary>What the archive holds, one block a fragment.</summary>
        public string Text_Ingredients { get; set; } = "";

        /// <summary>The device (or project) the data came from; empty when none came from a device.</summary>
        public string Text_SourceDevice { get; set; } = "";

        /// <summary>The user's comment.</summary>
        public string Comment { get { return comment_textBox.Text; } set { comment_textBox.Text = value; } }

        private string Overview
        {
            get
            {
                string text = string.Format("Created: {0}\r\nCreator: {1}\r\n\r\n{2}", DateTime.Now, Text_Creator, (Text_Ingredients ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n"));
                if (!string.IsNullOrEmpty(Text_SourceDevice))
                    text += "\r\n" + Text_SourceDevice.Replace("\r\n", "\n").Replace("\n", "\r\n");
                return text;
            }
        }

        /// <summary>The introduction as written into the archive: the overview, then the comment.</summary>
        public string IntroText
        {
            get
            {
                string text = Overview;
                if (Comment.Trim().Length > 0)
                    text += "\r\nComment:\r\n" + Comment;
                return text;
            }
        }
    }
}
