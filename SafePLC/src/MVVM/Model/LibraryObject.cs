using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model.Controls.Common;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    // base class for all library objects
    internal abstract partial class LibraryObject
    {
        #region Class Vars

        /// <summary>
        /// various flags
        /// </summary>
        private ulong _flags;
        #endregion

        /// <summary>
        /// Content for the device info dialog; null when none is available.
        /// </summary>
        public abstract FrameworkElement GetDescriptionContent();
        // parent in the library structure
        public LibraryObject Parent { get; set; }

        // version of the object - used for compatibility checking, etc.
        public int Version { get; set; }

        /// <summary>
        /// unique identifier - used for saving/loading connections, ...
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Logical types of the device
        /// </summary>
        public string[] LogicalTypes { get; set; }

        /// <summary>
        /// Type of children, which are allowed to be added under this object
        /// </summary>
        public string[] AllowedChildrenLogTypes { get; set; }

        /// <summary>
        /// name of the object, which can change with names of his parents
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// icon to be displayed in the browser and library (relative to .spl file)
        /// </summary>
        public string LibraryIcon { get; set; }

        /// <summary>
        /// full path of the library file (.spl)
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// flag signalizing whether or not this object should be visible in the library
        /// </summary>
        public bool Invisible { get; set; }

        /// <summary>
        /// description of the device shown in the device info dialog, ...
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Flag showing, that this LibraryObject was created partially, and it will be parsed fully just on demand.
        /// </summary>
        public bool IsParsedPartially { get; set; }

        /// <summary>
        /// Help keyword used for help system context-sensitive help (Device help, etc.)
        /// </summary>
        public string HelpKeyword { get; set; }

        /// <summary>
        /// Can contains further library element attributes
        /// </summary>
        public string[] CustomAttribs { get; set; }

        /// <summary>
        /// Parsing errors from parsing element - concatenated with errors from children when GetMyAndChildrenParsingErrors() invoked
        /// </summary>
        public string ParseErrorsRest { get; set; }

        /// <summary>
        /// Children of this object
        /// </summary>
        private List<LibraryObject> _children = new List<LibraryObject>();

        public List<LibraryObject> Children
        {
            // Returns the live list, so callers can change the tree directly.
            get { return _children; }
        }

        public ImageSource Icon
        {
            get { return GetIcon(); }
        }

        #region Constructor

        protected LibraryObject()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// adds a child object to this instance
        /// </summary>
        /// <param name="libraryObject">child library object</param>
        public void AddChild(LibraryObject libraryObject)
        {
            Children.Add(libraryObject);
        }

        /// <summary>
        /// returns LibraryObject with specified ID, null if not found
        /// </summary>
        /// <param name="id">LibraryObject ID to be found</param>
        /// <returns>found LibraryObject</returns>
        public virtual LibraryObject GetLibraryObject(string id)
        {
            // The base class only searches its children and never matches itself; overrides decide
            // when an object matches the id. Returns the first match in depth-first order.
            foreach (LibraryObject libObj in Children)
            {
                LibraryObject ret = libObj.GetLibraryObject(id);
                if (ret != null)
                    return ret;
            }

            return null;
        }

        /// <summary>
        /// returns true in case that the logType is defines as one of LogicalTypes included in this device
        /// </summary>
        /// <param name="logType">logical type to be checked</param>
        /// <returns>true in case that the logType is defines as one of LogicalTypes included in this device, false otherwise</returns>
        public bool HasLogicalType(string logType)
        {
            if (LogicalTypes == null || LogicalTypes.Length == 0)
                return false;

            return LogicalTypes.Contains(logType);
        }

        /// <summary>
        /// returns true in case that the at least one LogicalType in this device contains logType as substring (returns true when for example ExtendedSafeDevice contains SafeDevice)
        /// </summary>
        /// <param name="logType">logical type to be checked</param>
        /// <returns>true in case that a LogicalType in this device contains logType as substring (returns true when for example ExtendedSafeDevice contains SafeDevice)., false otherwise</returns>
        public bool ContainsAnyLogicalType(string logType)
        {
            if (LogicalTypes == null || LogicalTypes.Length == 0)
                return false;

            // Substring match, so "SafeDevice" matches "ExtendedSafeDevice". A null entry in
            // LogicalTypes throws here.
            return LogicalTypes.Any(t => t.Contains(logType));
        }


        /// <summary>
        /// returns true in case that at least one of logTypes is defines as one of LogicalTypes included in this device
        /// </summary>
        /// <param name="logTypes">collections of logical types to be checked</param>
        /// <returns>true in case that at least one of logTypes is defines as one of LogicalTypes included in this device, false otherwise</returns>
        public bool HasAnyLogicalType(params string[] logTypes)
        {
            if (LogicalTypes == null || LogicalTypes.Length == 0)
                return false;

            if (logTypes == null || logTypes.Length == 0)
                return false;

            // True when the two sets share at least one type; duplicates have no effect.
            return LogicalTypes.Intersect(logTypes).Any();
        }

        /// <summary>
        /// returns true in case that at least one of logTypes is defines as one of LogicalTypes included in this device
        /// </summary>
        /// <param name="logTypes">collections of logical types to be checked</param>
        /// <returns>true in case that at least one of logTypes is defines as one of LogicalTypes included in this device, false otherwise</returns>
        public bool HasAnyLogicalType(IEnumerable<string> logTypes)
        {
            if (LogicalTypes == null || LogicalTypes.Length == 0)
                return false;

            if (logTypes == null || !logTypes.Any())
                return false;

            return LogicalTypes.Intersect(logTypes).Any();
        }

        /// <summary>
        /// Returns true in case that LibraryObject allows child with logical type equal to childLogType
        /// </summary>
        /// <param name="childLogType">Child logical type to be checked</param>
        /// <returns>true in case that LibraryObject allows child with logical type equals to childLogType, false otherwise</returns>
        public bool AllowChildLogType(string childLogType)
        {
            if (AllowedChildrenLogTypes == null || AllowedChildrenLogTypes.Length == 0)
                return false;

            return AllowedChildrenLogTypes.Contains(childLogType);
        }

        /// <summary>
        /// Returns true in case that LibraryObject allows child with logical type equal to any of the childLogTypes
        /// </summary>
        /// <param name="childLogTypes">Child logical types to be checked</param>
        /// <returns>true in case that LibraryObject allows child with logical type equal to any of the childLogTypes, false otherwise</returns>
        public bool AllowChildAnyLogType(IEnumerable<string> childLogTypes)
        {
            // An empty childLogTypes gives false through Intersect.
            if (AllowedChildrenLogTypes == null || AllowedChildrenLogTypes.Length == 0 || childLogTypes == null)
                return false;

            return AllowedChildrenLogTypes.Intersect(childLogTypes).Any();
        }

        /// <summary>
        /// returns flag value for this object
        /// </summary>
        /// <returns>flag value for this object</returns>
        public ulong GetFlags()
        {
            return _flags;
        }

        /// <summary>
        /// sets flag value for this object
        /// </summary>
        /// <param name="flag">flag value which will be set</param>
        public void SetFlag(Flags flag)
        {
            // Sets bits by OR; flags already set stay set.
            _flags |= (ulong)flag;
        }

        /// <summary>
        /// return true in case that the object flags contains flag
        /// </summary>
        /// <param name="flag">flag to check</param>
        /// <returns>true in case that the object flags contains flag</returns>
        public bool IsFlag(Flags flag)
        {
            return ((_flags & (ulong)flag) != 0);
        }

        /// <summary>
        /// return true in case that the object flags contains any of flags
        /// </summary>
        /// <param name="flags">flags to check</param>
        /// <returns>true in case that the object flags contains any of flags</returns>
        public bool IsAnyFlag(ulong flags)
        {
            // Takes a raw mask, so several Flags values can be combined and checked at once.
            return ((_flags & flags) != 0);
        }

        /// <summary>
        /// resets the selected flag
        /// </summary>
        /// <param name="flag">flag which will be reset</param>
        public void ResetFlag(Flags flag)
        {
            // Clears only the bits of flag and keeps the rest. Example: 0b1011 with flag 0b0010
            // gives 0b1001.
            _flags = ~((ulong)flag) & _flags;
        }

        /// <summary>
        /// resets all flags
        /// </summary>
        public void ResetFlags()
        {
            _flags = 0ul;
        }

        /// <summary>
        /// Returns null when the path or icon is missing or no library system exists. An icon that
        /// cannot be loaded falls back to the default item icon.
        /// </summary>
        public virtual ImageSource GetIcon()
        {
            // GetDirectoryName returns null for a root path and for a null Path, and throws on an
            // empty string or invalid characters.
            string libDir = System.IO.Path.GetDirectoryName(Path);
            if (libDir == null || LibraryIcon == null)
                return null;

            ILibrarySystem librSys = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (librSys == null)
                return null;

            // get icon from library system, fall back to the default item icon
            return librSys.GetImage(System.IO.Path.Combine(libDir, LibraryIcon)) ??
                Branding.Icon_Item_16;
        }

        public string GetIconFullPathUri()
        {
            string libDir = System.IO.Path.GetDirectoryName(Path);
            if (libDir == null || LibraryIcon == null)
                return null;

            // A relative combined path stays relative; an absolute one becomes an absolute Uri.
            return new Uri(System.IO.Path.Combine(libDir, LibraryIcon), UriKind.RelativeOrAbsolute).ToString();
        }

        public string GetIconFullPath()
        {
            string libDir = System.IO.Path.GetDirectoryName(Path);
            if (libDir == null || LibraryIcon == null)
                return null;

            return System.IO.Path.Combine(libDir, LibraryIcon);
        }

        public bool HasCustomAttrib(string attrib)
        {
            return CustomAttribs != null && CustomAttribs.Contains(attrib);
        }

        #endregion

        #region Public methods - isDevice?

        public bool CanBeMasterDevice()
        {
            // Master, slave and complex roles come from substrings in the logical type names, so
            // one type may count for several roles.
            return GetPossibleMasterDevLogicalTypes().Any();
        }

        public bool CanBeSlaveDevice()
        {
            return GetPossibleSlaveDevLogicalTypes().Any();
        }

        public bool CanBeComplexDevice()
        {
            return GetPossibleComplexDevLogicalTypes().Any();
        }
        public bool CanHaveSlaveChildren()
        {
            return GetPossibleChildrenSlaveDevLogicalTypes().Any();
        }

        public bool CanHaveComplexChildren()
        {
            return GetPossibleChildrenComplexDevLogicalTypes().Any();
        }

        public bool CanHavePeripheralChildren()
        {
            return GetPossibleChildrenPeripheralLogicalTypes().Any();
        }

        /// <summary>
        /// The result is lazy, so it reflects LogicalTypes at the time it is enumerated.
        /// </summary>
        public IEnumerable<string> GetPossibleMasterDevLogicalTypes()
        {
            if (LogicalTypes != null)
                return LogicalTypes.Where(logType => logType.Contains("MasterDevice"));

            return Enumerable.Empty<string>();
        }

        public IEnumerable<string> GetPossibleSlaveDevLogicalTypes()
        {
            if (LogicalTypes != null)
                return LogicalTypes.Where(logType => logType.Contains("SlaveDevice"));

            return Enumerable.Empty<string>();
        }

        public IEnumerable<string> GetPossibleComplexDevLogicalTypes()
        {
            if (LogicalTypes != null)
                return LogicalTypes.Where(logType => logType.Contains("ComplexDevice"));

            return Enumerable.Empty<string>();
        }

        public IEnumerable<string> GetPossiblePeripheralsLogicalTypes()
        {
            if (LogicalTypes != null)
                return LogicalTypes.Where(Constants.IsPeripheral);

            return Enumerable.Empty<string>();
        }

        public IEnumerable<string> GetPossibleChildrenSlaveDevLogicalTypes()
        {
            if (AllowedChildrenLogTypes != null)
                return AllowedChildrenLogTypes.Where(logType => logType.Contains("SlaveDevice"));

            return Enumerable.Empty<string>();
        }

        public IEnumerable<string> GetPossibleChildrenComplexDevLogicalTypes()
        {
            if (AllowedChildrenLogTypes != null)
                return AllowedChildrenLogTypes.Where(logType => logType.Contains("ComplexDevice"));

            return Enumerable.Empty<string>();
        }

        public IEnumerable<string> GetPossibleChildrenPeripheralLogicalTypes()
        {
            if (AllowedChildrenLogTypes != null)
                return AllowedChildrenLogTypes.Where(Constants.IsPeripheral);

            return Enumerable.Empty<string>();
        }

        #endregion

        /// <summary>
        /// Gets all parsing errors from this LibraryObject and his children
        /// </summary>
        /// <returns>string contains parsing errors of this LibraryObject and his children</returns>
        public string GetMyAndChildrenParsingErrors()
        {
            // Starts from this object's errors, which may be null; null plus a string in C# gives
            // that string. Only direct children are included, not deeper descendants. Errors are
            // joined with no separator.
            var allErrors = ParseErrorsRest;

            foreach (LibraryObject child in Children)
            {
                var childErrors = child.ParseErrorsRest;
                if (!string.IsNullOrEmpty(childErrors))
                    allErrors += childErrors;
            }
            return allErrors;
        }
    }
}
