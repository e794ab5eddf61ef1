using System.IO;
using System.Runtime.Serialization;

namespace SafePLC.Core.Settings
{
	/// <summary>
	/// Contains all the settings about the system's folders.
	/// </summary>
	[DataContract(IsReference = false)]
	public class PathSettings
	{
		#region Fields

		/// <summary>
		/// The help file prefix
		/// </summary>
		public const string HelpFilePrefix = "SafePLC2.";
		
		/// <summary>
		/// The help file extension
		/// </summary>
		public const string HelpFileExt = ".chm";

		/// <summary>
		/// The default brandings folder relative path.
		/// </summary>
		public const string BrandingsFolderPath = @"Resources\Branding";

		/// <summary>
		/// The default library definition.
		/// </summary>
		public const string LibraryDefinition = "def_folder_library.xml";

		/// <summary>
		/// Folder, where user store is located.
		/// </summary>
		public const string GroupStorePath = @"Groups\Group Store";

		/// <summary>
		/// The library description folder relative path.
		/// </summary>
		public const string LibraryDescriptionFolderPath = "Desc";

		/// <summary>
		/// The file base name, which stores xaml text of rich text description of the library element.
		/// </summary>
		public const string LibraryDescriptionXamlFileBaseName = "desc";

		/// <summary>
		/// The library relative path.
		/// </summary>
		public const string LibraryDefaultRelativePath = "Library";

		/// <summary>
		/// The user management service folder name.
		/// </summary>
		public const string UserManagementServiceFolderName = "UserManagementService";
		/// <summary>
		/// The user management service file name
		/// </summary>
		public const string UserManagementServiceFileName = UserManagementServiceFolderName + ".dll";
		/// <summary>
		/// The help folder name.
		/// </summary>
		public const string HelpFolderName = "Help";

		/// <summary>
		/// Path to library info file - containing library version and title
		/// </summary>
		public const string LibraryInfoPath = "library_info.xml"; 

		public const string DevIntRibbonXmlPath = "dev_int_ribbon.xml";

		/// <summary>
		/// Name of default message window output file name
		/// </summary>
		public const string MessageWindowOutputFileName = "output.txt";
		#endregion

		#region Private fields

		[DataMember]
		private string _libraryPath;
		[DataMember]
		private string _userGroupsPath;

		[DataMember]
		private string _userComplexProfilesPath;

		[DataMember]
		private string _complexProfilesStorePath;

		/// <summary>
		/// New document full path
		/// </summary>
		[DataMember]
		private string _libraryNewDocumentFullPath;

		/// <summary>
		/// Current library document full path
		/// </summary>
		[DataMember]
		private string _libraryCurrentFullPath;

		///<summary>
		///Folder name of user scripts
		///</summary>
		[DataMember]
		private string _scriptsFolderName;

		/// <summary>
		/// Path to message window output file.
		/// </summary>
		[DataMember]
		private string _messageWindowFilePath;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PathSettings" /> class.
		/// </summary>
		public PathSettings()
		{
			Initialize();
		}
		#endregion

		#region Methods

		/// <summary>
		/// Initializes the specified context.
		/// </summary>
		private void Initialize()
		{
			// Holds defaults for any member absent from the stored settings file.
			_libraryPath = LibraryDefaultRelativePath;
			_userGroupsPath = ""; //set to empty string, prior to reloading from user settings file (=> different order in user settings file)
			_userComplexProfilesPath = "";
			_complexProfilesStorePath = "Complex Profiles Store";

			_libraryNewDocumentFullPath = "";
			_libraryCurrentFullPath = "";
			_scriptsFolderName = "Scripts";
			_messageWindowFilePath = MessageWindowOutputFileName;
		}

		/// <summary>
		/// DataContract deserialization skips constructors, so defaults are set here before stored
		/// values are applied; fields missing from the file keep them.
		/// </summary>
		[OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		#endregion

		#region Properties
		public string LibraryPath
		{
			get { return _libraryPath; }
			set
			{
				_libraryPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the users group file path.
		/// </summary>
		public string UserGroupsPath
		{
			get
			{
				return _userGroupsPath;
			}
			set
			{
				_userGroupsPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the users profile path.
		/// </summary>
		public string UserComplexProfilesPath
		{
			get
			{
				return _userComplexProfilesPath;
			}
			set
			{
				_userComplexProfilesPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the complex profiles store path.
		/// </summary>
		public string ComplexProfilesStorePath
		{
			get
			{
				return _complexProfilesStorePath;
			}
			set
			{
				_complexProfilesStorePath = value;
			}
		}

		/// <summary>
		/// Full path to requested new document
		/// </summary>
		public string LibraryNewDocumentFullPath
		{
			get
			{
				return _libraryNewDocumentFullPath;
			}
			set
			{
				_libraryNewDocumentFullPath = value;
			}
		}

		/// <summary>
		/// Full path to currently loaded library document
		/// </summary>
		public string LibraryCurrentFullPath
		{
			get
			{
				return _libraryCurrentFullPath;
			}
			set
			{
				_libraryCurrentFullPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of scripts folder
		/// </summary>
		public string ScriptsFolderName
		{
			get
			{
				return _scriptsFolderName;
			}
			set
			{
				_scriptsFolderName = value;
			}
		}

		/// <summary>
		/// Gets or sets the message window file path.
		/// </summary>
		public string MessageWindowFilePath
		{
			get
			{
				return _messageWindowFilePath;
			}
			set
			{
				_messageWindowFilePath = value;
			}
		}
		#endregion
	}
}
