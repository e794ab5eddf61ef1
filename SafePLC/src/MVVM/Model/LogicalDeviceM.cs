/*
 * Models a logical device in a document. It classifies itself as master, slave or complex from its
 * logical type string, and keeps folder names, a resource checker, encoder combinations and
 * password-lock data as serialized fields, routing most field changes through Undo. Complex
 * devices export to the library through a ComplexProfileM built over the document's visual tree. A
 * device created from a library object takes that object's icon when library references are set.
 * Clone deep-copies the owned collections and leaves out the device configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.Collections;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.Document.Base;
using SafePLC.MVVM.Model.ResourceChecker;
using SafePLC.MVVM.Model.Visitor.Base;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Wiring;
using SafePLC.MVVM.Model.Misc;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class LogicalDeviceM : LogicalElementM, ILibExportableObjectM, ICloneableObj, ILockableObjectM
    {
        /// <summary>
        /// Maps folder keys to names; Clone copies the entries into a fresh dictionary instead of
        /// sharing this one.
        /// </summary>
        [DataMember]
        private UndoObservableDictionary<string, string> _foldersNames = new UndoObservableDictionary<string, string>();
        [DataMember]
        private ResourceCheckerM _resourceChecker = new ResourceCheckerM();
        /// <summary>
        /// Null until AddEncoderCombinations sets it together with
        /// _propertiesForReloadEncoderCombs.
        /// </summary>
        [DataMember]
        private List<EncoderCombinationM> _encoderCombinations;
        [DataMember]
        private List<string> _propertiesForReloadEncoderCombs;
        [DataMember]
        private DeviceConfigurationM _deviceConfiguration;
        /// <summary>
        /// A non-null value marks the device as locked; it holds the output of
        /// PasswordHash.CreateHash, not the password itself.
        /// </summary>
        [DataMember]
        private string _hashedPassword;
        [DataMember]
        private string _createdFromLibStoredObjectId;
        //---
        [DataMember]
        private string _lockedBy;
        [DataMember]
        private DateTime _lockedTime;
        //---
        public LogicalDeviceTypeM DevType { get; private set; }

        /// <summary>
        /// Carries no DataMember attribute, so it is not written with the data contract.
        /// </summary>
        public string CustomIconName { get; set; }

        /// <summary>
        /// DevType is not serialized, so it is derived from InstanceLogicalType here and again
        /// after deserialization.
        /// </summary>
        public LogicalDeviceM(int version, ElementData elementData, string instanceLogicalType) : base(version, elementData, instanceLogicalType)
        {
            SetDevTypeByInstanceLogicalType();
        }
        //---
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            SetDevTypeByInstanceLogicalType();
        }
        //---
        public ResourceCheckerM ResourceChecker
        {
            get
            {
                return _resourceChecker;
            }
        }
        //---
        public UndoObservableDictionary<string, string> FoldersNames
        {
            get
            {
                return _foldersNames;
            }
        }
        //---
        public string HashedPassword
        {
            get
            {
                return _hashedPassword;
            }
            private set
            {
                // Skips the undo record when the value is unchanged; the other string and date
                // setters below follow the same pattern.
                if (_hashedPassword == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_hashedPassword", _hashedPassword, value, true, true);
                _hashedPassword = value;
            }
        }
        public string LockedBy
        {
            get
            {
                return _lockedBy;
            }
            private set
            {
                if (_lockedBy == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_lockedBy", _lockedBy, value, true, true);
                _lockedBy = value;
            }
        }
        public DateTime LockedTime
        {
            get
            {
                return _lockedTime;
            }
            private set
            {
                if (_lockedTime == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_lockedTime", _lockedTime, value, true, true);
                _lockedTime = value;
            }
        }
        //---
        public string CreatedFromLibStoredObjectId
        {
            get
            {
                return _createdFromLibStoredObjectId;
            }
            set
            {
                if (_createdFromLibStoredObjectId == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_createdFromLibStoredObjectId", _createdFromLibStoredObjectId, value, true, true);
                _createdFromLibStoredObjectId = value;
            }
        }
        //---
        public List<EncoderCombinationM> EncoderCombinations
        {
            get
            {
                return _encoderCombinations;
            }
            private set
            {
                // Unlike the string setters, this records an undo change even when the same list
                // is assigned again.
                Undo.OnChangingField(this, "_encoderCombinations", _encoderCombinations, value, true, true);
                _encoderCombinations = value;
            }
        }
        //---
        public List<string> PropertiesForReloadEncoderCombs
        {
            get
            {
                return _propertiesForReloadEncoderCombs;
            }
            private set
            {
                Undo.OnChangingField(this, "_propertiesForReloadEncoderCombs", _propertiesForReloadEncoderCombs, value, true, true);
                _propertiesForReloadEncoderCombs = value;
            }
        }
        //---
        public DeviceConfigurationM DeviceConfiguration
        {
            get
            {
                return _deviceConfiguration;
            }
            set
            {
                // Assigned directly, with no undo record.
                _deviceConfiguration = value;
            }
        }
        public IEnumerable<VisualItemM> VisualItemsM
        {
            get { return VisualElementsM.OfType<VisualItemM>(); }
        }
        //---
        public bool IsDummyDevice
        {
            get
            {
                // Compares the definition's Id with a fixed identifier, calling GetDefinition on
                // every read.
                return GetDefinition().Id == "ID_Dev_Dummy";
            }
        }
        //---
        public bool IsMaster
        {
            get
            {
                return DevType == LogicalDeviceTypeM.Master;
            }
        }
        public bool IsSlave
        {
            get
            {
                return DevType == LogicalDeviceTypeM.Slave;
            }
        }
        public bool IsComplex
        {
            get
            {
                return DevType == LogicalDeviceTypeM.Complex;
            }
        }
        //---
        public bool IsDecentralSlave
        {
            get
            {
                // Requires the Slave type plus one of two substrings. For example,
                // "SlaveDeviceDecentralIO" is classified as Slave by
                // SetDevTypeByInstanceLogicalType and also matches here.
                return DevType == LogicalDeviceTypeM.Slave && (this.InstanceLogicalType.Contains("SlaveDeviceDecentralAxis") || InstanceLogicalType.Contains("SlaveDeviceDecentralIO"));
            }
        }
        //---
        public bool CanExportToLibrary
        {
            get
            {
                return DevType == LogicalDeviceTypeM.Complex;
            }
        }
        //---
        public ComplexProfileM ComplexProfileCache { get; set; }

        //---
        public ExportTreeM ExportTreeM
        {
            get
            {
                // Returns the first ExportTreeM among the direct children, or null if there is
                // none.
                return this.ChildrenM.OfType<ExportTreeM>().FirstOrDefault();
            }
        }
        //---
        public override ICloneableObj Clone(CloneMgr mgr)
        {
            // The base clone comes first, and the fields below are then replaced so the clone does
            // not share them with the source.
            LogicalDeviceM res = (LogicalDeviceM)base.Clone(mgr);

            res._resourceChecker = (ResourceCheckerM)mgr.Clone(_resourceChecker);

            // A fresh dictionary is created even when the source has none, so the clone ends up
            // with an empty dictionary rather than null.
            res._foldersNames = new UndoObservableDictionary<string, string>();
            if (_foldersNames != null)
            {
                foreach (var kvPair in _foldersNames)
                {
                    res._foldersNames.Add(kvPair.Key, kvPair.Value);
                }
            }
            if (_encoderCombinations != null)
            {
                res._encoderCombinations = _encoderCombinations.ToList();
            }
            if (_encoderCombinations != null)
            {
                // Each combination is cloned through the same CloneMgr, and any that clone to null
                // are left out, so the clone's list can be shorter than the source's.
                res._encoderCombinations = new List<EncoderCombinationM>(_encoderCombinations.Count());
                foreach (var encCmb in _encoderCombinations)
                {
                    EncoderCombinationM toAdd = (EncoderCombinationM)mgr.Clone(encCmb);
                    if (toAdd != null)
                    {
                        res._encoderCombinations.Add(toAdd);
                    }
                }
            }
            if (_propertiesForReloadEncoderCombs != null)
            {
                // The strings are immutable, so a shallow copy of the list is enough.
                res._propertiesForReloadEncoderCombs = PropertiesForReloadEncoderCombs.ToList();
            }
            //устройства с конфигурацией не должны клонироваться
            res._deviceConfiguration = null;
            return res;
        }
        //---
        public void MigrateExportableObjectByLibrary()
        {

        }
        //---
        public void AddEncoderCombinations(IEnumerable<EncoderCombinationM> encoderCombinations, IEnumerable<string> propertiesForReloadEncoderCombs)
        {
            // Both sequences are copied into new lists, so later changes to the caller's
            // collections do not reach the device; both assignments go through the undo-recording
            // setters.
            EncoderCombinations = new List<EncoderCombinationM>(encoderCombinations);
            PropertiesForReloadEncoderCombs = new List<string>(propertiesForReloadEncoderCombs);
        }
        //---
        public bool IsLocked()
        {
            // Locked state depends only on the hash; LockedBy and LockedTime play no part in it.
            return HashedPassword != null;
        }
        //---
        public void SetPassword(string newPassword, string lockedBy)
        {
            // Each of the three setters records its own undo change when its value differs.
            HashedPassword = PasswordHash.CreateHash(newPassword);
            LockedTime = DateTime.Now;
            LockedBy = lockedBy;
        }
        //---
        public bool ValidatePassword(string password)
        {
            // An unlocked device rejects every password.
            if (HashedPassword == null)
                return false;

            return PasswordHash.ValidatePassword(password, HashedPassword);
        }
        //---
        public void ResetPassword()
        {
            // Returns all three lock fields to their unset values: null, the default DateTime and
            // null.
            HashedPassword = null;
            LockedTime = new DateTime();
            LockedBy = null;
        }
        //---
        public bool ExportToLibrary(out Type exportedLibraryType , bool forceToOverrideExisting = false)
        {
            // Stays null on every early false return.
            exportedLibraryType = null;
            if (!CanExportToLibrary)
            {
                return false;
            }
            // A device that is not attached to a document cannot be exported.
            DocumentM doc = RootDocument;
            if (doc == null)
            {
                return false;
            }
            ComplexProfileM complexProfileM = new ComplexProfileM(this, doc.VisualTreeM);
            return complexProfileM.ExportToLibrary(out exportedLibraryType, forceToOverrideExisting);
        }
        //---
        public void SetCustomIconForVisuals(string pathToFolder, string nameWithExt)
        {
            // Only the first visual item targeted at a Wiring scheme gets the icon. Nothing
            // changes when no such item exists or when it has no PropertyIcon named "IDP_Icon".
            VisualItemM visubaleIcon = VisualItemsM.FirstOrDefault(visItem => visItem.DropTarget == SchemeTypeM.Wiring);
            if (visubaleIcon != null)
            {
                var iconProp = visubaleIcon.Property("IDP_Icon") as PropertyIcon;
                if (iconProp != null)
                {
                    iconProp.PathToFolder = pathToFolder;
                    iconProp.Value = nameWithExt;
                }
            }
        }
        //---
        public override bool SetReferencesToLibraryObjects()
        {
            // A failing base call stops the method here and is passed on as false.
            if (!base.SetReferencesToLibraryObjects())
            {
                return false;
            }
            if(this.CreatedFromLibStoredObjectId != null)
            {
                // Passed by ref to the provider, starting as null.
                string id = null;
                LibraryStoredObject libObj = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(this.CreatedFromLibStoredObjectId, ref id) as LibraryStoredObject;
                // A missing result, or one that is not a LibraryStoredObject, leaves the icons
                // unchanged, and the method still returns true.
                if (libObj != null)
                {
                    this.SetCustomIconForVisuals(libObj.PathToFolder, libObj.LibraryIcon);
                }
            }
            return true;
        }
        //---
        public bool IsNetworkSupported(string networkKind)
        {
            // Support means the device has the dynamic property whose name NetworkVM derives from
            // the network kind.
            string propName = ViewModel.Document.NetworkVM.GetNetworkPropertyName(networkKind);
            return HasDynamicProperty(propName);
        }
        //---
        public IEnumerable<SheetM> GetAllMySheets()
        {
            // Because this is an iterator, the document check and the walk run only when the
            // result is enumerated, and they run again on each enumeration.
            DocumentM doc = RootDocument;
            if (doc == null)
            {
                yield break;
            }
            // Only sheets that are direct children of schemes directly under the visual tree root
            // are visited.
            foreach (var scheme in doc.VisualTreeM.ChildrenM.OfType<SchemeM>())
            {
                foreach(var sheet in scheme.ChildrenM.OfType<SheetM>())
                {
                    if (sheet.Owner == this)
                    {
                        yield return sheet;
                    }
                }
            }
        }
        //---
        private void SetDevTypeByInstanceLogicalType()
        {
            // The checks run in order, so a type string containing "MasterDevice" makes a master
            // even if it also contains another marker. If none matches, DevType keeps its default
            // value.
            if (InstanceLogicalType.Contains("MasterDevice"))
            {
                DevType = LogicalDeviceTypeM.Master;
            }
            else if (InstanceLogicalType.Contains("SlaveDevice"))
            {
                DevType = LogicalDeviceTypeM.Slave;
            }
            else if (InstanceLogicalType.Contains("ComplexDevice"))
            {
                DevType = LogicalDeviceTypeM.Complex;
            }
        }
    }
}
