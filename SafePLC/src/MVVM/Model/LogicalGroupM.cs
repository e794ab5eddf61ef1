/*
 * A logical group owns its own sheet and can be password-locked and exported to a library. The
 * lock state is three undo-recorded fields: the hash, the time and the user. SetPassword sets them
 * together and ResetPassword clears them together, while IsLocked looks only at the hash. Cloning
 * copies the sheet through the clone manager and points each cloned group interface at the clone
 * of its connector. When library references are resolved, a group created from a library object
 * takes that object's icon for its visuals. Its sheet is resolved only when the sheet has no
 * parent.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.Core.Utilities.CustomTypeDescriptors;
using SafePLC.Core;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class LogicalGroupM : LogicalItemM, ILockableObjectM, ILibExportableObjectM
    {
       
        [DataMember]
        private SheetM _sheet = null;

        [DataMember]
        string _hashedPassword = null;

        [DataMember]
        string _createdFromLibStoredObjectId = null;

        [DataMember]
        DateTime _lockedTime;

        [DataMember]
        string _lockedBy;


        public LogicalGroupM(int version, ElementData elementData, string instanceLogicalType)
            : base(version, elementData, instanceLogicalType)
        {
            // The new sheet's owner is set to this group.
            _sheet = new SheetM() { Owner = this };
        }

        public override SafePLC.Core.ICloneableObj Clone(CloneMgr mgr)
        {
            LogicalGroupM clone = (LogicalGroupM)base.Clone(mgr);
            clone._sheet = (SheetM)mgr.Clone(_sheet);

            foreach (var logInt in ChildrenM.OfType<LogicalGroupInterfaceM>())
            {
                // The cloned interface would otherwise keep the original group's connector, so it
                // is pointed at that connector's clone.
                LogicalGroupInterfaceM newLogInt = (LogicalGroupInterfaceM)mgr.CloneOf(logInt);
                newLogInt.GroupVisualConnectorM = (VisualConnectorM)mgr.CloneOf(logInt.GroupVisualConnectorM);
            }

            return clone;
        }

        public SheetM SheetM
        {
            get { return _sheet; }
        }

        public string HashedPassword
        {
            get { return _hashedPassword; }
            private set
            {
                // An unchanged value records no undo entry. These setters raise no PropertyChanged
                // event, unlike Root.SetField.
                if (_hashedPassword == value) return;
                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_hashedPassword", _hashedPassword, value, true, true);
                _hashedPassword = value;
            }
        }

        public DateTime LockedTime
        {
            get { return _lockedTime; }
            private set
            {
                if (_lockedTime == value) return;
                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_lockedTime", _lockedTime, value, true, true);
                _lockedTime = value;
            }
        }

        public string LockedBy
        {
            get { return _lockedBy; }
            private set
            {
                if (_lockedBy == value) return;
                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_lockedBy", _lockedBy, value, true, true);
                _lockedBy = value;
            }
        }
        
        public string CreatedFromLibStoredObjectId
        {
            get { return _createdFromLibStoredObjectId; }
            set
            {
                if (_createdFromLibStoredObjectId == value) return;
                SafePLC.Core.UndoFw.Undo.OnChangingField(this, "_createdFromLibStoredObjectId", _createdFromLibStoredObjectId, value, true, true);
                _createdFromLibStoredObjectId = value;
            }
        }

        public bool CanExportToLibrary
        {
            get { return true; }
        }

        public string CustomIconName { get; set; }

        public void MigrateExportableObjectByLibrary() { }

        #region ILockableObjectM Members

        public bool IsLocked()
        {
            // Only the hash decides the lock. LockedTime and LockedBy are not consulted.
            return HashedPassword != null;
        }

        public void SetPassword(string newPassword, string lockedBy)
        {
            // Only the hash from PasswordHash is stored, never the plain password. The time is
            // read from the local clock.
            HashedPassword = PasswordHash.CreateHash(newPassword);
            LockedTime = DateTime.Now;
            LockedBy = lockedBy;
        }

        public bool ValidatePassword(string password)
        {
            // A group with no password fails every validation.
            if (HashedPassword == null) return false;

            return PasswordHash.ValidatePassword(password, HashedPassword);
        }

        public void ResetPassword()
        {
            HashedPassword = null;
            LockedTime = default(DateTime);
            LockedBy = null;
        }

        #endregion


        #region ILibExportableObjectM Members

        public bool ExportToLibrary(out Type exportedLibraryType, bool forceToOverrideExisting = false)
        {
            // The type is set even when the export returns false.
            exportedLibraryType = typeof(LibraryStoredGroup);
            return (LibraryStoredGroup.ExportToLibrary(this, forceToOverrideExisting));
        }

        public void SetCustomIconForVisuals(string pathToFolder, string nameWithExt)
        {
            foreach (var visual in VisualElementsM)
            {
                // Visuals without an IDP_Icon property of type PropertyIcon are skipped.
                PropertyIcon icon = visual.Property("IDP_Icon") as PropertyIcon;
                if (icon != null)
                {
                    icon.PathToFolder = pathToFolder;
                    icon.Value = nameWithExt;
                }
            }
        }

        public override bool SetReferencesToLibraryObjects()
        {
            if (!base.SetReferencesToLibraryObjects())
                return false;

            if (CreatedFromLibStoredObjectId != null)
            {
                string error = null;

                // If the lookup yields nothing, the icons stay unchanged. The error text is not
                // used here.
                LibraryStoredObject myLibPlcObj = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(CreatedFromLibStoredObjectId, ref error) as LibraryStoredObject;

                if (myLibPlcObj != null)
                {
                    SetCustomIconForVisuals(myLibPlcObj.PathToFolder, myLibPlcObj.LibraryIcon);
                }
            }

            // A sheet that has a parent is not resolved here.
            if (SheetM != null && SheetM.ParentM == null)
                if (!SheetM.SetReferencesToLibraryObjects())
                    return false;


            return true;
        }

        #endregion       
    }   
}
