// Written for a gap of this part: the options dialog that Form1 and the e-mail support open (no file
// declared it). It holds the option pages (IOption): general, language, directories, document
// directories, e-mail and administration names; each page loads its values from the settings, and OK
// (or Apply) saves the pages that were changed and then the settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Version5.Properties;

namespace Vendor.DriveServiceTool.Version5
{
    public class Options : Form
    {
        private readonly Settings settings;
        private readonly List<IOption> pages = new List<IOption>();
        private readonly ListBox keys = new ListBox { Dock = DockStyle.Left, Width = 160, IntegralHeight = false };
        private readonly Panel page = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Button apply = new Button { Text = "Apply", Enabled = false };

        public Options(Settings settings, Form1 mainForm)
        {
            this.settings = settings;
            Text = "Options";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(720, 480);
            Directories directories = BService.Instance.Directories as Directories;
            Add(new Option_General());
            Add(new Option_Language());
            if (directories != null)
            {
                Add(new Option_Directories(directories));
                Add(new Option_DirDocuments(directories));
            }
            Add(new Option_email());
            Add(new Option_Administration_Names());

            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; };
            apply.Click += (s, e) => Save();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { apply, cancel, ok });
            Controls.Add(page);
            Controls.Add(keys);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            keys.SelectedIndexChanged += (s, e) => ShowPage(keys.SelectedIndex);
            if (pages.Count > 0) keys.SelectedIndex = 0;
        }

        /// <summary>The key of the page shown; setting it shows the page with that key.</summary>
        public string SelectedOptionNode
        {
            get { return keys.SelectedItem as string; }
            set { int i = keys.Items.IndexOf(value); if (i >= 0) keys.SelectedIndex = i; }
        }

        /// <summary>The option pages, in the order of the list.</summary>
        public IOption[] Pages { get { return pages.ToArray(); } }

        private void Add(IOption option)
        {
            option.LoadOptions(settings);
            option.Dirty = false;
            option.IsDirty += o => apply.Enabled = true;
            pages.Add(option);
            keys.Items.Add(option.Key);
        }

        private void ShowPage(int index)
        {
            page.Controls.Clear();
            if (index < 0) return;
            Control c = pages[index].Control;
            c.Dock = DockStyle.Fill;
            page.Controls.Add(c);
        }

        /// <summary>Saves the changed pages into the settings and stores them.</summary>
        public void Save()
        {
            foreach (IOption option in pages)
            {
                if (option.Dirty)
                {
                    option.SaveOptions(settings);
                    option.Dirty = false;
                }
            }
            settings.Save();
            apply.Enabled = false;
        }
    }
}
