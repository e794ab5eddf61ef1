/*
 * Holds a standalone copy of a complex logical device together with the terminal, wiring and
 * functional sheets it owns, so the set can be exported to the library as a stored profile. The
 * constructor deep-copies the device and its sheets through one CloneMgr, and most interface
 * members then forward to the copied device rather than the live one. BeforeSave walks the device
 * and every sheet list, and Clone repeats the copy of an existing profile through the caller's
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Commands;
using SafePLC.Core.Events;
using SafePLC.Core.Messaging;
using SafePLC.Core.Utilities.FileExtension;

namespace SafePLC.MVVM.Model
{
    /// <see cref="LibraryComplexProfile"/>
    ///
    [DataContract(IsReference = false)]
    internal class ComplexProfileM : IHasLibraryObject, ILibExportableObjectM, ICloneableObj, ILockableObjectM
    {
        /// <summary>
        /// The copied device, not the one passed to the constructor; serialized with the profile
        /// and the target of every forwarding member below.
        /// </summary>
        [DataMember]
        private LogicalDeviceM _complexDevice;
        /// <summary>
        /// Each sheet list holds copies whose Owner has been set to _complexDevice rather than the
        /// original device.
        /// </summary>
        [DataMember]
        private List<SheetM> _terminalSheets = new List<SheetM>();
        [DataMember]
        private List<SheetM> _wiringSheets = new List<SheetM>();
        [DataMember]
        private List<SheetM> _functionalSheets = new List<SheetM>();

        #region Initialization and cloning

        public ComplexProfileM(LogicalDeviceM complexDevice, VisualTreeM visualTree)
        {
            // Precondition: the device must have a visual item whose DropTarget is Network,
            // otherwise First throws InvalidOperationException.
            VisualItemM networkVisual = complexDevice.VisualItemsM.First(visChild => visChild.DropTarget == SchemeTypeM.Network);
            // Materialised once so the filter below tests every object against a fixed set of
            // connectors.
            List<VisualConnectorM> networkConnectors = networkVisual.GetAllVisualConnectors().ToList();
            // The filter rejects title items and every connector of the network visual, so neither
            // is copied; the same manager is reused for the sheets below.
            CloneMgr cloneMgr = new CloneMgr(null, true)
            {
                CloneFilter = obj =>
                {
                    return !(obj is VisualTitleItemM) && !networkConnectors.Contains(obj);
                }
            };
            _complexDevice = (LogicalDeviceM)cloneMgr.Clone(complexDevice);

            // Only terminal, wiring and functional schemes are scanned; other scheme types never
            // contribute sheets.
            foreach (SchemeM schnemeM in visualTree.ChildrenM.OfType<SchemeM>().Where(sch =>
                sch.SchemeTypeM == SchemeTypeM.Terminal ||
                sch.SchemeTypeM == SchemeTypeM.Wiring ||
                sch.SchemeTypeM == SchemeTypeM.Functional))
            {
                // sheetsList could stay null only for a scheme type the Where clause has already
                // excluded, which the null check below covers.
                IList<SheetM> sheetsList = null;
                switch (schnemeM.SchemeTypeM)
                {
                    case SchemeTypeM.Terminal: sheetsList = _terminalSheets; break;
                    case SchemeTypeM.Wiring: sheetsList = _wiringSheets; break;
                    case SchemeTypeM.Functional: sheetsList = _functionalSheets; break;
                }

                if (sheetsList != null)
                {
                    // Sheets are matched against the original device; each copy is then re-owned
                    // by the copied device so the profile does not point back to the live one.
                    foreach (SheetM sheetM in schnemeM.ChildrenM.OfType<SheetM>().Where(sheet => sheet.Owner == complexDevice))
                    {
                        SheetM sheetCopy = (SheetM)cloneMgr.Clone(sheetM);
                        sheetCopy.Owner = _complexDevice;
                        sheetsList.Add(sheetCopy);
                    }
                }
            }
        }

        #endregion

        #region Public interface helpers

        public LogicalDeviceM ComplexDevice
        {
            get { return _complexDevice; }
        }

        public IEnumerable<SheetM> TerminalSheets
        {
            get { return _terminalSheets; }
        }

        public IEnumerable<SheetM> WiringSheets
        {
            get { return _wiringSheets; }
        }

        public IEnumerable<SheetM> FunctionalSheets
        {
            get { return _functionalSheets; }
        }

        #endregion

        #region IObjectM

        /// <summary>
        /// Name and the other object and library properties read and write straight through to the
        /// copied device.
        /// </summary>
        public string Name
        {
            get
            {
                return _complexDevice.Name;
            }
            set
            {
                _complexDevice.Name = value;
            }
        }

        public bool IsCreatingFromStoredObject
        {
            get { return _complexDevice.IsCreatingFromStoredObject; }
            set { _complexDevice.IsCreatingFromStoredObject = value; }
        }

        #endregion

        #region ILibExportableObjectM

        /// <summary>
        /// A complex profile can always be exported.
        /// </summary>
        public bool CanExportToLibrary { get { return true; } }

        public string CustomIconName
        {
            get { return _complexDevice.CustomIconName; }
            set { _complexDevice.CustomIconName = value; }
        }

        public string CreatedFromLibStoredObjectId
        {
            get { return _complexDevice.CreatedFromLibStoredObjectId; }
            set { _complexDevice.CreatedFromLibStoredObjectId = value; }
        }

        #endregion

        #region ICloneableObj

        /// <summary>
        /// MemberwiseClone shares the fields, so each is replaced: the device goes through the
        /// manager and each sheet list is rebuilt. The pair is registered with AddMap before the
        /// nested clones run, and any sheet for which the manager returns null is dropped.
        /// </summary>
        public ICloneableObj Clone(CloneMgr mgr)
        {
            ComplexProfileM clone = (ComplexProfileM)this.MemberwiseClone();
            mgr.AddMap(this, clone);

            clone._complexDevice = (LogicalDeviceM)mgr.Clone(_complexDevice);
            clone._terminalSheets = new List<SheetM>();
            foreach (SheetM sheet in _terminalSheets)
            {
                SheetM sheetCopy = (SheetM)mgr.Clone(sheet);
                if (sheetCopy != null)
                    clone._terminalSheets.Add(sheetCopy);
            }
            clone._wiringSheets = new List<SheetM>();
            foreach (SheetM sheet in _wiringSheets)
            {
                SheetM sheetCopy = (SheetM)mgr.Clone(sheet);
                if (sheetCopy != null)
                    clone._wiringSheets.Add(sheetCopy);
            }
            clone._functionalSheets = new List<SheetM>();
            foreach (SheetM sheet in _functionalSheets)
            {
                SheetM sheetCopy = (SheetM)mgr.Clone(sheet);
                if (sheetCopy != null)
                    clone._functionalSheets.Add(sheetCopy);
            }
            return clone;
        }

        // Handled also by LogicalItemM
        public void MigrateExportableObjectByLibrary()
        {
            _complexDevice.MigrateExportableObjectByLibrary();
        }

        #endregion

        #region IProfileM

        /// <summary>
        /// The device is prepared first, then every sheet in terminal, wiring and functional order.
        /// </summary>
        public void BeforeSave()
        {
            _complexDevice.BeforeSave();
            foreach (SheetM sheetM in _terminalSheets) sheetM.BeforeSave();
            foreach (SheetM sheetM in _wiringSheets) sheetM.BeforeSave();
            foreach (SheetM sheetM in _functionalSheets) sheetM.BeforeSave();
        }

        #endregion

        #region ILibExportableObject

        /// <summary>
        /// Always reports LibraryStoredProfile as the exported type; the success flag comes from
        /// LibraryStoredProfile.ExportToLibrary, with forceToOverrideExisting passed through.
        /// </summary>
        public bool ExportToLibrary(out Type exportedLibraryType, bool forceToOverrideExisting = false)
        {
            exportedLibraryType = typeof(LibraryStoredProfile);
            return LibraryStoredProfile.ExportToLibrary(this, forceToOverrideExisting);
        }

        #endregion

        #region IFileProviderM

        public LibraryObject GetDefinition()
        {
            return _complexDevice.GetDefinition();
        }

        #endregion

        #region ILockableObjectM

        /// <summary>
        /// Lock state, passwords and lock metadata all live on the copied device, so the profile is
        /// locked exactly when that device is.
        /// </summary>
        public bool IsLocked()
        {
            return _complexDevice.IsLocked();
        }

        public void SetPassword(string newPassword, string lockedBy)
        {
            _complexDevice.SetPassword(newPassword, lockedBy);
        }

        public bool ValidatePassword(string password)
        {
            return _complexDevice.ValidatePassword(password);
        }

        public void ResetPassword()
        {
            _complexDevice.ResetPassword();
        }

        public DateTime LockedTime
        {
            get { return _complexDevice.LockedTime; }
        }
        
        public string LockedBy
        {
            get { return _complexDevice.LockedBy; }
        }

        #endregion

        #region Custom icon

        /// <summary>
        /// Only the copied device receives the icon; this method does not touch the sheet copies.
        /// </summary>
        public void SetCustomIconForVisuals(string pathToFolder, string nameWithExt)
        {
            _complexDevice.SetCustomIconForVisuals(pathToFolder, nameWithExt);
        }

        #endregion
    }

}
