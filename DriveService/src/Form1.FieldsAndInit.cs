/*
 * Builds and starts the main form. Init creates the service environment and copies over messages
 * logged before the form existed. It then shows the splash screen, raises SplashOvertake and calls
 * BaseInit(true). BaseInit loads the settings and routes the base service's progress events to the
 * splash handlers below. It then takes the -profile arguments, carries user.config files from
 * other versions into the current one, handles a corrupt configuration by deleting it and
 * restarting, sets the UI culture and only then builds the controls. Init finishes with
 * InitMainForm and the rendering scheme, and closes the splash.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Version5
{
    partial class Form1
    {
        #region Fields

        private bool firstRun = true;
        private string projectFilePath = "";
        /// <summary>
        /// Filled by the constructor. BaseInit removes every -profile switch and its values, so
        /// later code sees only the other arguments.
        /// </summary>
        private List<string> args = new List<string>();
        /// <summary>
        /// The 100 is only the starting capacity; the list can grow past it.
        /// </summary>
        private List<IMessage> MessageBuffer = new List<IMessage>(100);

        private System.Collections.ArrayList Listeners = new System.Collections.ArrayList();
        private Guid SuspendGuid = Guid.NewGuid();

        private List<IParaDevice> AddedDevices = new List<IParaDevice>();
        private object isInsideChangeActualDevice = new object();
        private Dictionary<DateTime, deviceLayoutDefinition> DelayedLayoutStack = new Dictionary<DateTime, deviceLayoutDefinition>();
        private List<IParaAxis> Axis_dmTreeView_Project_OnAxisRenamed = new List<IParaAxis>();
        
        private string oldProjectName = "";

        private Dictionary<Abstracts.IAIPCom, DateTime> IpUpdateList = new Dictionary<Abstracts.IAIPCom, DateTime>();

        /// <summary>
        /// -1 means no progress has been reported yet. Splash_ProgressView_Progress overwrites
        /// oldProgress with each reported value.
        /// </summary>
        private int oldProgressCreate = -1;
        private int oldProgress = -1;

        private System.Collections.Hashtable ht = new System.Collections.Hashtable();
        /// <summary>
        /// Takes the last value given after -profile in BaseInit and is then passed to
        /// AddDefaultRepositoryFile. With no -profile argument it keeps its initial value.
        /// </summary>
        private string PlugInProfile = "";

        private uint timer1CalledCounter = 200;

        private bool firstLayoutLoad = true;
        /// <summary>
        /// Created with a null argument when the form is constructed, before Init runs.
        /// </summary>
        private Version5.ProceedDeviceChanges DeviceChangesManager = new ProceedDeviceChanges(null);

        private Dictionary<System.Net.IPAddress, string> LoaderErrorMessages = new Dictionary<System.Net.IPAddress, string>();

        private List<ISubProject> PostOpenSubProjects = new List<ISubProject>();

        /// <summary>
        /// Starts unsignaled, so the first wait on it blocks until something calls Set.
        /// </summary>
        private System.Threading.AutoResetEvent Wait_UpdateDevice_RunWorkerCompleted = new System.Threading.AutoResetEvent(false);
        private object deviceCounter_SaveProject_syncObj = new object();
        private List<IParaDevice> PendingPasswordPrompts = new List<IParaDevice>();
        private List<IParaChange> AllChanges_List = new List<IParaChange>();
        private List<IParaChange> parameterMacro = new List<IParaChange>();
        private string journalGeneral = "";

        private int StartDeviceAsyncArchiveLoader_MaxParallelLoadSequences = 4;
        private Dictionary<IParaDevice, System.IO.FileInfo> StartDeviceAsyncArchiveLoader_List = new Dictionary<IParaDevice, System.IO.FileInfo>();
        private Dictionary<Applications.xDeviceLoaderDialog, DateTime> DeviceAsyncArchiveLoaderList = new Dictionary<Applications.xDeviceLoaderDialog, DateTime>();
        private List< Applications.xDeviceLoaderDialog> DeviceAsyncArchiveLoader_DoneList = new List<Applications.xDeviceLoaderDialog>();

        #endregion

        #region Events

        public event Action SplashOvertake;
        List<IRegister> LayoutElementList = new List<IRegister>();

        #endregion

        #region Vars

        private System.Windows.Forms.DialogResult _errorDialogResult = DialogResult.Cancel;
        /// <summary>
        /// Ten seconds: hours, minutes and seconds are 0, 0 and 10.
        /// </summary>
        private System.TimeSpan _errorDialogTimeOut = new TimeSpan(0,0,10);
        private Guid _hdlHaltTimer = Guid.Empty;
        private Guid _hdlHaltCom = Guid.Empty;
        #endregion

        #region Properties

        public IHelpContext StandardHelp
        {
            // Each read returns a new help context built from the fixed id string "5001"; callers
            // do not share one instance.
            get { return new Abstracts.AHelpContext(5001.ToString()); }
        }

        /// <summary>
        /// Collects the assemblies whose GUI types may be needed: those the root assembly
        /// references, plus those loaded by each plug-in's dialog manager. The first non-empty
        /// result is cached in all_GUI_Assemblies.
        /// </summary>
        private System.Reflection.Assembly[] All_GUI_Assemblies
        {
            get
            {
                // The cache is used only when non-empty, so an empty result is rebuilt on every
                // read.
                if (all_GUI_Assemblies != null && all_GUI_Assemblies.Length != 0)
                    return all_GUI_Assemblies;

                var assemblies = new List<System.Reflection.Assembly>();
                // GetEntryAssembly can return null, for example when hosted by unmanaged code. The
                // calling assembly and then the executing assembly serve as fallbacks.
                var rootAssembly = System.Reflection.Assembly.GetEntryAssembly();
                if (rootAssembly == null)
                    rootAssembly = System.Reflection.Assembly.GetCallingAssembly();
                if (rootAssembly == null)
                    rootAssembly = System.Reflection.Assembly.GetExecutingAssembly();

                // Assembly.Load throws if a referenced assembly cannot be found, and that
                // exception leaves the getter uncaught.
                foreach (var name in rootAssembly.GetReferencedAssemblies())
                    assemblies.Add(System.Reflection.Assembly.Load(name));

                foreach (IPlugInDefinition definition in ((IBaseService)Abstracts.BService.Instance).PlugInManager.PluginDefinitions)
                {
                    foreach (System.Reflection.Assembly assembly in definition.DialogManager.LoadedAssemblies)
                    {
                        // Plug-in assemblies are added only if not already present, so an assembly
                        // shared by several plug-ins appears once.
                        if (!assemblies.Contains(assembly))
                            assemblies.Add(assembly);
                    }
                }

                all_GUI_Assemblies = assemblies.ToArray();
                return all_GUI_Assemblies;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the arguments; a null array leaves args empty. Controls are not created
        /// here, because InitializeComponent runs later inside BaseInit.
        /// </summary>
        public Form1(string[] Arguments)
        {
            if (Arguments != null)
                args.AddRange(Arguments);
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Handler for the progress view's End event, wired in BaseInit. It hides and resets the
        /// splash bar and restores the default cursor. Each splash handler checks frmSplash for
        /// null because the splash is created only in Init.
        /// </summary>
        private void Splash_ProgressView_End()
        {
            this.Cursor = Cursors.Default;
            if (this.frmSplash != null)
            {
                this.frmSplash.ProgressVisible = false;
                this.frmSplash.ProgressInPercent = 0;
            }
        }

        /// <summary>
        /// Handler for the Progress event. It keeps the wait cursor shown and records the value in
        /// oldProgress even when no splash exists.
        /// </summary>
        private void Splash_ProgressView_Progress(int ProgressInPercent)
        {
            if (this.frmSplash != null)
                this.frmSplash.ProgressInPercent = ProgressInPercent;
            oldProgress = ProgressInPercent;
            this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Handler for the Start event. It resets the bar to 0 so a new sequence never starts from
        /// the previous percentage.
        /// </summary>
        private void Splash_ProgressView_Start(string text, bool isMarquee)
        {
            this.Cursor = Cursors.WaitCursor;
            if (this.frmSplash != null)
            {
                this.frmSplash.ProgressVisible = true;
                this.frmSplash.IsMarquee = isMarquee;
                this.frmSplash.MessageText = text;
                this.frmSplash.ProgressInPercent = 0;
            }
        }

        /// <summary>
        /// Handler for the TextChanged event. A failure while setting the text is logged to the
        /// base service's message collection. A failure while logging is swallowed, so the event
        /// source never sees an exception.
        /// </summary>
        private void Splash_ProgressView_TextChanged(string text)
        {
            try
            {
                if (this.frmSplash != null)
                    this.frmSplash.MessageText = text;
            }
            catch (Exception exc)
            {
                try
                {
                    ((IBaseService)Abstracts.BService.Instance).MessageCollection.AddError(exc);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Must run after this.service exists, since it is read at once; Init creates it first. If
        /// a -profile value starting with "/" is found, the method returns early and skips
        /// migration, culture and control creation.
        /// </summary>
        public void BaseInit(bool doSettingsMigration)
        {
            System.Configuration.ConfigurationErrorsException configError;
            bool isModified;
            try
            {
                this.settings = new Version5.Properties.Settings();
                this.service.Option_IsAxisClusterSupport = this.settings.IsAxisClusterSupport;

                // The handler delegates are kept in fields, and those same instances are added to
                // the progress view's events.
                this.s_start = new StartSequence(Splash_ProgressView_Start);
                this.s_Progress = new ProgressSequence(Splash_ProgressView_Progress);
                this.s_End = new EndSequence(Splash_ProgressView_End);
                this.s_TextChanged = new TextSequence(Splash_ProgressView_TextChanged);

                var progressService = (IBaseService)(Abstracts.BService.Instance as IRegisterService);
                progressService.ProgressView.Start += this.s_start;
                progressService.ProgressView.Progress += this.s_Progress;
                progressService.ProgressView.End += this.s_End;
                progressService.ProgressView.TextChanged += this.s_TextChanged;

                var profileArgs = new List<string>();
                for (int k = 0; k < args.Count; k++)
                {
                    // The match is a case-insensitive prefix. Every following argument up to the
                    // next one starting with "-" counts as a profile value.
                    if (args[k].ToLower().StartsWith("-profile"))
                    {
                        profileArgs.Add(args[k]);
                        // For args {"-Profile","A","B","-x"}, this collects "-Profile","A","B" and
                        // sets PlugInProfile to "B". The inner loop stops at "-x", and the outer
                        // k++ then moves past "-x" without testing it against -profile.
                        k++;
                        for (; args.Count > k && !args[k].StartsWith("-"); k++)
                        {
                            if (args[k].StartsWith("/"))
                            {
                                MessageBox.Show(this, string.Format(Resources.Resource1.CmdOptError_SubOption, args[k], "-Profile"),
                                    GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                ShowCommandLineHelp();
                                return;
                            }
                            PlugInProfile = args[k];
                            profileArgs.Add(args[k]);
                        }
                    }
                }
                // Profile arguments are removed only after the scan, so indexes in args stay valid
                // while it is being walked.
                foreach (string arg in profileArgs)
                {
                    if (args.Contains(arg))
                        args.Remove(arg);
                }

                ((IBaseService)Abstracts.BService.Instance).PlugInManager.AddDefaultRepositoryFile(PlugInProfile);

                // Lists every loaded assembly in the log, but only at Developer user level. Each
                // assembly has its own try, so one that throws, for example on Location, does not
                // stop the rest.
                foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    try
                    {
                        if (((IBaseService)Abstracts.BService.Instance).GlobalUserLevelObject == UserLevels.Developer)
                            ((IBaseService)Abstracts.BService.Instance).MessageCollection.AddLog("Available assembly", assembly.ToString(), assembly.Location);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exc)
            {
                ((IBaseService)Abstracts.BService.Instance).MessageCollection.AddError(exc);
                // The user is told of any failure in the steps above, but BaseInit still goes on
                // to migration and control creation.
                MessageBox.Show(exc.Message, GeneralRessources.Text.Caption_Warning);
            }

            configError = null;
            isModified = false;
            if (doSettingsMigration)
            {
                try
                {
                    if (!this.settings.SettingsMigrationDone)
                    {
                        // The flag is saved before the directory scan. So if a later step throws,
                        // the migration is not attempted again on the next start.
                        this.settings.SettingsMigrationDone = true;
                        this.settings.Save();
                        this.settings.Reload();

                        var localAppData = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData));
                        System.IO.DirectoryInfo currentVersionDir = null;
                        string moduleName = System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.Name;
                        // Takes the first space-separated word of the company attribute as a
                        // folder name prefix. A missing attribute throws here, and the general
                        // catch below absorbs it.
                        string company = ((System.Reflection.AssemblyCompanyAttribute)System.Reflection.Assembly.GetExecutingAssembly()
                            .GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), true)[0])
                            .Company.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];

                        bool found = false;
                        // The first pass looks for a user.config whose folder is named exactly
                        // after the current ProductVersion. That folder's parent is then the copy
                        // target.
                        foreach (var companyDir in localAppData.GetDirectories(company + "*", System.IO.SearchOption.TopDirectoryOnly))
                        {
                            try
                            {
                                foreach (var appDir in companyDir.GetDirectories(moduleName + "*", System.IO.SearchOption.AllDirectories))
                                {
                                    foreach (var configFile in appDir.GetFiles("user.config", System.IO.SearchOption.AllDirectories))
                                    {
                                        // user.config is stored in a folder named by version
                                        // inside a per-application folder. Matching the version
                                        // name therefore identifies the current version's folder.
                                        if (configFile.Directory.Name.Equals(Application.ProductVersion))
                                        {
                                            currentVersionDir = configFile.Directory.Parent;
                                            found = true;
                                            break;
                                        }
                                    }
                                    if (found)
                                        break;
                                }
                                if (found)
                                    break;
                            }
                            catch
                            {
                            }
                        }

                        // The second pass copies each other version folder it finds under the
                        // company and module prefixes into the current per-application folder.
                        // CopyTo does not overwrite existing files.
                        if (currentVersionDir != null)
                        {
                            foreach (var companyDir in localAppData.GetDirectories(company + "*", System.IO.SearchOption.TopDirectoryOnly))
                            {
                                try
                                {
                                    foreach (var appDir in companyDir.GetDirectories(moduleName + "*", System.IO.SearchOption.AllDirectories))
                                    {
                                        foreach (var configFile in appDir.GetFiles("user.config", System.IO.SearchOption.AllDirectories))
                                        {
                                            if (!configFile.Directory.Name.Equals(Application.ProductVersion))
                                                CopyTo(configFile.Directory, currentVersionDir);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }

                        // Upgrade looks for prior version folders beside the current one, which is
                        // where the copies above were placed. The flag is saved again so the
                        // imported values and the flag are stored together.
                        this.settings.Upgrade();
                        this.settings.SettingsMigrationDone = true;
                        this.settings.Save();
                        this.settings.Reload();
                    }
                }
                catch (System.Configuration.ConfigurationErrorsException exc)
                {
                    // Only configuration errors are kept for the handling below; any other
                    // migration failure is ignored.
                    configError = exc;
                }
                catch (Exception)
                {
                }

                if (configError == null)
                {
                    try
                    {
                        // Reading settings values can itself raise a configuration error on a
                        // damaged file, which is why this loop has its own catch.
                        foreach (System.Configuration.SettingsProperty property in this.settings.Properties)
                        {
                            if (property.DefaultValue != null && this.settings[property.Name] != null)
                            {
                                object defaultValue = null;
                                try
                                {
                                    // If the default cannot be converted to the property type,
                                    // defaultValue stays null and that property is skipped.
                                    defaultValue = Convert.ChangeType(property.DefaultValue, property.PropertyType);
                                }
                                catch
                                {
                                }
                                if (defaultValue != null)
                                    isModified |= !this.settings[property.Name].Equals(defaultValue);
                            }
                        }
                    }
                    catch (System.Configuration.ConfigurationErrorsException exc)
                    {
                        configError = exc;
                    }
                }

                if (configError != null)
                {
                    // Walks down nested configuration errors until one names a file. Any other
                    // kind of inner exception is thrown out of BaseInit.
                    while (configError.Filename == null)
                    {
                        if (configError.InnerException.GetType().Equals(typeof(System.Configuration.ConfigurationErrorsException)))
                            configError = (System.Configuration.ConfigurationErrorsException)configError.InnerException;
                        else
                            throw configError;
                    }
                    MessageBox.Show(this.FindForm(),
                        string.Format(Resources.Resource1.Error_ApplicationConfigurationFailed, OEM_Resources.OEM.ProgramName, configError.Message),
                        GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Deletes the faulty configuration file, then restarts. The return ensures
                    // that culture setup and InitializeComponent do not run in the closing
                    // instance.
                    new System.IO.FileInfo(configError.Filename).Delete();
                    Application.Restart();
                    this.Close();
                    Application.Exit();
                    return;
                }
            }

            try
            {
                // When the stored language is the invariant culture, the best match to the
                // installed UI culture is used instead.
                if (this.settings.Language.LCID == System.Globalization.CultureInfo.InvariantCulture.LCID)
                    System.Threading.Thread.CurrentThread.CurrentUICulture = Abstracts.BService.BestMatchToInstalledUICulture;
                else
                    System.Threading.Thread.CurrentThread.CurrentUICulture = this.settings.Language;
            }
            catch (Exception)
            {
                // The fallback is written only to the in-memory settings; nothing here calls Save.
                this.settings.Language = System.Globalization.CultureInfo.InvariantCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
                MessageBox.Show(this.FindForm(), "Error while language setting!\nUsing invariant culture.",
                    GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            try
            {
                // Runs after the UI culture is set, so the localized resources loaded by
                // InitializeComponent follow the chosen language.
                InitializeComponent();
                this.Icon_toolStripStatusLabel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
                this.Icon_toolStripStatusLabel.Image = OEM_Resources.OEM.OEM_Logo;
                this.Text = OEM_Resources.OEM.ProgramName;
                this.Icon = OEM_Resources.OEM.ProgramIcon;
            }
            catch (Exception exc)
            {
                string msg = exc.Message;
                // Appends every inner message on its own line. For example, an outer message "A"
                // with inner messages "B" and "C" shows as "A\n---> B\n---> C".
                for (Exception inner = exc.InnerException; inner != null; inner = inner.InnerException)
                {
                    if (inner.Message != null)
                        msg += string.Format("\n---> {0}", inner.Message);
                }
                MessageBox.Show(string.Format("Error while instantiation of main window!\n\nMessage:\n{0}\n\nStack:\n{1}", msg, exc.StackTrace),
                    OEM_Resources.OEM.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Init()
        {
            var bse=Abstracts.BService.Instance;
            // Created before BaseInit, which sets an option on this.service.
            service = new ServiceEnvironment.ServiceEnv(this);

            // Copies messages already logged in the base service into the form's own collection,
            // so startup messages are kept.
            foreach (IMessage msg in bse.MessageCollection)
            {
                this.service.MessageCollection.Add(msg.Type, msg.TypeDetailed, msg.Description, msg.Object, msg.Position);
            }

            this.frmSplash = new Vendor.DriveServiceTool.Version5.Splash();
            this.frmSplash.Show(this);
            this.frmSplash.Activate();
            this.frmSplash.BringToFront();

            // Raised after the splash is shown and brought to front, so subscribers can act on a
            // visible splash.
            if (this.SplashOvertake != null)
                this.SplashOvertake();

            var set = new Version5.Properties.Settings();
            this.BaseInit(true);

            try
            {
                InitMainForm();

                this.Rendering(RenderingScheme.Studio2005);

                if (this.frmSplash != null)
                {
                    this.frmSplash.Close();
                    // Set only when a splash existed. If InitMainForm throws, the splash is not
                    // closed here.
                    this.TopLevel = true;
                }
            }
            catch (Exception exc)
            {
                string msg = exc.Message;
                for (Exception inner = exc.InnerException; inner != null; inner = inner.InnerException)
                {
                    if (inner.Message != null)
                        msg += string.Format("\n---> {0}", inner.Message);
                }
                MessageBox.Show(string.Format("Error while instantiation of main window!\n\nMessage:\n{0}\n\nStack:\n{1}", msg, exc.StackTrace), 
                    OEM_Resources.OEM.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool CopyTo(System.IO.DirectoryInfo source, System.IO.DirectoryInfo newParent)
        {
            if (!source.Exists || !newParent.Exists)
                return false;
            // CreateSubdirectory does not fail when the folder already exists, so copying into an
            // existing version folder merges into it.
            var subdir = newParent.CreateSubdirectory(source.Name);
            foreach (System.IO.DirectoryInfo dir in source.GetDirectories())
            {
                try
                {
                    if (!CopyTo(dir, subdir))
                        return false;
                }
                catch (Exception exc)
                {
                    ((IBaseService)Abstracts.BService.Instance).MessageCollection.AddWarning(exc);
                }
            }
            foreach (var file in source.GetFiles())
            {
                var newfile = new System.IO.FileInfo(System.IO.Path.Combine(subdir.FullName, file.Name));
                // Files already at the target are left untouched, so the current version's own
                // user.config is never overwritten.
                if (!newfile.Exists)
                    file.CopyTo(newfile.FullName);
            }
            return true;
        }

        #endregion
    }
}
