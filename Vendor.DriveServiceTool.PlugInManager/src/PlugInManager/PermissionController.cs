using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Vendor.DriveServiceTool.PlugInManager
{
    /// <summary>
    /// Controls set permissions of a filesystem object
    /// </summary>
    public abstract class PermissionController
    {
        /// <summary>
        /// Get the global SID for "Authenticated Users"
        /// </summary>
        protected SecurityIdentifier SID
        {
            // AuthenticatedUserSid is the same on every machine and domain, so no domain SID is
            // needed; each read builds a new instance.
            get { return new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null); }
        }

        /// <summary>
        /// Allow the listed rights to relevant users indefinitely
        /// </summary>
        /// <param name="rights">Rights to allow</param>
        public void Allow(params FileSystemRights[] rights)
        {
            // Each right becomes its own rule; an empty list adds nothing.
            foreach (var fileSystemRights in rights)
                AddRule(Rule(fileSystemRights, AccessControlType.Allow));
        }
        /// <summary>
        /// Deny the listed rights to relevant users indefinitely
        /// </summary>
        /// <param name="rights">Rights to deny</param>
        public void Deny(params FileSystemRights[] rights)
        {
            foreach (var fileSystemRights in rights)
            {
                var rule = Rule(fileSystemRights, AccessControlType.Deny);
                AddRule(rule);
            }
        }
        /// <summary>
        /// Create a new filesystem access rule
        /// </summary>
        /// <param name="right">Access rights</param>
        /// <param name="type">Access control type</param>
        /// <returns></returns>
        FileSystemAccessRule Rule(FileSystemRights right, AccessControlType type)
        {
            // This constructor sets no inheritance flags, so on a folder the rule covers only the
            // folder itself, not its files or subfolders.
            return new FileSystemAccessRule(SID, right, type);
        }
        /// <summary>
        /// Adds the rule to the <see cref="AccessControl"/>
        /// Does not apply it. To apply call <see cref="Apply"/>
        /// </summary>
        /// <param name="rule"></param>
        protected abstract void AddRule(FileSystemAccessRule rule);
        /// <summary>
        /// Applies any changes inflicted by calls to <see cref="Allow"/> and <see cref="Deny"/>
        /// </summary>
        public abstract void Apply();
        /// <summary>
        /// The SID for the executing user
        /// </summary>
        protected abstract SecurityIdentifier CurrentSID { get; }
    }

    /// <summary>
    /// Controls the permissions for a <see cref="DirectoryInfo"/>
    /// </summary>
    public class DirectoryPermissionController : PermissionController
    {
        private readonly string _dir;
        private readonly DirectorySecurity _accessControl;
        /// <summary>
        /// The SID for the executing user
        /// </summary>
        private readonly SecurityIdentifier _id;
        public DirectoryPermissionController(string dir) : this(new DirectoryInfo(dir))
        {
        }
        public DirectoryPermissionController(DirectoryInfo dir)
        {
            // FullName fixes a relative path now, so later changes of the working directory do not
            // move the target.
            _dir = dir.FullName;
            // The rules are read once here; Apply writes this copy plus added rules back, so rule
            // changes made to the folder in between are overwritten.
            _accessControl = dir.GetAccessControl();
            // Owner is the token's default owner SID, which need not equal the user SID.
            using (var identity = WindowsIdentity.GetCurrent())
                _id = identity.Owner;
        }

        protected override SecurityIdentifier CurrentSID
        {
            get { return _id; }
        }

        protected override void AddRule(FileSystemAccessRule rule)
        {
            // Rules are only collected in memory; nothing reaches the disk until Apply.
            _accessControl.AddAccessRule(rule);
        }
        public override void Apply()
        {
            // Throws if the process may not change permissions on the folder.
            Directory.SetAccessControl(_dir, _accessControl);
        }
    }
    /// <summary>
    /// Manages the permissions for a <see cref="FileInfo"/>
    /// </summary>
    public class FilePermissionController : PermissionController
    {
        private readonly string _file;
        private readonly FileSecurity _accessControl;
        /// <summary>
        /// The SID for the executing user
        /// </summary>
        private readonly SecurityIdentifier _id;
        public FilePermissionController(string file) : this(new FileInfo(file))
        {

        }
        public FilePermissionController(FileInfo file)
        {
            _file = file.FullName;
            _accessControl = file.GetAccessControl();
            using (var identity = WindowsIdentity.GetCurrent())
                _id = identity.Owner;
        }

        protected override SecurityIdentifier CurrentSID
        {
            get { return _id; }
        }

        protected override void AddRule(FileSystemAccessRule rule)
        {
            _accessControl.AddAccessRule(rule);
        }
        public override void Apply()
        {
            File.SetAccessControl(_file, _accessControl);
        }
    }
}
