/*
 * Adds distribution details on top of ComponentInfo: icon file, info text, enterprise level,
 * 64-bit flag, program type and package ownership. The Version and FullId overrides read the
 * package name and version from AppEnv.XmlControlFile. The base class sorts, equates and hashes by
 * the virtual FullId, so marking a component as owned by the package changes how it sorts and
 * matches.
 */
using System;
using System.Windows;
using Vendor.DriveServiceTool.BaseTools;

namespace InstallerBase
{
    /// <summary>
    /// Extends ComponentInfo by adding basic information
    /// that is usefull for distributiion of components.
    /// 
    /// In general, it is not expected that the properties of an instance
    /// of ComponentIdentifaction can be chnaged, alterations can lead to unpredictable results.
    /// </summary>
    public abstract class ComponentIdentification : ComponentInfo
    {

        private bool _isOwnedByPackage;
        private string _info;
        
        
        public String IconFileName { get { return _icon; } set { _icon = value; }}

        public virtual string Info { get { return _info; } set { _info = value; } }

        protected Level_type _enterpriseLevel;
        public Level_type EnterpriseLevel { get { return _enterpriseLevel; } set { _enterpriseLevel = value; } }

        private bool _onWin64System;
        public bool OnWin64System { get { return _onWin64System; } set { _onWin64System = value; } }

       
        private ProgramType_type _programType;
        public ProgramType_type ProgramType { get { return _programType; } set { _programType = value; } }

        /// <summary>
        /// This is the default icon when the constructor that takes an icon file is not used.
        /// IconFileName reads and writes this field.
        /// </summary>
        protected string _icon="NoImageDefined.png";

        public ComponentIdentification(string name, AnyVersion version, bool isOwnedByPackage = false)
            : base(name, version) { _isOwnedByPackage = isOwnedByPackage; }

              



        /// <summary>
        /// Chains to the first constructor, so IsOwnedByPackage starts out false here.
        /// </summary>
        public ComponentIdentification(string name, AnyVersion version, bool onWin64System, ProgramType_type programType, string iconFile)
            : this(name, version)
        {
            this._onWin64System = onWin64System;
            this._programType = programType;
            this._icon = iconFile;
        }



        public override string ToString() { return Name; }

        public override AnyVersion Version 
        { 
            get 
            {
                // Falls back to the package version whenever the stored version prints as an empty
                // string.
                if (base.Version.ToString() == "") 
                    return AppEnv.XmlControlFile.PackageVersion; 
                else
                    return base.Version;
            }
            set
            { base.Version = value; }
        }

        public override string FullId
        {
            get
            {
                string s = Name;

                 // Owned components get the package name as a prefix. For example, "Viewer" 1.2 in
                 // package "Suite" gives "Suite Viewer 1.2". Version here is the overridden
                 // property, so an empty version is replaced by the package version.
                 if (IsOwnedByPackage) s = AppEnv.XmlControlFile.PackageName + " " + s;

                return s + " " + Version.ToString();
            }
        }

        
        
        public bool IsOwnedByPackage
        {
            get { return _isOwnedByPackage; }
            set { _isOwnedByPackage = value; }
        }
            
        
    }
}
