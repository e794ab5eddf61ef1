/*
 * View model for one element of an export tree, backed by an ExportElementM whose library
 * definition supplies icon, name, property table and the script functions that read configuration
 * data and write PE XML. Values stored in the model's configuration cache through
 * SetConfigurationCache take priority over normal property-path lookup. It also keeps an undoable
 * flag telling whether this element or any descendant has a non-empty value in any property ending
 * in _Active_Users; changes to such properties or to the children trigger a recalculation started
 * from the ExportTreeVM ancestor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using System.Xml;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.Interfaces;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document.Export;
using SafePLC.MVVM.Model.Library.Export;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Browser;

namespace SafePLC.MVVM.ViewModel.Document.Export
{
    class ExportElementVM : ElementObjectVM, IBrowserExportItemVM, IHasHelp
    {
        #region constructors

        public ExportElementVM(ExportElementM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        { }

        #endregion

        #region properties
        
        public ExportElementM ModelAsExportElementM { get { return Model as ExportElementM; } }

        #region browser

        public override ImageSource Icon
        {
            // A missing definition yields no icon.
            get { return (ModelAsExportElementM.GetDefinition() == null) ? null : ModelAsExportElementM.GetDefinition().GetIcon(); }
        }
        public override double IconSize { get { return 16; } }
        
        public override string DefaultNameIDS
        {
            get
            {
                // Name order: the IDP_Name dynamic property if present, which gives null when its
                // value is not a string, then the definition's display name, then the literal
                // NULL.
                if (HasDynamicProperty("IDP_Name"))
                {
                    return this["IDP_Name"] as string;
                }
                var definition = ModelAsExportElementM.GetDefinition();
                if (definition != null)
                {
                    return definition.DisplayName;
                }
                else
                {
                    return "NULL";
                }
            }
        }
        public string BrowserFolderPath
        {
            // Null when the element has no IDP_BrowserFolder property or its value is not a
            // string.
            get { return HasDynamicProperty("IDP_BrowserFolder") ? this["IDP_BrowserFolder"] as string : null; }
        }

        public override bool IsDocSelSetFriendly { get { return true;} }

        IEnumerable<string> _allActiveUsersPropertyids;
        /// <summary>
        /// A sequence of all dynamic property IDs on any level, that end with "_Active_Users" and can have the "CanReadXXX/CanWriteXXX" property.
        /// This is used to determine whether there are any active users for any property.
        /// </summary>
        IEnumerable<string> AllActiveUsersPropertyIds
        {
            get
            {
                // Computed on first access and reused afterwards; an element whose definition is
                // not a LibraryExportElement gets an empty sequence.
                if (_allActiveUsersPropertyids == null)
                {
                    LibraryExportElement lee = ModelAsExportElementM.GetDefinition() as LibraryExportElement;
                    _allActiveUsersPropertyids = lee != null ? lee.Table.GetActiveUsersPropertyIds() : Enumerable.Empty<string>();
                }
                return _allActiveUsersPropertyids;
            }
        }
        //used in XAML
        // ReSharper disable once UnusedMember.Global
        public int CheckmarkIconSize { get { return 16; } }

        bool _isAnyUserActiveForAnyProperty;
        /// <summary>
        /// Whether this element or any of its children have any active user for any property.
        /// Used for the checkmark
        /// </summary>
        public bool IsAnyUserActiveForAnyProperty
        {
            get { return _isAnyUserActiveForAnyProperty; }
            set
            {
                // Returning early on an unchanged value keeps no-op assignments out of the undo
                // history and avoids needless change notifications.
                if (_isAnyUserActiveForAnyProperty == value)
                {
                    return;
                }
                // Old and new values are recorded with Undo before the field changes, so undoing
                // restores the checkmark state.
                Undo.OnChangingField(this, "_isAnyUserActiveForAnyProperty", _isAnyUserActiveForAnyProperty, value);
                _isAnyUserActiveForAnyProperty = value;
                RaisePropertyChanged("IsAnyUserActiveForAnyProperty");
            }
        }
        
        #endregion

        #endregion

        #region methods

        /// <summary>
        /// Interpret the meaning of data from configuration into elementobjectvm
        /// </summary>
        public bool GetDataFromConfiguration(LogicalDeviceVM masterDevice, string configurationName, byte[] configurationData, ConfigurationMapping mapping, ref string error)
        {
            LibraryExportElement libraryExportElement = ModelAsExportElementM.GetDefinition() as LibraryExportElement;
            if (libraryExportElement == null)
            {
                // A missing definition appends to error and fails, whereas an empty function list
                // counts as success.
                error += "Cannot obtain LibraryExportElement from library.";
                return false;
            }
            List<GetDataFromConfigurationFunction> fncts = libraryExportElement.GetDataFromConfigurations; 
            if (!fncts.Any())
            {
                return true;
            }
            // Runs each function that accepts this configuration name, filling its inputs from
            // this element first, and stops at the first one after which error holds text, logging
            // it and returning false.
            foreach (GetDataFromConfigurationFunction fnct in fncts)
            {
                if (fnct != null && fnct.CanBeCalledForConfiguration(configurationName))
                {
                    // Errors from filling inputs go to tmpError and are dropped; only text in
                    // error ends the loop, so text already present on entry fails at the first
                    // matching function.
                    string tmpError = null;
                    PropertyEvaluator.FillInputsForGlobalFunction(this, fnct, ref tmpError);
                    fnct.GetDataFromConfiguration(masterDevice, configurationData, mapping, ref error);
                    if (!string.IsNullOrEmpty(error))
                    {
                        SafePlcApi.Current.Log.AddError(error, false);
                        return false;
                    }
                }
            }
            return true;  
        }

        public ExportTable GetExportTable()
        {
            // Returns the definition's property table, or null after logging when the definition
            // is not a LibraryExportElement.
            LibraryExportElement libraryExportElement = ModelAsExportElementM.GetDefinition() as LibraryExportElement;
            if (libraryExportElement == null)
            {
                SafePlcApi.Current.Log.AddError("Cannot obtain LibraryExportElement from library.");
                return null;
            }
            return libraryExportElement.Table;
        }

        public IEnumerable<BaseProperty> GetActiveUsersDynProperties()
        {
            const string postfix = "_Active_Users";
            // An element without a LibraryElement definition has no such properties.
            LibraryElement libraryElement = ModelAsExportElementM.GetDefinition() as LibraryElement;
            if (libraryElement == null)
            {
                return Enumerable.Empty<BaseProperty>();
            }
            // Selects the values of definition properties whose keys end in _Active_Users; the
            // query is lazy and runs when the caller enumerates it.
            return libraryElement.ElementData.Properties.Where(p => p.Key.EndsWith(postfix)).Select(p => p.Value);
        }
        
        #region export stuff

        public void SetConfigurationCache(string part, object value)
        {
            ModelAsExportElementM.ConfigurationCache[part] = value;
        }

        public override object GetValueFromPropertyPath(string path, out ElementObjectVM owner, out string dynamicPropertyName, bool showAssert)
        {
            // A cached configuration value wins over normal path resolution and has no owner
            // element or dynamic property name, so both out values are null.
            if (ModelAsExportElementM.ConfigurationCache.ContainsKey(path))
            {
                owner = null;
                dynamicPropertyName = null;
                return ModelAsExportElementM.ConfigurationCache[path];
            }
            return base.GetValueFromPropertyPath(path, out owner, out dynamicPropertyName, showAssert);
        }

        /// <summary>
        /// This function WRITES whole rep element TO PE.XML FILE, creates complete element with filled properties, children etc.
        /// </summary>
        public bool WriteToPeXml(LogicalDeviceVM masterDevice, XmlDocument doc, XmlElement parent, ref string error)
        {
            LibraryExportElement libraryExportElement = ModelAsExportElementM.GetDefinition() as LibraryExportElement;
            if (libraryExportElement == null)
            {
                error += "Cannot obtain LibraryExportElement from library.";
                return false;
            }
            // A definition without a PE XML writer succeeds without writing anything.
            if (libraryExportElement.WriteExportElementToPeXml == null)
            {
                return true;
            }
            string tmpError = null;
            // As in GetDataFromConfiguration, input-filling errors are dropped and only text in
            // error, including any present on entry, leads to the logged false result.
            PropertyEvaluator.FillInputsForGlobalFunction(this, libraryExportElement.WriteExportElementToPeXml, ref tmpError);
            libraryExportElement.WriteExportElementToPeXml.WriteExportElementToPeXml(masterDevice, doc, parent, ref error);
            if (!string.IsNullOrEmpty(error))
            {
                SafePlcApi.Current.Log.AddError(error, false);
                return false;
            }
            return true;
        }

        #endregion

        #region UI

        public override void UpdateMyPropertyGrid()
        {
            base.UpdateMyPropertyGrid();

            //Refresh the properties of current document else no change in prop grid i.e. assignment infos won't be refreshed.
            if (IsSelected)
            {
                DocumentVM doc = RootDocument;
                if (doc != null)
                {
                    doc.UpdatePropertyGrid();
                }
            }
        }
        
        /// <summary>
        /// Determines whether this element or any of its children has any active users
        /// </summary>
        public bool RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren()
        {
            // Scanning of this element's own properties stops at the first non-empty value, for
            // example any user text in an _Active_Users property.
            bool val = false;
            foreach (string propId in AllActiveUsersPropertyIds)
            {
                var activeUsers = this[propId] as string;
                if (!string.IsNullOrEmpty(activeUsers))
                {
                    val = true;
                    break;
                }
            }
            // The child call stands left of ||, so every child is refreshed and updates its own
            // flag even after an earlier child returned true.
            bool childrenVal = ChildrenForBrowser.OfType<IBrowserExportItemVM>().Aggregate(false, (current, child) => child.RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren() || current);
            // Assigning through the property records undo and raises notification only when the
            // value changes, and the assigned value is also returned to the parent's aggregate.
            return IsAnyUserActiveForAnyProperty = val || childrenVal;
        }

        public void RefreshIsAnyUserActiveForAnyPropertyOnWholeTree()
        {
            // Hands the recalculation to the nearest ExportTreeVM ancestor so that ancestors'
            // flags reflect this change; without such an ancestor nothing is refreshed.
            ExportTreeVM root = GetFirstAncestorAs<ExportTreeVM>();
            if (root != null)
            {
                root.RefreshIsAnyUserActiveForAnyPropertyOnWholeTree();
            }
        }


        //Meant to catch the changes of the active users in order to refresh the checkmarks
        protected override void OnDynamicPropertyChanged(string propertyName)
        {
            base.OnDynamicPropertyChanged(propertyName);
            // Only a change to one of the cached _Active_Users property IDs triggers the tree-wide
            // refresh.
            if (AllActiveUsersPropertyIds.Any(id => id == propertyName))
            {
                RefreshIsAnyUserActiveForAnyPropertyOnWholeTree();
            }
        }

        protected override void OnChildrenChanged()
        {
            base.OnChildrenChanged();
            // Adding or removing children can change whether any descendant has active users, so
            // the whole tree is recalculated.
            RefreshIsAnyUserActiveForAnyPropertyOnWholeTree();
        }

        #endregion

        #endregion
    }
}
