using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Version5;

namespace Main.Tests
{
    /// <summary>
    /// The user of the main window in the tests: clicks its menu items and answers the windows they open
    /// (a window the answer does not take is cancelled), noting each window's type.
    /// </summary>
    public static class MainUser
    {
        /// <summary>
        /// Mono's file dialog opens in the folder it showed last, else in the user's Desktop; with both gone (the tests
        /// delete their projects' folders) its Save shows an error box inside the click that answers it, where no answer
        /// reaches it. The user's Desktop is there as in a desktop session.
        /// </summary>
        static MainUser()
        {
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static ToolStripMenuItem Item(Form1 form, string name)
        {
            return Field<ToolStripMenuItem>(form, name);
        }

        /// <summary>Clicks the item as the user does: its menus open first (their DropDownOpening handlers run).</summary>
        public static List<string> Click(ToolStripItem item, Func<Form, bool> answer = null)
        {
            return Run(() =>
            {
                var menus = new List<ToolStripDropDownItem>();
                for (ToolStripItem i = item.OwnerItem; i != null; i = i.OwnerItem) menus.Insert(0, (ToolStripDropDownItem)i);
                foreach (ToolStripDropDownItem menu in menus) menu.ShowDropDown();
                if (item is ToolStripSplitButton) (item as ToolStripSplitButton).PerformButtonClick();
                else item.PerformClick();
                foreach (ToolStripDropDownItem menu in menus.AsEnumerable().Reverse()) menu.HideDropDown();
            }, answer);
        }

        /// <summary>
        /// Clicks the button as the user does, when its window takes the click: false while another modal window (e.g. the
        /// drive's password prompt that the main window's timer opens) disables it, so that the click is made again later.
        /// </summary>
        public static bool ClickIfEnabled(Button button)
        {
            if (!button.CanSelect) return false;
            button.PerformClick();
            return true;
        }

        /// <summary>Runs the action while the user answers each modal window once; returns the types of the windows shown.</summary>
        public static List<string> Run(Action action, Func<Form, bool> answer)
        {
            var shown = new List<string>();
            var answered = new HashSet<Form>();
            using (Timer user = new Timer { Interval = 150 })
            {
                user.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToArray())
                    {
                        answered.Add(f);
                        shown.Add(f.GetType().Name);
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)
                            ?? f.GetType().GetField("Text_ErrorMessage", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null) shown.Add("  " + (text.GetValue(f) is Control ? ((Control)text.GetValue(f)).Text : text.GetValue(f)));
                        try
                        {
                            if (answer == null || !answer(f)) f.DialogResult = DialogResult.Cancel;
                        }
                        catch (Exception ex)
                        {
                            // A failed answer is noted (the test sees it) and the window cancelled.
                            shown.Add("Exception: " + ex.Message);
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                user.Start();
                action();
            }
            return shown;
        }
    }
}
