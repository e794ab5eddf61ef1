/*
 * A Windows Forms folder-browser control built from a TreeView and a toolbar with back, forward
 * and up buttons and an editable path box. The tree has a virtual quick-access entry, built from
 * recently used files, and a virtual This PC entry that holds the user's folders and the logical
 * drives. Folders load lazily: a new folder node usually gets just its first subfolder as a
 * placeholder, and the full listing is made when the node is expanded or when SelectedPath walks
 * down to a path. Selecting a node syncs the path box and SelectedPath, appends the node to the
 * back/forward history, then raises PathChanged with permission flags for that node. Every node's
 * Tag is a FolderProperties, and all lookups and checks cast to it. CreateTreeRoot, which runs on
 * Load, must finish before SelectedPath can build branches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using Microsoft.Win32;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using Microsoft.VisualBasic.FileIO;



namespace Vendor.DriveServiceTool.FolderBrowser
{
    [ToolboxBitmap(typeof(FolderBrowser), "tree.gif")]
    [DefaultEvent("PathChanged")]
    public partial class FolderBrowser : UserControl
    {

        public FolderBrowser()
        {
            InitializeComponent();

            // RecentExtensions receives the same array instance that DefaultRecentExtensions
            // returns, so writing an element through either property changes both; assign a new
            // array to change the filter on its own.
            this.RecentExtensions = this.DefaultRecentExtensions;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string[] DefaultRecentExtensions
        {
            get { return defaultRecentExtensions; }
        }

        /// <summary>
        /// Extensions that FilterByExtension compares exactly against lower-cased file names, so
        /// entries need a leading dot and lower case; for example ".XLSX" would never match. If the
        /// value is null, the quick-access scan in CreateTreeRoot fails and is logged as a warning.
        /// </summary>
        public string[] RecentExtensions { get; set; }


        string[] defaultRecentExtensions = new string[] { ".dmdsr", ".csv", ".xlsx", ".xls", ".dmprj", ".dmaxdataset", ".comdvarc", ".tftpcom", ".dmdvadj" };

        Dictionary<string, int> HitList = new Dictionary<string, int>();

        /// <summary>
        /// Per-node data kept in TreeNode.Tag. IsReal false marks a virtual entry that has no
        /// directory behind it; IsDrive marks logical-drive nodes; BrowseRequest decides whether
        /// expanding the node lists its subfolders; CanRename is a per-node veto that the rename
        /// and delete checks consult before looking at the disk.
        /// </summary>
        internal class FolderProperties
        {

            /// <summary>
            /// The defaults describe an ordinary folder: real, not a drive, listed on expand and
            /// renamable. Special folders, drives and virtual entries override them.
            /// </summary>
            internal FolderProperties(string name, string path, bool isReal = true, bool isDrive = false, bool browseRequest = true, bool canRename = true)
            {
                this.name = name;
                this.path = path;
                this.isReal = isReal;
                this.isDrive = isDrive;
                this.browseRequest = browseRequest;
                this.CanRename = canRename;
            }

            string path;
            string name;
            bool isReal;
            bool isDrive;
            bool browseRequest;
            bool canRename;

            public string Path { get { return this.path; } set { this.path = value; } }


            public bool IsReal { get { return this.isReal; } set { this.isReal = value; } }
            public bool IsDrive { get { return this.isDrive; } set { this.isDrive = value; } }
            public bool BrowseRequest { get { return this.browseRequest; } set { this.browseRequest = value; } }
            public string Name { get { return this.name; } set { this.name = value; } }
            public bool CanRename { get { return this.canRename; } set { this.canRename = value; } }

            /// <summary>
            /// Real nodes print as their full path and virtual ones as their display name, so a
            /// node shown in a debugger or list reads as the path for real folders.
            /// </summary>
            public override string ToString()
            {
                if (this.isReal)
                    return this.path;
                return this.name;
            }



        }

        #region "variables & constants & types"

        /// <summary>
        /// Event payload for PathChanged. The three flags are computed for the selected node at the
        /// moment the event is raised, so they reflect attributes and access rules as read then.
        /// </summary>
        public class PathArgs : EventArgs
        {
            public string Path;
            public bool CanDelete;
            public bool CanRename;
            public bool CanAddSubFolder;
            public PathArgs(string path, bool canDelete, bool canRename, bool canAddSubFolder)
            {
                Path = path;
                CanDelete = canDelete;
                CanRename = canRename;
                CanAddSubFolder = canAddSubFolder;
            }
        }

        /// <summary>
        /// Values are used as raw indexes into the tree's image list, and their order matches the
        /// key order 0 to 17 set on imageList1 in InitializeComponent. Inserting or reordering
        /// members would shift every node icon.
        /// </summary>
        private enum ImageId
        {
            Desktop,
            Documents,
            Drive,
            Drive_CD,
            Drive_DVD,
            Drive_USB,
            Favorits,
            Folder_Closed,
            Folder_Open,
            Folder_Locked,
            Project,
            ThisPC,
            Downloads,
            Music,
            Pictures,
            Network,
            Videos,
            User
        }

        public delegate void PathChangedEventHandler(object sender, PathArgs e);

        #endregion

        #region "Properties and Events"

        /// <summary>
        /// The This PC node. It stays null until CreateTreeRoot assigns it, and TreeReady tests
        /// exactly that, so SelectedPath only builds branches after the root exists.
        /// </summary>
        private TreeNode TreeRootNode = null;

        /// <summary>
        /// Explicit accessors over the PathChangedEvent delegate field. The event is raised only
        /// from FolderBrowserTree_AfterSelect.
        /// </summary>
        public event PathChangedEventHandler PathChanged
        {
            add
            {
                PathChangedEvent += value;
            }
            remove
            {
                PathChangedEvent -= value;
            }
        }

        PathChangedEventHandler PathChangedEvent;
        #endregion

        /// <summary>
        /// Copies a node's path into the path box and the backing field without changing the tree
        /// selection. A null node is ignored and a null path becomes an empty string. The box is
        /// written only when its text differs, which avoids a TextChanged round that would only
        /// reset the same button image.
        /// </summary>
        public void SetSelectedPathOfNode(TreeNode node)
        {
            if (node == null)
                return;

            String path = ((FolderProperties)node.Tag).Path;
            if (path == null)
                path = "";

            if (this.TextPath.Text != path)
                this.TextPath.Text = path;

            this.selectedPath = path;
        }

        /// <summary>
        /// Until a path is set or a node is selected, SelectedPath reports the application's
        /// startup folder. CreateTreeRoot re-applies this value at the end of loading, so that
        /// folder is what gets selected first.
        /// </summary>
        string _selectedPath = Application.StartupPath;
        string selectedPath
        {
            get { return this._selectedPath; }
            set { this._selectedPath = value; }
        }

        /// <summary>
        /// The setter always stores the value and mirrors it into the path box, but it touches the
        /// tree only when the tree exists and the value names an existing directory. In that case
        /// it builds the branch down to the folder and selects it, which in turn raises
        /// AfterSelect, records history and fires PathChanged.
        /// </summary>
        public string SelectedPath
        {
            get { return this.selectedPath; }
            set
            {
                this.selectedPath = value;
                if (this.TextPath.Text != value)
                    this.TextPath.Text = value;

                // Null, empty or whitespace values skip the DirectoryInfo constructor, which would
                // reject them, and leave PathIsValid false, so such values only clear the text.
                bool PathIsValid = false;
                if(!string.IsNullOrWhiteSpace(value))
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(value);
                    PathIsValid = dirInfo.Exists;
                }

                if (this.TreeReady && PathIsValid)
                {
                    // When the selected node already has this path, compared case-insensitively
                    // ("c:\data" equals "C:\Data"), nothing is rebuilt and no event is raised
                    // again.
                    if (this.FolderBrowserTree.SelectedNode != null && ((FolderProperties)this.FolderBrowserTree.SelectedNode.Tag).Path.ToLower() == value.ToLower())
                        return;
                    // CreateTree returns null when no drive node prefixes the path or when some
                    // path segment is not found on disk. In that case the selection stays as it
                    // was and only the text and field hold the new value.
                    var node = this.CreateTree(value);
                    if (node != null)
                    {
                        if (this.TextPath.Text != ((FolderProperties)node.Tag).Path)
                            this.TextPath.Text = ((FolderProperties)node.Tag).Path;
                        if (this.FolderBrowserTree.SelectedNode != node)
                            this.FolderBrowserTree.SelectedNode = node;

                        // Reads the text back after it has been set to the node's stored path, so
                        // the field takes the casing found on disk rather than the casing the
                        // caller typed.
                        this.selectedPath = this.TextPath.Text;
                        this.FolderBrowserTree.Focus();
                    }
                }
            }
        }

        private bool TreeReady
        {
            get
            {
                return (this.TreeRootNode != null);
            }
        }

        /// <summary>
        /// Looks for a direct child by FolderProperties.Name, not by the displayed Text, ignoring
        /// case. Drive nodes have a name such as "Data (D:)", so they can be found by that full
        /// label only. Returns null when there is no match.
        /// </summary>
        private TreeNode GetSubNode(TreeNode parent, string name)
        {
            foreach (TreeNode child in parent.Nodes)
            {
                if (((FolderProperties)child.Tag).Name.ToLower().Equals(name.ToLower()))
                    return child;
            }
            return null;

        }

        /// <summary>
        /// For a real node the path is split at backslashes and the first segment is skipped as the
        /// node itself; for example, node "C:\" and path "C:\Users\a" descend through the children
        /// named "Users" and then "a", returning null at the first missing child.
        /// </summary>
        private TreeNode FindPathInTree(TreeNode node, string path)
        {
            string[] parts;

            if (((FolderProperties)node.Tag).IsReal)
            {
                if (path.ToLower().Equals(((FolderProperties)node.Tag).Path.ToLower()))
                    return node;

                parts = path.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length <= 1)
                    return null;

                for (int i = 1; i < parts.Length; i++)
                {
                    node = this.GetSubNode(node, parts[i]);
                    if (node == null)
                        return null;
                }
                return node;
            }
            else
            {
                if (path.ToLower().Equals(node.Text.ToLower()))
                    return node;

                bool hasOnlyDrives = true;
                string myPath = null;
                if (path.Contains(":"))
                {
                    try
                    {
                        myPath = Directory.GetDirectoryRoot(path);
                        if (myPath == "")
                            myPath = null;
                    }
                    catch
                    {
                        myPath = null;
                    }
                }

                foreach (TreeNode child in this.TreeRootNode.Nodes)
                {
                    hasOnlyDrives |= ((FolderProperties)child.Tag).IsReal;
                    if (((FolderProperties)child.Tag).IsDrive)
                        if (((FolderProperties)child.Tag).Path.ToLower().Equals(myPath.ToLower()))
                            return this.FindPathInTree(child, path);
                }

                if (hasOnlyDrives)
                    return null;

                foreach (TreeNode child in this.TreeRootNode.Nodes)
                {
                    TreeNode node2 = this.FindPathInTree(child, path);
                    if (node2 != null)
                        return node2;
                }
                return null;
            }

        }


        /// <summary>
        /// Saves the starting widths of the path box and the control before the tree is built, so
        /// that later size changes can stretch the box by the same amount. Errors are shown through
        /// the shared service instead of escaping the Load event.
        /// </summary>
        private void FolderBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                this.textPathStartWidth = this.TextPath.Width;
                this.folderBrowserStartWidth = this.Width;

                this.CreateTreeRoot();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }

        }

        /// <summary>
        /// -1 means Load has not run yet; while it stays negative, FolderBrowser_SizeChanged does
        /// nothing.
        /// </summary>
        int textPathStartWidth= -1;
        int folderBrowserStartWidth=-1;

        private void FolderBrowser_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.folderBrowserStartWidth < 0)
                    return;

                // Example: the box starts at 300 and the control at 400; when the control grows to
                // 500, deltaWidth is 100 and the box becomes 400. The box keeps a fixed margin to
                // the control's edge.
                var deltaWidth = this.Width - folderBrowserStartWidth;
                this.TextPath.Width = textPathStartWidth + deltaWidth;
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }

        }

        /// <summary>
        /// Creates a node with a FolderProperties tag and the same image for its normal and
        /// selected states. With a parent, it first returns any existing child of the same name,
        /// which keeps repeated calls from adding duplicates. A null parent adds the node at the
        /// top level of the tree.
        /// </summary>
        private TreeNode AddFolderNode(TreeNode parent, string name, string path, ImageId Id, bool isReal = true, bool isDrive = false,bool browseRequest=true,bool canRename=true,bool ensureVisible=false)
        {
            TreeNode newNode;

            if (parent != null)
            {
                newNode = this.GetSubNode(parent, name);
                // An existing node is returned as it is, with its original path, image and flags;
                // the arguments of this call are not applied to it.
                if (newNode != null)
                    return newNode;
            }

            newNode = new TreeNode();
            newNode.Tag = new FolderProperties(name, path, isReal, isDrive,browseRequest,canRename);
            newNode.Text = name;

            newNode.ImageIndex = (int)Id;
            newNode.SelectedImageIndex = (int)Id;

            if (parent != null)
                parent.Nodes.Add(newNode);
            else
                this.FolderBrowserTree.Nodes.Add(newNode);

            if(ensureVisible)
                newNode.EnsureVisible();

            return newNode;
        }

        /// <summary>
        /// Reads a .lnk file in binary form and returns the target path it stores, or an empty
        /// string when the file is not a .lnk or any read step fails. Disposing the BinaryReader
        /// also closes the FileStream opened before it.
        /// </summary>
        private String GetShortcutTarget(string file)
        {
            try
            {
                if (Path.GetExtension(file).ToLower() != ".lnk")
                {
                    return "";
                }

                FileStream fileStream = File.Open(file, FileMode.Open, FileAccess.Read);
                using (System.IO.BinaryReader fileReader = new BinaryReader(fileStream, System.Text.Encoding.Default))
                {
                    fileStream.Seek(0x14, SeekOrigin.Begin);     // Seek to flags
                    uint flags = fileReader.ReadUInt32();        // Read flags
                    if ((flags & 1) == 1)
                    {                      // Bit 1 set means we have to
                                           // skip the shell item ID list
                        fileStream.Seek(0x4c, SeekOrigin.Begin); // Seek to the end of the header
                        uint offset = fileReader.ReadUInt16();   // Read the length of the Shell item ID list
                        fileStream.Seek(offset, SeekOrigin.Current); // Seek past it (to the file locator info)
                    }

                    long fileInfoPos = fileStream.Position; // Store the offset where the file info
                                                            // structure begins
                    uint fileInfoSize = fileReader.ReadUInt32(); // Read the size of the file info structure
                    fileStream.Seek(0xc, SeekOrigin.Current);    // Seek to the offset of the local base path
                    uint basePathOffset = fileReader.ReadUInt32(); // Read the offset of the local base path

                    fileStream.Seek(fileInfoPos + basePathOffset, SeekOrigin.Begin); // Seek to the local base path
                    // Counts the characters from the base-path offset to the end of the file-info
                    // structure, minus two, so that ReadChars reads the local base path and any
                    // text stored after it within that structure.
                    long pathUnicodeOffset = fileInfoSize + fileInfoPos - fileStream.Position - 2;

                    string path = new string(fileReader.ReadChars((int)pathUnicodeOffset));
                    // A double null ends the base path. When one is found, the text after it is
                    // searched for a double backslash, then past the next null, and the rest is
                    // appended to the base path; without a double null the whole read text is
                    // returned.
                    int indexEndPath = path.IndexOf("\0\0");
                    if (indexEndPath > -1)
                    {
                        int indexStartAdditionalPath = path.IndexOf(@"\\", indexEndPath + 2) + 2;
                        indexStartAdditionalPath = path.IndexOf('\0', indexStartAdditionalPath) + 1;
                        string basePath = path.Substring(0, indexEndPath);
                        string additionalPath = path.Substring(indexStartAdditionalPath);
                        return basePath + additionalPath;
                    }
                    return path;
                }
            }
            catch
            {
                // Any failure, such as a locked, truncated or foreign file, yields an empty
                // string, and CreateTreeRoot skips entries with an empty string.
                return "";
            }


        }

        /// <summary>
        /// Orders files by last access time, ascending, returning 1, 0 or -1.
        /// </summary>
        private int compareFiles(FileInfo x, FileInfo y)
        { 
            if ( x.LastAccessTime > y.LastAccessTime)
                return 1;
            else if (x.LastAccessTime == y.LastAccessTime)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Keeps the files whose extension, after removing ".lnk", is in the list; the filter
        /// argument replaces RecentExtensions when given. Errors on a single item drop just that
        /// item.
        /// </summary>
        private List<System.IO.FileInfo> FilterByExtension(List<System.IO.FileInfo> list, string[] filter=null)
        {
            List<string> suffixes;
            if (filter == null)
                suffixes = new List<string>(this.RecentExtensions);
            else
                suffixes = new List<string>(filter);

            List<FileInfo> filtered = new List<FileInfo>();

            foreach (var item in list)
            {
                try
                {
                    // Example: "Report.XLSX.lnk" is lower-cased to "report.xlsx.lnk", stripped to
                    // "report.xlsx" and yields ".xlsx", so the shortcut is kept when ".xlsx" is
                    // listed.
                    var extension = Path.GetExtension(item.Name.ToLower().Replace(".lnk", ""));
                    if (suffixes.Contains(extension))
                    {
                        filtered.Add(item);
                    }
                }
                catch
                {
                }
            }
            return filtered;
        }



        /// <summary>
        /// Rebuilds the whole tree: first the quick-access entry from recent shortcuts, then This
        /// PC with the user folders and the drives, and finally it re-selects the current path.
        /// Failures in the quick-access part and in single drives are logged and skipped, so the
        /// rest of the tree still appears.
        /// </summary>
        public void CreateTreeRoot()
        {

            ((IBaseService)BService.Instance).MessageCollection.AddInformation("Start of tree root visualization", "FolderBrowser", "CreateTreeRoot");

            this.FolderBrowserTree.Nodes.Clear();

            try
            {
                // A virtual top-level entry: not real, not a drive, never listed on expand and not
                // renamable, so its children come only from the recent-files scan below.
                var quickAccessNode = AddFolderNode(null, Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_QuickAccess,
                                                                          Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_QuickAccess, ImageId.Favorits, false, false, false, false);

                // find recent folder
                var recentFilesFolder = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.Recent));
                var recentFiles = new List<FileInfo>();
                recentFiles.AddRange(recentFilesFolder.GetFiles());
                
                recentFiles = this.FilterByExtension(recentFiles);
                // Sorts descending by last access time, so the most recently accessed files come first.
                recentFiles.Sort((x, y) => this.compareFiles(y, x));

                List<string> present = new List<string>();

                // Each recent shortcut is resolved to its target. A target that is a file is
                // replaced by the folder that holds it, and targets that no longer exist are
                // skipped.
                foreach (var recent in recentFiles)
                {
                    try
                    {
                        var shortcutPath = GetShortcutTarget(recent.FullName);

                        if (string.IsNullOrWhiteSpace(shortcutPath))
                            continue;

                        DirectoryInfo targetDir;
                        try
                        {
                            targetDir = new DirectoryInfo(shortcutPath);
                        }
                        catch 
                        {
                            continue;
                        }

                        if (!targetDir.Exists)
                        {
                            var targetFile = new FileInfo(shortcutPath);
                            if (!targetFile.Exists)
                                continue;

                            targetDir = targetFile.Directory;
                        }

                        // present holds the full names already added, so several recent files in
                        // the same folder yield one entry.
                        if (!present.Contains(targetDir.FullName))
                        {
                            present.Add(targetDir.FullName);
                            AddFolderNode(quickAccessNode, targetDir.Name, targetDir.FullName, ImageId.Folder_Open, true, false, true, true);
                            // AddFolderNode finds the node just added by name and returns it, so
                            // this second call adds no duplicate and only gives that node its
                            // first subfolder as an expand placeholder.
                            this.CreateFirstSubDir(AddFolderNode(quickAccessNode, targetDir.Name, targetDir.FullName, ImageId.Folder_Open, true, false, true, true));
                        }


                        // At most 10 distinct folders are listed; since the files are sorted
                        // newest first, these are the most recently used folders.
                        if (present.Count >= 10)
                            break;
                    }
                    catch(Exception ex)
                    {
                        ((IBaseService)BService.Instance).MessageCollection.AddInternalWarning(ex);
                    }
                }

            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddInternalWarning(new Exception("Error while detection of folder shown in 'quick access'",ex));
            }


            var thisPc_TreeNode = this.AddFolderNode(null, 
                                                    Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_ThisPC, 
                                                    Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_ThisPC,  ImageId.ThisPC, false, false, false, false);

            // Setting TreeRootNode here makes TreeReady true; the special folders and the drives
            // below are all added under this node.
            this.TreeRootNode = thisPc_TreeNode;

            // folder of user
            var folderNode = this.AddFolderNode(this.TreeRootNode, Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_User, Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ImageId.User, true,false,true,false);
            // Special folders are added with canRename false, so they can be neither renamed nor
            // deleted from the menu.
            this.CreateFirstSubDir(folderNode);

            // desktop of user
            folderNode = this.AddFolderNode(this.TreeRootNode, Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_Desktop, Environment.GetFolderPath(Environment.SpecialFolder.Desktop), ImageId.Desktop, true, false, true, false);
            this.CreateFirstSubDir(folderNode);

            // documents of user
            folderNode = this.AddFolderNode(this.TreeRootNode, Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_Documents, Environment.GetFolderPath(Environment.SpecialFolder.Personal), ImageId.Documents, true, false, true, false);
            this.CreateFirstSubDir(folderNode);

            // downloads of user
            folderNode = this.AddFolderNode(this.TreeRootNode, Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_Downloads, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads"), ImageId.Downloads, true, false, true, false);
            this.CreateFirstSubDir(folderNode);

            // pictures of user
            folderNode = this.AddFolderNode(this.TreeRootNode, Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_Pictures, Environment.GetFolderPath(Environment.SpecialFolder.MyPictures), ImageId.Pictures, true, false, true, false);
            this.CreateFirstSubDir(folderNode);

            // videos of user
            folderNode = this.AddFolderNode(this.TreeRootNode, Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.SpecFolder_Videos, Environment.GetFolderPath(Environment.SpecialFolder.MyVideos), ImageId.Videos, true, false, true, false);
            this.CreateFirstSubDir(folderNode);


            // Drive letters such as "Z:" mapped to network paths. It stays empty when detection
            // throws, and the drives then keep their plain labels.
            Dictionary<string, string> detectedMappedDrivesToNetwork = new Dictionary<string, string>();

            try
            {
                detectedMappedDrivesToNetwork = this.DetectVolumeNames();
            }
            catch(Exception e)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddError(new Exception("Error while detecting volume labels, deep names are ignored", e));
            }

            // find all logical drives
            List<TreeNode> branchList = new List<TreeNode>();


            foreach (var drive in Environment.GetLogicalDrives())
            {
                try
                {
                    var driveInfo = new DriveInfo(drive);

                    // Reading VolumeLabel of a drive that is not ready, such as an empty optical
                    // drive, throws; the catch below then logs the error and leaves that drive
                    // out.
                    string driveVolume = driveInfo.VolumeLabel;
                    if (string.IsNullOrWhiteSpace(driveVolume))
                    {
                        var type = driveInfo.DriveType;
                        if (type == DriveType.Removable)
                        {
                            driveVolume = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Text_RemoveableDisk;
                        }
                    }

                    // Example: "C:\" becomes "C:", so with the label "System" the node text is
                    // "System (C:)". An empty label on a fixed drive gives " (C:)".
                    var driveName = driveInfo.Name.TrimEnd(new char[] { '\\' });

                    var treeNodeText = string.Format("{0} ({1})", driveVolume, driveName);

                    try
                    {
                        if (detectedMappedDrivesToNetwork.ContainsKey(driveName))
                        {
                            // Example: for "Z:" mapped to "\\server\share", the text becomes
                            // "share (\\server) (Z:)". A path that Uri cannot parse leaves the
                            // plain label in place.
                            driveVolume = detectedMappedDrivesToNetwork[driveName];
                            string directoryName = Path.GetDirectoryName(driveVolume);
                            treeNodeText = string.Format("{0} (\\\\{1}) ({2})", Path.GetFileName(driveVolume), new Uri(driveVolume).Host, driveName);

                        }
                    }
                    catch
                    {
                    }


                    // The node path is the root string as returned, such as "C:\", which
                    // CreateTree later uses as the prefix when looking for the drive that holds a
                    // path.
                    var newDriveNode = this.AddFolderNode(this.TreeRootNode, treeNodeText, drive, this.GetDriveImage(driveInfo), true, true, true, false);
                    branchList.Add(newDriveNode);
                    this.CreateFirstSubDir(newDriveNode);
                }
                catch(Exception e)
                {
                    ((IBaseService)BService.Instance).MessageCollection.AddError(new Exception(string.Format("Error while browsing drives! Drive {0} is skipped.",drive),e));
                }




            }
            // CreateTree walks only these drive nodes, so a path is reachable through SelectedPath
            // only if its drive is listed here.
            this.DriveNodes = branchList.ToArray();


            this.TreeRootNode.EnsureVisible();
            this.TreeRootNode.Expand();



            // The empty assignment resets the path box, then the saved path is applied again now
            // that TreeReady is true, so the branch to it is built and selected.
            var path = this.SelectedPath;
            this.SelectedPath = "";
            this.SelectedPath = path;

            ((IBaseService)BService.Instance).MessageCollection.AddInformation("End of tree root visualization", "FolderBrowser", "CreateTreeRoot");


        }

        TreeNode[] DriveNodes = null;

        /// <summary>
        /// Chooses the first drive node whose path prefixes the target, ignoring case, and builds
        /// down from it; it returns null if no drive matches. It is reached only from SelectedPath
        /// once the tree exists, when DriveNodes is already set.
        /// </summary>
        private TreeNode CreateTree(string path)
        {
            foreach (TreeNode driveNode in this.DriveNodes)
            {
                if (path.ToLower().StartsWith(((FolderProperties)driveNode.Tag).Path.ToLower()))
                    return this.CreateTree(driveNode, path);
            }
            return null;
        }

        /// <summary>
        /// Plain case-insensitive prefix test on the strings; no separators are checked.
        /// </summary>
        private bool IsPathInLineOf(string partialPath, string fullPath)
        {
            return fullPath.ToLower().StartsWith(partialPath.ToLower());
        }

        /// <summary>
        /// Example: parent "C:\" and path "C:\Data\X" leave "Data\X", split into "Data" and "X".
        /// Empty segments from doubled or trailing backslashes are dropped, so "C:\Data\\X\" gives
        /// the same two parts.
        /// </summary>
        private TreeNode CreateTree(TreeNode parent, string path)
        {
            if (!this.IsPathInLineOf(((FolderProperties)parent.Tag).Path, path))
                return null;

            string remain = path.Substring(((FolderProperties)parent.Tag).Path.Length);

            return this.CreateSubTree(parent, remain.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// An empty parts array means the path is the parent itself. Otherwise each step finds or
        /// loads the named child, and once a step returns null the remaining steps are skipped, so
        /// the result is null.
        /// </summary>
        private TreeNode CreateSubTree(TreeNode parent, string[] parts)
        {
            if (parts.Length == 0)
                return parent;

            foreach (string part in parts)
                if (parent != null)
                    parent = this.CreateSubDirAndGetNode(parent, true,part) ;

            return parent;
        }

        /// <summary>
        /// If a child named subDirName is already present, it is returned without reading the disk.
        /// Otherwise every subdirectory is added, and the one matching subDirName, ignoring case,
        /// is returned. Without a name it always returns null and serves only to fill the node.
        /// </summary>
        private TreeNode CreateSubDirAndGetNode(TreeNode parent,bool checkForGrandchilds = false, string subDirName = null)
        {
            TreeNode retNode;
            
            if (subDirName != null)
            {
                TreeNode childNode = this.GetSubNode(parent, subDirName);
                if (childNode != null)
                    return childNode;
            }


            var directoryInfo = new DirectoryInfo(((FolderProperties)parent.Tag).Path);

            retNode = null;
            // GetDirectories can throw, for example on access denied; the exception goes up to the
            // caller's handler.
            foreach (DirectoryInfo children in directoryInfo.GetDirectories())
            {
                TreeNode newChildNode;

                // A folder failing any of the rename, delete or add-subfolder checks is shown with
                // the locked icon; the node itself behaves the same as the others.
                if (this.IsProtected(children.FullName))
                    newChildNode = this.AddFolderNode(parent, children.Name, children.FullName, ImageId.Folder_Locked, true, false, true, true);
                else
                    newChildNode = this.AddFolderNode(parent, children.Name, children.FullName, ImageId.Folder_Open, true, false, true, true);

                // Giving each new child its first subfolder makes the TreeView show an expand
                // glyph on children that have contents.
                if (checkForGrandchilds)
                    this.CreateFirstSubDir(newChildNode);

                if (subDirName != null && children.Name.ToLower().Equals(subDirName.ToLower()))
                    retNode = newChildNode;
            }

            return retNode;
        }

        /// <summary>
        /// Replaces a real node's children with a fresh listing from disk; virtual nodes are left
        /// unchanged. Unlike CreateSubDirAndGetNode, every child gets the open-folder icon.
        /// Clearing drops the old child nodes, so a selected or stored node among them is no longer
        /// part of the tree.
        /// </summary>
        private void UpdateFolder(TreeNode folderNode,bool checkForGrandchilds=true)
        {
            if (!((FolderProperties)folderNode.Tag).IsReal)
                return;


            folderNode.Nodes.Clear();

            var directoryInfo = new DirectoryInfo(((FolderProperties)folderNode.Tag).Path);

            foreach (DirectoryInfo children in directoryInfo.GetDirectories())
            {
                var newChildNode = this.AddFolderNode(folderNode, children.Name, children.FullName, ImageId.Folder_Open, true, false, true, true);

                if (checkForGrandchilds)
                    this.CreateFirstSubDir(newChildNode);
            }

        }

        /// <summary>
        /// Adds only the first subfolder, as a cheap placeholder that makes the node expandable;
        /// BeforeExpand replaces it with the full listing. Unreadable folders are silently left
        /// without a child, so they show no expand glyph.
        /// </summary>
        private void CreateFirstSubDir(TreeNode parent)
        {
            try
            {
                DirectoryInfo directoryInfo = new DirectoryInfo(((FolderProperties)parent.Tag).Path);
                var subFolders = directoryInfo.GetDirectories();
                if (subFolders.Length > 0)
                {
                    var children = subFolders[0];
                    AddFolderNode(parent, children.Name,children.FullName, ImageId.Folder_Open, true, false, true, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the drive type to an icon. Types with no case, such as Ram or Unknown, keep the
        /// plain drive icon, as Fixed does.
        /// </summary>
        private ImageId GetDriveImage(DriveInfo drive)
        {
            ImageId imgId = ImageId.Drive;

            switch (drive.DriveType)
            {
                case DriveType.CDRom:
                    imgId = ImageId.Drive_CD;
                    break;

                case DriveType.Fixed:
                    imgId = ImageId.Drive;
                    break;

                case DriveType.Removable:
                    imgId = ImageId.Drive_USB;
                    break;  
                                 
                case DriveType.Network:
                    imgId = ImageId.Network;
                    break;
            }

            return imgId;
        }

        /// <summary>
        /// The order matters: the path box and SelectedPath are updated and history recorded before
        /// PathChanged fires, so handlers reading SelectedPath see the new folder. Handler
        /// exceptions are shown rather than thrown back into the TreeView.
        /// </summary>
        private void FolderBrowserTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                this.SetSelectedPathOfNode(e.Node);
                this.AddTrack(e.Node);
                if (this.PathChangedEvent != null)
                {
                    this.PathChangedEvent(this, new PathArgs(((FolderProperties)e.Node.Tag).Path,
                                                                                this.CanDeleteCurrent, 
                                                                                this.CanRenameCurrent,
                                                                                this.CanAddSubFolderToCurrent));
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }


        private void FolderBrowserTree_DoubleClick(object sender, EventArgs e)
        {
            if (!this.FolderBrowserTree.SelectedNode.IsExpanded)
                this.FolderBrowserTree.SelectedNode.Collapse();
            else
                this.FolderBrowserTree.SelectedNode.Expand();
        }

        /// <summary>
        /// Target of the project-folder button, read from the shared service's directory settings
        /// each time it is used.
        /// </summary>
        string defaultDir { get { return ((IBaseService)BService.Instance).Directories.DirDocuments_Scope; } }

        private void Button_ProjectFolder_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelectedPath = defaultDir;
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Back/forward history of selected nodes. track_index points at the current entry, and a
        /// new selection is appended at the end with the index moved to it, even after going back.
        /// </summary>
        List<TreeNode> Track = new List<TreeNode>();

        /// <summary>
        /// Skips recording while BackTrack or NextTrack is changing the selection, but always
        /// refreshes the two buttons. Example: with 3 entries and index 2, Back is enabled and Next
        /// is not.
        /// </summary>
        void AddTrack(TreeNode node)
        {
            if (!this.noTrackAdding)
            {

                this.Track.Add(node);
                this.track_index = this.Track.Count - 1;
            }

            this.Button_Next.Enabled = this.IsNextTrack;
            this.Button_Back.Enabled = this.IsBackTrack;
        }

        int track_index = 0;
        bool noTrackAdding = false;

        void BackTrack()
        {
            // Set before changing SelectedNode so that the AfterSelect it raises does not append
            // the revisited node; the finally block clears the flag even on the early return.
            this.noTrackAdding = true;
            try
            {
                if (this.track_index - 1 < 0)
                    return;

                this.FolderBrowserTree.SelectedNode = this.Track[--this.track_index];

                this.Button_Next.Enabled = this.IsNextTrack;
                this.Button_Back.Enabled = this.IsBackTrack;
            }
            finally
            {
                this.noTrackAdding = false;
            }
        }

        /// <summary>
        /// Mirror of BackTrack: moves the index forward one entry and selects that node without
        /// recording it again.
        /// </summary>
        void NextTrack()
        {
            this.noTrackAdding = true;
            try
            {
                if (this.track_index + 1 >= this.Track.Count)
                    return;

                this.FolderBrowserTree.SelectedNode = this.Track[++this.track_index];
                this.Button_Next.Enabled = this.IsNextTrack;
                this.Button_Back.Enabled = this.IsBackTrack;
            }
            finally
            {
                this.noTrackAdding = false;
            }
        }

        /// <summary>
        /// True when an entry exists after the current one; for example, index 1 of 3 entries gives
        /// true.
        /// </summary>
        bool IsNextTrack
        {
            get
            { return this.track_index + 1 < this.Track.Count; }
        }
        bool IsBackTrack
        {
            get
            { return this.track_index - 1 >= 0; }
        }


        private void Button_Next_Click(object sender, EventArgs e)
        {
            try
            {
                this.NextTrack();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        private void Button_Back_Click(object sender, EventArgs e)
        {
            try
            {
                this.BackTrack();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// With a selection, this moves to the parent node in the tree, so from a drive it goes to
        /// This PC, and at a top-level entry nothing happens. With no selection, it falls back to
        /// the parent directory on disk.
        /// </summary>
        private void Button_Up_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.FolderBrowserTree.SelectedNode != null)
                {
                    if (this.FolderBrowserTree.SelectedNode.Parent != null)
                        this.FolderBrowserTree.SelectedNode = this.FolderBrowserTree.SelectedNode.Parent;
                }
                else
                {
                    var folder = new DirectoryInfo(this.SelectedPath);
                    if (folder.Parent.Exists)
                        this.SelectedPath = folder.Parent.FullName;

                }

            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Lets the user pick any folder, adds it with its immediate subfolders under This PC, then
        /// reselects the nearest surviving ancestor of the current node and refreshes it.
        /// </summary>
        private void Button_ManageFolder_Click(object sender, EventArgs e)
        {
            try
            {
                var dialog = new FolderBrowserDialog();
                dialog.Description = "Add folder";
                dialog.ShowNewFolderButton = true;
                dialog.SelectedPath = this.TextPath.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.AddFolderNodeRecursive(dialog.SelectedPath);
                }

                // Walks up from the selection and stops at the first node that is a drive, is
                // virtual, or whose directory still exists, so the refresh below does not run on a
                // folder removed through the dialog.
                for (var node = this.FolderBrowserTree.SelectedNode; node!=null; node=node.Parent)
                {
                    if (((FolderProperties)node.Tag).IsDrive || !((FolderProperties)node.Tag).IsReal)
                    {
                        this.FolderBrowserTree.SelectedNode = node;
                        break;
                    }
                    else if (System.IO.Directory.Exists(((FolderProperties)node.Tag).Path))
                    {
                        this.FolderBrowserTree.SelectedNode = node;
                        break;
                    }
                }

                // With no argument, this only re-lists the selected node.
                this.UpdateFolder();


            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Builds nodes directly rather than through AddFolderNode, so no existing child is looked
        /// up first, and only one level of subfolders is added. ImageIndex 8 corresponds to
        /// ImageId.Folder_Open.
        /// </summary>
        void AddFolderNodeRecursive(string path)
        {
            if ((path == null) || (path == "") || (!System.IO.Directory.Exists(path)))
                ((IBaseService)BService.Instance).MessageCollection.AddWarning("Attempt to create new folder with illegal or empty name", "AddFolderNode", "FolderBrowser");

            TreeNode root = new TreeNode();
            root.Tag = new FolderProperties(System.IO.Path.GetFileName(path), path);
            root.Text = System.IO.Path.GetFileName(path);
            root.ImageIndex = 8;
            root.SelectedImageIndex = 8;
            TreeRootNode.Nodes.Add(root);

            if (System.IO.Directory.Exists(path))
            {
                foreach (String dir in System.IO.Directory.GetDirectories(path))
                {
                    TreeNode sub = new TreeNode();
                    sub.Tag = new FolderProperties(dir.Substring(dir.LastIndexOf("\\") + 1), dir);
                    sub.Text = dir.Substring(dir.LastIndexOf("\\") + 1);
                    sub.ImageIndex = 8;
                    sub.SelectedImageIndex = 8;
                    root.Nodes.Add(sub);
                }
            }
        }

        /// <summary>
        /// Fills the node with all its subfolders, each given a placeholder, just before it opens.
        /// Virtual nodes have BrowseRequest false and are left as built. The cursor is reset on
        /// both the success and the error path.
        /// </summary>
        private void FolderBrowserTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (((FolderBrowser.FolderProperties)(e.Node.Tag)).BrowseRequest)
                    CreateSubDirAndGetNode(e.Node, true);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        /// <summary>
        /// Does nothing for empty text or a path that does not exist. When the text equals the
        /// selected node's path exactly, including case, the node is re-listed; otherwise the typed
        /// path is navigated to through SelectedPath.
        /// </summary>
        private void Button_Refresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (this.TextPath.Text == "")
                    return;

                DirectoryInfo dir = new DirectoryInfo(this.TextPath.Text);
                if (!dir.Exists)
                    return;

                if ((this.FolderBrowserTree.SelectedNode != null) && (((FolderProperties)this.FolderBrowserTree.SelectedNode.Tag).Path == this.TextPath.Text))
                    this.UpdateFolder(this.FolderBrowserTree.SelectedNode);
                else
                    this.SelectedPath = this.TextPath.Text;

                Cursor.Current = Cursors.Default;


            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        
        /// <summary>
        /// Enter navigates to the typed path only if it is an existing directory and differs from
        /// the selected node's path; other keys pass through unchanged.
        /// </summary>
        private void TextPath_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Return) && System.IO.Directory.Exists(this.TextPath.Text))
                {
                    if ((this.FolderBrowserTree.SelectedNode != null) && (this.TextPath.Text == ((FolderProperties)this.FolderBrowserTree.SelectedNode.Tag).Path))
                        return;

                    this.SelectedPath = this.TextPath.Text;
                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }


        /// <summary>
        /// The button icon reflects whether the typed text is an existing directory; it changes the
        /// icon only, and the click handler still checks the path itself.
        /// </summary>
        private void TextPath_TextChanged(object sender, EventArgs e)
        {
            if (System.IO.Directory.Exists(this.TextPath.Text))
                Button_Overtake.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Refresh;
            else
                Button_Overtake.Image = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Right;
        }



        /// <summary>
        /// A folder counts as protected when it fails any one of the three checks; this decides
        /// only the locked icon.
        /// </summary>
        private bool IsProtected(string path)
        {
            return (!this.CanRename(path) || !this.CanDelete(path) || !this.CanAddSubFolder(path));
        }

        /// <summary>
        /// Renaming is refused for missing folders and for folders that are read-only, system or
        /// offline. Example: a folder that is only hidden can be renamed.
        /// </summary>
        private bool CanRename(string path)
        {
            var dirInfo = new DirectoryInfo(path);
            if (!dirInfo.Exists)
                return false;

            return 0 == (dirInfo.Attributes & (
                    FileAttributes.ReadOnly |
                    FileAttributes.System |
                    FileAttributes.Offline
                    ));
        }

        /// <summary>
        /// Same as CanRename, with the hidden attribute added, so a hidden folder can be renamed
        /// but not deleted.
        /// </summary>
        private bool CanDelete(string path)
        {
            var dirInfo = new DirectoryInfo(path);
            if (!dirInfo.Exists)
                return false;

            return 0 == (dirInfo.Attributes & (
                    FileAttributes.ReadOnly |
                    FileAttributes.Hidden |
                    FileAttributes.System |
                    FileAttributes.Offline
                    ));
        }


        /// <summary>
        /// Requires the folder to exist, the write demand to pass and the folder's access rules to
        /// grant CreateDirectories to the current user; any exception along the way yields false.
        /// </summary>
        private bool CanAddSubFolder(string path)
        {
            var dirInfo = new DirectoryInfo(path);
            if (!dirInfo.Exists)
                return false;

            try
            {
                FileIOPermission permWrite = new FileIOPermission(FileIOPermissionAccess.Write, path);
                permWrite.Demand();

                // The folder's access rules decide whether the current user may create subfolders.
                // Where the system has no such rules to read (Mono on Linux), the demand decides.
                DirectorySecurity security;
                try
                {
                    security = dirInfo.GetAccessControl();
                }
                catch (PlatformNotSupportedException)
                {
                    return true;
                }
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    bool allowed = false;
                    foreach (FileSystemAccessRule rule in security.GetAccessRules(true, true, typeof(SecurityIdentifier)))
                    {
                        // Rules without the CreateDirectories right are skipped, and so are rules
                        // that are InheritOnly, which apply only to children and not to this
                        // folder.
                        if ((rule.FileSystemRights & FileSystemRights.CreateDirectories) == 0 || (rule.PropagationFlags & PropagationFlags.InheritOnly) != 0)
                            continue;
                        // Only rules for the user's own SID or for one of the user's groups count.
                        if (!rule.IdentityReference.Equals(identity.User) && !identity.Groups.Contains(rule.IdentityReference))
                            continue;
                        // One matching deny rule decides at once, whatever allow rules come before
                        // or after it.
                        if (rule.AccessControlType == AccessControlType.Deny)
                            return false;
                        allowed = true;
                    }
                    // False when no matching allow rule was found. Example: a group-wide allow
                    // with no deny gives true.
                    return allowed;
                }
            }
            catch
            {
                return false;
            }

        }


        /// <summary>
        /// Node-level rename test: the node's own CanRename flag, not a drive and real, and only
        /// then the folder attributes on disk.
        /// </summary>
        private bool CanRename(TreeNode node)
        {
            if (!((FolderProperties)node.Tag).CanRename)
                return false;

            if (((FolderProperties)node.Tag).IsDrive)
                return false;

            if (!((FolderProperties)node.Tag).IsReal)
                return false;

            return this.CanRename(((FolderProperties)node.Tag).Path);
        }

        private bool CanDelete(TreeNode node)
        {

            // Deletion also consults the node's CanRename flag, so special folders, drives and
            // virtual entries can never be deleted from the menu.
            if (!((FolderProperties)node.Tag).CanRename)
                return false;

            if (((FolderProperties)node.Tag).IsDrive)
                return false;

            if (!((FolderProperties)node.Tag).IsReal)
                return false;


            return this.CanDelete(((FolderProperties)node.Tag).Path);
        }

        /// <summary>
        /// Only virtual nodes are excluded here; drives and special folders pass on to the access
        /// check.
        /// </summary>
        private bool CanAddSubFolder(TreeNode node)
        {
            if (!((FolderProperties)node.Tag).IsReal)
                return false;

            return this.CanAddSubFolder(((FolderProperties)node.Tag).Path);
        }



        /// <summary>
        /// Computed from the selected node on every read, so it touches the disk each time; it is
        /// false with no selection, and hidden from the designer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanRenameCurrent
        {
            get
            {
                if (this.FolderBrowserTree.SelectedNode == null)
                    return false;

                return this.CanRename(this.FolderBrowserTree.SelectedNode);
            }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanDeleteCurrent
        {
            get
            {
                if (this.FolderBrowserTree.SelectedNode == null)
                    return false;

                return this.CanDelete(this.FolderBrowserTree.SelectedNode);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanAddSubFolderToCurrent
        {
            get
            {
                if (this.FolderBrowserTree.SelectedNode == null)
                    return false;
                return this.CanAddSubFolder(this.FolderBrowserTree.SelectedNode);
            }
        }




        /// <summary>
        /// Enables the menu entries for the selected node as it is when the menu opens; with no
        /// selection all three are disabled.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {

                if (this.FolderBrowserTree.SelectedNode != null)
                {
                    String selectedPath = ((FolderProperties)this.FolderBrowserTree.SelectedNode.Tag).Path;
                    this.Menu_NewFolder.Enabled = this.CanAddSubFolderToCurrent;
                    this.Menu_Rename.Enabled = this.CanRenameCurrent;
                    this.Menu_Delete.Enabled = this.CanDeleteCurrent;



                }
                else
                {
                    this.Menu_NewFolder.Enabled = false;
                    this.Menu_Rename.Enabled = false;
                    this.Menu_Delete.Enabled = false;

                }

            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ShowException(ex, this);
            }
        }

        private void Menu_NewFolder_Click(object sender, EventArgs e)
        {
            try
            {
                this.AddNewFolder();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ProceedException(ex, this);
            }
        }


        /// <summary>
        /// Creates a new subfolder in the selected folder under a free name, re-lists the folder,
        /// selects the new node and starts label editing so the user can type a name at once. It
        /// does nothing when the current folder may not get subfolders.
        /// </summary>
        public void AddNewFolder()
        {
            if (!this.CanAddSubFolderToCurrent)
                return;

            var folder = new DirectoryInfo(((FolderProperties)this.FolderBrowserTree.SelectedNode.Tag).Path);

            string NewFolderName = Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Text_NewFolder;
            string NewFolderPath = Path.Combine(folder.FullName, NewFolderName);

            // Example: if the default name exists, "(1)" is appended to it, and if that exists
            // too, "(2)", and so on until the name is free on disk.
            int count = 0;
            while (new DirectoryInfo(NewFolderPath).Exists)
            {
                NewFolderName = string.Format("{0} ({1})", Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Text_NewFolder, ++count);
                NewFolderPath = Path.Combine(folder.FullName, NewFolderName);
            }

            folder.CreateSubdirectory(NewFolderName);

            // Re-listing is needed so that the new folder has a node before GetSubNode looks it up
            // by name.
            this.UpdateFolder(this.FolderBrowserTree.SelectedNode);
            this.FolderBrowserTree.SelectedNode.Expand();

            this.FolderBrowserTree.SelectedNode = this.GetSubNode(this.FolderBrowserTree.SelectedNode,NewFolderName);

            this.FolderBrowserTree.SelectedNode.Expand();
            // Editing goes through FolderBrowserTree_AfterLabelEdit, which renames the folder on
            // disk or cancels the edit.
            this.FolderBrowserTree.SelectedNode.BeginEdit();
        }


        /// <summary>
        /// Re-lists the selected node and then, when an argument is given, selects the child whose
        /// name matches it; the argument is compared with child names, not full paths. Errors are
        /// passed to the service's ProceedException.
        /// </summary>
        public void UpdateFolder(string path = null)
        {
            try
            {
                if (this.FolderBrowserTree.SelectedNode == null)
                    return;

                this.UpdateFolder(this.FolderBrowserTree.SelectedNode);

                if (path != null)
                {
                    var node = this.GetSubNode(this.FolderBrowserTree.SelectedNode, path);
                    if (node != null)
                        this.FolderBrowserTree.SelectedNode = node;

                }
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ProceedException(ex, this);
            }
        }



        /// <summary>
        /// Cancelling the edit restores the old label. This happens when the current node may not
        /// be renamed, the label is blank, or the rename call returns false. On success the node's
        /// path and name are rewritten before the node is re-listed.
        /// </summary>
        private void FolderBrowserTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (   !this.CanRenameCurrent 
                    || string.IsNullOrWhiteSpace(e.Label)
                    || !BDirectories.RenameFolder(((FolderProperties)e.Node.Tag).Path, e.Label))
                {
                    e.CancelEdit = true;
                    return;
                }

                ((FolderProperties)e.Node.Tag).Path = Path.Combine(Path.GetDirectoryName(((FolderProperties)e.Node.Tag).Path), e.Label);
                ((FolderProperties)e.Node.Tag).Name = e.Label;
                // Children are re-read from the new path, because their stored paths still point
                // under the old name.
                this.UpdateFolder(e.Node);
                // The selected node's path now equals the new path, so SelectedPath only syncs the
                // path box and returns early.
                this.SelectedPath = ((FolderProperties)e.Node.Tag).Path;

            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ProceedException(ex, this);
            }
        }

        /// <summary>
        /// Editing is allowed or refused by the rename test on the selected node, which is the node
        /// being edited when editing starts from the menu or from AddNewFolder.
        /// </summary>
        private void FolderBrowserTree_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                e.CancelEdit = !CanRenameCurrent;
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ProceedException(ex, this);
            }
        }


        /// <summary>
        /// Repeats the rename test before BeginEdit, since the menu entry's enabled state was set
        /// when the menu opened.
        /// </summary>
        private void Menu_Rename_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CanRenameCurrent)
                    return;
                this.FolderBrowserTree.SelectedNode.BeginEdit();
            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ProceedException(ex, this);
            }
        }

        /// <summary>
        /// After a confirmation whose default button is No, the folder goes to the recycle bin, and
        /// its parent is then re-listed so that the removed node disappears.
        /// </summary>
        private void Menu_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CanDeleteCurrent)
                    return;

                DirectoryInfo dir = new DirectoryInfo(((FolderProperties)this.FolderBrowserTree.SelectedNode.Tag).Path);

                // The message is built from a resource format string that receives the folder's
                // name and its creation time.
                if (MessageBox.Show(this.FindForm(), string.Format(Vendor.DriveServiceTool.FolderBrowser.Properties.Resources.Ask_DeleteFolder, dir.Name, dir.CreationTime), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // With OnlyErrorDialogs, progress is not shown but errors are reported in
                    // system dialogs.
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(dir.FullName, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                    this.UpdateFolder(this.FolderBrowserTree.SelectedNode.Parent);
                }


            }
            catch (Exception ex)
            {
                ((IBaseService)BService.Instance).ProceedException(ex, this);
            }
        }

        /// <summary>
        /// Asks WMI for mapped network drives and returns a map from drive name, such as "Z:", to
        /// provider path. On any failure the entries gathered so far are returned, and the error is
        /// logged as an internal warning.
        /// </summary>
        public Dictionary<string, string> DetectVolumeNames()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            try
            {

                ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_MappedLogicalDisk");
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // Entries lacking a name or a provider are skipped. A repeated name would make
                    // Add throw and end the loop in the catch below.
                    if (queryObj["Name"] != null && queryObj["ProviderName"] != null)
                        dic.Add(queryObj["Name"].ToString(), queryObj["ProviderName"].ToString());
                }

            }
            catch(Exception ex)
            {
                ((IBaseService)BService.Instance).MessageCollection.AddInternalWarning(new Exception("Error while detection of volume names!", ex));
            }

            return dic;
        }
    }
}
