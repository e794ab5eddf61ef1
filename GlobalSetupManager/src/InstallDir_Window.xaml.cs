/*
 * Modal dialog for choosing an install directory. The path lives in the text box behind
 * SelectedPath, which the caller can preset and read back after OK. Browsing, the standard-path
 * button and typing all change that text, and each change re-checks whether the create-directory
 * button is enabled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using System.IO;
using InstallerBase;

namespace GlobalSetupManager
{
    /// <summary>
    /// Interaktionslogik für InstallDir_Window.xaml
    /// </summary>
    public partial class InstallDir_Window : Window
    {
        string _standardPath = null;
        FolderBrowserDialog InstallDirDialog;

        public InstallDir_Window()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base Owner, so assigning through an InstallDir_Window reference also copies
        /// the owner's width; assigning through a Window reference bypasses that.
        /// </summary>
        new public Window Owner
        {
            get { return base.Owner; }
            set { base.Owner = value; this.Width = value.Width; }
        }

        public string StandardPath
        {
            get { return _standardPath; }
            set
            {
                _standardPath = value;
                // The standard-directory button is enabled only when a standard path has been
                // supplied.
                _Button_StandardDirectory.IsEnabled = (_standardPath != null);
            }
        }

        public string SelectedPath
        {
            get { return _Text_Directory.Text; }
            set { _Text_Directory.Text = value; }
        }

        void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // A text of exactly ? is left alone. For any other text the create button is
                // enabled only while the directory is missing, and paths that DirectoryInfo
                // rejects leave the button as it was.
                if (SelectedPath.Equals("?")) return;
                _Button_CreateDirectory.IsEnabled = !new DirectoryInfo(SelectedPath).Exists;
            }
            catch
            { }
        }


        private void _Button_CreateDirectory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(SelectedPath);
                if (!di.Exists)
                    di.Create();
                _Button_CreateDirectory.IsEnabled = di.Exists;
            }
            catch (Exception ex) { AppEnv.ShowException(ex); }

        }


        private void _Button_SelectDirectory_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The dialog is created once and reused, so the text box path seeds it only on
                // first use; later openings start from the dialog's previous selection, and Cancel
                // leaves the text unchanged.
                if (InstallDirDialog == null)
                {
                    InstallDirDialog = new FolderBrowserDialog();
                    InstallDirDialog.SelectedPath = SelectedPath;
                    InstallDirDialog.ShowNewFolderButton = true;
                }
                if (InstallDirDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SelectedPath = InstallDirDialog.SelectedPath;
                }
            }
            catch (Exception ex) { AppEnv.ShowException(ex); }
        }

        private void _Button_Ok_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a window shown with ShowDialog makes that call return this
            // value.
            DialogResult = true;
            Close();
        }

        private void _Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void _Button_StandardDirectory_Click(object sender, RoutedEventArgs e)
        {
            SelectedPath = StandardPath;
        }
    }
}
