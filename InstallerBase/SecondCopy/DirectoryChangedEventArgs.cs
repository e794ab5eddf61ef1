/*
 * Carries the new and the previous directory to AppEnv's before and after install-directory
 * events; OldDir can be null when no directory was set before.
 */
namespace InstallerBase
{
    public class DirectoryChangedEventArgs
    {
        private string _newDir;
        private string _oldDir;

        public DirectoryChangedEventArgs(string newDir, string oldDir)
        {
            _newDir = newDir;
            _oldDir = oldDir;
        }

        public string NewDir
        {
            get { return _newDir; }
        }
        public string OldDir
        {
            get { return _oldDir; }
        }
    }
}
