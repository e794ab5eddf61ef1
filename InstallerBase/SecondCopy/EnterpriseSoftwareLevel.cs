/*
 * Holds a numeric enterprise software level with an optional display name and info text, read
 * through properties and changed only through SetName and SetInformation.
 */
namespace InstallerBase
{
    public class EnterpriseSoftwareLevel
    {
        string _name;
        public string Name
        {
            get { return _name; }
        }

        string _info;
        public string Info
        {
            get { return _info; }
        }

        int _level;
        public int Level
        {
            get { return _level; }
        }

        public EnterpriseSoftwareLevel(int level)
        {
            // Name and info stay null.
            _level = level;
        }

        public EnterpriseSoftwareLevel(int level, string name, string info)
        {
            _level = level;
            _name = name;
            _info = info;
        }

        public void SetName(string name)
        {
            _name = name;
        }

        public void SetInformation(string info)
        {
            _info = info;
        }
    }
}
