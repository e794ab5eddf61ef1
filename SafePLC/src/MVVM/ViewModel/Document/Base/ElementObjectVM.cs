/*
 * Wraps an element model as a view model whose properties are read and written by string key
 * through the indexer. Lookup runs through exported property references, then the model's dynamic
 * properties, then subclass logical properties, then reflected CLR properties. A write stores the
 * adapted value, then drives the shared PropertyEvaluator and the per-source notification lists,
 * so dependent properties on other elements are re-evaluated or receive overridden values.
 * UpdateProperties refreshes dependences, values, child array numbering and child overrides down
 * the tree in that order. The class also builds property-grid descriptors, resolves textual
 * property paths and migrates elements whose library version differs.
 */
#pragma warning disable 1591

namespace SafePLC.MVVM.ViewModel.Document.Base
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Input;

    using Core;
    using Core.Commands;
    using Core.Extensions;
    using Core.UndoFw;
    using Library;
    using Model;
    using Model.Document.Properties;
    using static SafePLC.MVVM.Utilities;
    using SafePLC.MVVM.ViewModel.Document.NetworkElements;

    /// <summary>
    /// Serves both the application's grid wrapper and the Xceed property-grid item contract.
    /// Derived types customise it through virtual hooks (GetLogicalDynamicProperty,
    /// ChangeLogicalDynamicProperty, GetValueFromSpecialPropertyPath, UpdateMyPropertyGrid,
    /// ChildrenArrayChildNumberFix), whose base versions do nothing or return false or null.
    /// </summary>
    internal abstract class ElementObjectVM : ObjectVM, IPropertyGridItemWrapper, Xceed.Wpf.Toolkit.PropertyGrid.IPropertyGridItem
    {
        #region Private Members
        /// <summary>
        /// Keyed by reference key. It stays null until the first AddPropertyReference, so every
        /// reader below checks for null before use.
        /// </summary>
        private UndoObservableDictionary<string, PropertyReferenceVM> _propertyReferencesVM;
        /// <summary>
        /// Maps a source property id to the notifications of other elements' properties that depend
        /// on it. The id is a dynamic property id or a static name such as "Name". An entry is
        /// dropped when its list becomes empty or when EvaluateProperty finds the source property
        /// gone. The dictionary is replaced in AddPropertyNotification when MakeCompilationDirty is
        /// false and the dictionary is still empty.
        /// </summary>
        private UndoObservableDictionary<string, UndoObservableCollection<PropertyNotificationVM>> _propertyNofitications = new UndoObservableDictionary<string, UndoObservableCollection<PropertyNotificationVM>>();
        /// <summary>
        /// Shared by every instance. It is true only while the warning box raised by the indexer
        /// setter is open, so a nested set made during that dialog does not open a second box.
        /// </summary>
        public static bool _dialogIsAlreadyShowed = false;

        #endregion Private Members

        #region Construction & Initialization

        public ElementObjectVM(ElementObjectM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        {
            if (modelToViewModelMap == null)
            {
                modelToViewModelMap = new Dictionary<ICloneableObj, IObjectVM>();
                modelToViewModelMap.Add(model, this);
            }

            // Registers each property's library dependences as soon as the element exists.
            // OnLoaded repeats the registration before it evaluates values.
            UpdatePropertyDependences();
        } // ElementObjectVM

        /// <summary>
        /// Defaults to true. A subclass that returns false makes AddPropertyNotification create its
        /// notification dictionary and lists with that flag, which is passed to the undo
        /// collections.
        /// </summary>
        protected virtual bool MakeCompilationDirty
        {
            get
            {
                return true;
            }
        }
        #endregion Construction & Initialization

        #region Public Members
        /// <summary>
        /// Private wrapper over the reference dictionary. The setter reports the old and new
        /// dictionary to the undo framework before assigning, so undo can restore the field.
        /// Assigning the same instance records nothing.
        /// </summary>
        private UndoObservableDictionary<string, PropertyReferenceVM> PropertyReferencesVM
        {
            get 
            {
                return _propertyReferencesVM;
            }

            set
            {
                if (_propertyReferencesVM == value)
                    return;

                Undo.OnChangingField(this, "_propertyReferencesVM", _propertyReferencesVM, value, true, true);
                _propertyReferencesVM = value;
            }
        }

        /// <summary>
        /// Dynamic property of the element object VM
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("DynamicInstanceProperty")]
        public virtual object this[string key]
        {
            // The key may carry suffixes for value validation, tooltip, unit or value list. Each
            // Check call strips its own suffix and reports whether it was present, so the lookups
            // below work on the bare id while the flags choose what is returned.
            get
            {
                bool getValueValidationProperty = ElementObjectM.CheckForValueValidationAndRemoveItFromKey(ref key);
                bool getTooltipProperty = ElementObjectM.CheckForTooltipAndRemoveItFromKey(ref key);
                bool getWithUnit = ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref key);
                bool getValues = ElementObjectM.CheckForValuesAndRemoveItFromKey(ref key);

                // the proeprty reference
                if (PropertyReferenceVM.IsPropertyReferenceName(key))
                {
                    // GetPropertyReference also removes a reference that is no longer valid. An
                    // unknown or invalid reference key reads as null here instead of falling
                    // through to the model or reflection lookups.
                    PropertyReferenceVM propertyReferenceVM = GetPropertyReference(key);
                    if (propertyReferenceVM != null && propertyReferenceVM.IsValid())
                        return propertyReferenceVM.GetValue(getWithUnit, getValueValidationProperty, getTooltipProperty);
                    return null;
                }


                // The model's element data is searched first for a dynamic property with the bare
                // id.
                BaseProperty property = this.ModelAsElementObjectM.ElementData.Property(key);

                object propertyValue;
                // Derived types are asked for a logical dynamic property only when the model has
                // no property of that name. When they decline, lookup falls through to reflection
                // below.
                if (property == null)
                {
                    propertyValue = null;
                    if (GetLogicalDynamicProperty(key, getWithUnit, getValueValidationProperty, getTooltipProperty, ref propertyValue))
                        return propertyValue;
                }

                if (property != null)
                {
                    // The flags are checked in a fixed order: unit, then validation, then tooltip,
                    // then value list. A key carrying both a unit and a validation suffix
                    // therefore returns PropertyGridValue. The value list is returned only for
                    // enum properties; any other property falls back to its plain Value.
                    if (getWithUnit)
                        return property.PropertyGridValue;

                    if (getValueValidationProperty)
                        return property.ValueValidation();

                    if (getTooltipProperty)
                        return property.Tooltip();

                    if (getValues && property is PropertyEnum)
                        return (property as PropertyEnum).GetAllListedLocalizedValues().Values;

                    return property.Value;
                }

                // As a last resort, a public CLR property of the runtime type with exactly this
                // name is read. If there is no match the result is null, so an unknown key reads
                // as null rather than throwing here.
                System.Reflection.PropertyInfo pi = this.GetType().GetProperty(key);
                if (pi == null)
                    return null;

                return pi.GetValue(this, null);
            }

            set
            {
                // The setter strips only the unit suffix. Keys carrying a validation, tooltip or
                // value-list suffix are not recognised as writes.
                bool getWithUnit = ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref key);
                
                // A valid reference forwards the write to the referenced owner and refreshes this
                // element's grid. An unknown or invalid reference falls through to the model
                // lookup with the same key.
                if (PropertyReferenceVM.IsPropertyReferenceName(key))
                {
                    PropertyReferenceVM prop = GetPropertyReference(key);
                    if (prop != null && prop.IsValid())
                    {
                        prop.SetValue(value);

                        // We need to notify the fact that the value changed.
                        UpdateMyPropertyGrid();

                        return;
                    }
                }

                BaseProperty property = this.ModelAsElementObjectM.ElementData.Property(key);
                // With no model property, the write goes to a subclass logical property or else to
                // a reflected CLR property. Either path returns before the adaptation, evaluation
                // and notification steps below, and an unmatched name is ignored.
                if (property == null)
                {
                    if (ChangeLogicalDynamicProperty(key, value))
                        return;

                    System.Reflection.PropertyInfo pi = this.GetType().GetProperty(key);
                    if (pi == null)
                        return;

					pi.SetValue(this, value, null);

                    return;
                }

                if ((property is PropertyInt || property is PropertyFloat))
                {
                    if (value.GetType() != typeof(string) &&
                        value.GetType() != property.Value.GetType())
                    {
                    }
                }
                else if (property is PropertyIcon)
                {
                    if (value.GetType() != typeof(string) && value.GetType() != property.Value.GetType())
                    {
                    }
                }
                else if (value.GetType() != property.Value.GetType())
                {
                }

                // validation adaptation of new values
                string errorMessage = property.ValueAdaptationFunction(ref value, this);
                // ValueAdaptationFunction may replace value by ref and returns a message. A
                // non-empty message shows a warning, but execution continues and the adapted value
                // can still be stored. The static flag suppresses a second box if this setter is
                // re-entered while the box is open.
                if (!string.IsNullOrEmpty(errorMessage) && !_dialogIsAlreadyShowed)
                {
                    _dialogIsAlreadyShowed = true;
                    SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(errorMessage, "IDS_Warning", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    _dialogIsAlreadyShowed = false;
                }

                // If the value is equals, there is any need to set and value or to refresh anything.
                if (property.IsEqualValue(value))
                {
                    // For an equal value, the property is written only when it reports that it is
                    // using its default. Nothing else runs in this case: no evaluation, no
                    // notification and no grid refresh.
                    if (property.IsUsedDefaultValue())
                    {
                        property.Value = value;
                    }

                    // Returning early here keeps an unchanged value from triggering dependents.
                    return;
                }

                // Verifies if we need to write some property.
                // Some element type needs, Control Structure by example.
                RaisePropertyChanging(key, ModelAsElementObjectM[key], ref value);

                // If the value is equals, there is any need to set any value, only to refresh the PropertyGrid.
                if (property.IsEqualValue(value))
                {
                    // Equality is checked a second time because the changing notification passes
                    // value by ref and may replace it. For example, OnPropertyChanging opens a
                    // dialog for the "OpenDialog" value. If the value now equals the stored one,
                    // only the grid is refreshed.
                    if (property.IsUsedDefaultValue())
                    {
                        property.Value = value;
                    }

                    // Forces the update of PropertyGrid, as we honour the specified implementation. 
                    UpdateMyPropertyGrid();

                    return;
                }

                // The value is stored before evaluation so that the evaluator and the dependents
                // read the new value. The property is queued and then evaluated together with the
                // properties depending on it. Only after that are notifications, local updates and
                // the document-wide grid refresh considered.
                property.Value = value;
                // Evaluate all properties that depends of this property
                PropertyEvaluator.Current.AddPropertyToEvaluate(this, key);
                // Evaluate processes the queued property and its dependents; FlagChanged then
                // tells whether the grid needs rebuilding.
                PropertyEvaluator.Current.Evaluate(this, key);

                // builds again the PropertyGrid
                if (PropertyEvaluator.Current.FlagChanged)
                    UpdateMyPropertyGrid();

                // Notify new property value
                NotifyNewPropertyValue(property);

                // Verify the properties that needs to change when this property change
                if (property.LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.UpdateLocalPropertiesOnChange))
                    UpdateLocalProperties();

                // Verify the properties that needs to change when this property change.
                if (property.LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.UpdatePropertyGridOnChange))
                {
                    // Uses special code, i/s. revalidation of all properties where is affected
                    DocumentVM myDocument = RootDocument;
                    // Properties flagged UpdatePropertyGridOnChange refresh the whole document's
                    // grid rather than only this element's. Without a root document the refresh is
                    // skipped.
                    if (myDocument != null)
                        myDocument.UpdatePropertyGrid();
                }
            }
        } // this[]

        /// <summary>
        /// Forwards to the public virtual indexer, so overrides in derived types also govern
        /// property-grid access.
        /// </summary>
        object IPropertyGridItemWrapper.this[string key]
        {
            get
            {
                return this[key];
            }

            set
            {
                this[key] = value;
            }
        }

        /// <summary>
        /// Overrided method to return dynamic properties (this.Object.Properties)
        /// </summary>
        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            // Member access on a dynamic instance goes through the indexer. Returning true means
            // an unknown name reads as null instead of raising a binder error.
            result = this[binder.Name];
            return true;
        }

        /// <summary>
        /// Overrided method to set dynamic properties (this.Object.Properties)
        /// </summary>
        public override bool TrySetMember(System.Dynamic.SetMemberBinder binder, object value)
        {
            // Dynamic assignments also go through the indexer. An unknown name is silently
            // ignored, because the setter returns when no reflected property matches.
            this[binder.Name] = value;
            return true;
        }

        /// <summary>
        /// Retrieves the value of a property with the specified name
        /// </summary>
        public bool GetPropertyValue(string property, ref object value)
        {
            // Existence is checked through the IsPropertyExist override, which tries dynamic
            // properties before the base check. When it returns false, value is left untouched.
            if (IsPropertyExist(property))
            {
                value = this[property];
                return true;
            }
            return false;
        }

        public ElementObjectM ModelAsElementObjectM
        {
            // Direct cast of the base Model, which the constructor receives as an ElementObjectM.
            get { return (ElementObjectM)Model; }
        }

        public string LibraryId
        {
            get
            {
                // Elements without element data have no library id.
                if (ModelAsElementObjectM.ElementData == null)
                    return null;

                return ModelAsElementObjectM.ElementData.LibraryObjectId;
            }
        } // LibraryId
        
        public override string HelpKeyword
        {
            get
            {
                // A missing library definition yields a null help keyword.
                LibraryObject libraryObject = ModelAsElementObjectM.GetDefinition();

                if (libraryObject == null)
                    return null;

                return libraryObject.HelpKeyword;
            }
        }

        /// <summary>
        /// The library browser uses the same id as LibraryId.
        /// </summary>
        public override string LibraryIdForBrowser
        {
            get
            {
                return LibraryId;
            }
        }

        /// <summary>
        /// When the element object VM is loaded some initializations are made.
        /// </summary>
        public override void OnLoaded()
        {
            // Order matters. Dependences are registered first so that evaluation can reach
            // dependents. All properties are then evaluated, and child overrides are applied after
            // that so they can push evaluated values. The base load runs last.
            UpdatePropertyDependences();
            EvaluateProperties();

            UpdatePropertyOverrides();

            base.OnLoaded();
        } // OnLoaded

        /// <summary>
        /// Notify all properties that reference this property to revaluate.
        /// </summary>
        public virtual void NotifyNewPropertyValue(BaseProperty prop)
        {
            // The List for Properies in this element ObjectVM
            UndoObservableCollection<PropertyNotificationVM> listOfNotifications;
            // For each notification registered on this property: dead owners are collected for
            // removal after the loop, override-mode notifications receive the property directly,
            // and all others are queued with the evaluator. The evaluator then runs once over the
            // whole queue.
            if (_propertyNofitications.TryGetValue(prop.Id, out listOfNotifications))
            {
                List<PropertyNotificationVM> listOfNotificationsToRemove = new List<PropertyNotificationVM>();
                // Iterate over the dependences
                foreach (PropertyNotificationVM propNotification in listOfNotifications)
                {
                    // IsAlive becomes false in OnDeleted, so notifications aimed at deleted
                    // elements are pruned here.
                    if (!propNotification.OwnerObjectVM.IsAlive)
                    {
                        // Add the notification to be deleted.
                        listOfNotificationsToRemove.Add(propNotification);
                    }
                    else if (propNotification.OverridePropertyDependence)
                    {
                        propNotification.OverrideProperty(prop);
                    }
                    else
                    {
                        // Add the processing stack.
                        PropertyEvaluator.Current.AddPropertyToEvaluate(propNotification.OwnerObjectVM, propNotification.NameOfPropertyToNotify);
                    }
                }

                // Remove the dependences.
                foreach (PropertyNotificationVM propNotificationRemove in listOfNotificationsToRemove)
                {
                    // Removal happens after iteration, because removing from the collection inside
                    // the foreach would invalidate its enumerator.
                    listOfNotifications.Remove(propNotificationRemove);
                }

                // Remove the decoration if is empty.
                if (listOfNotifications.Count() == 0)
                    _propertyNofitications.Remove(prop.Id);

                // Run the evaluator
                PropertyEvaluator.Current.EvaluateRunFromFirst();

                // Builds again the PropertyGrid
                if (PropertyEvaluator.Current.FlagChanged)
                    UpdateMyPropertyGrid();
            }

            // For data binding
            if (PropertyEvaluator.Current.CallRaisePropertyChanged && !DocumentVM.IsOpening)
            {
                // Change events are raised for the bare id and for each suffixed form (unit, value
                // validation, tooltip), so bindings that use any form refresh. They are skipped
                // while the document is opening or when the evaluator disables them.
                RaisePropertyChanged(prop.Id);
                if (prop.HasUnit)
                    RaisePropertyChanged(prop.IdWithUnit);
                if (prop.ValueValidationCache != null)
                    RaisePropertyChanged(prop.IdWithValueValidation);
                RaisePropertyChanged(prop.IdWithTooltip);
            }
        } // NotifyNewPropertyValue

        /// <summary>
        /// Besides the base name notifications, dependents of the static "Name" property are
        /// re-evaluated or overridden.
        /// </summary>
        public override void RaiseAllNamesProperties()
        {
            base.RaiseAllNamesProperties();
            NotifyNewStaticPropertyValue("Name");
        }

        /// <summary>
        /// Notify all properties that reference this property to revaluate.
        /// </summary>
        public virtual void NotifyNewStaticPropertyValue(string name)
        {
            // The List for Properies in this element ObjectVM
            UndoObservableCollection<PropertyNotificationVM> listOfNotifications;
            // Works like NotifyNewPropertyValue but for a static CLR property. Override-mode
            // notifications receive the reflected value, and no PropertyChanged events are raised
            // here. If no CLR property of that name exists, override notifications receive
            // nothing.
            if (_propertyNofitications.TryGetValue(name, out listOfNotifications))
            {
                List<PropertyNotificationVM> listOfNotificationsToRemove = new List<PropertyNotificationVM>();
                // Iterate over the dependences
                foreach (PropertyNotificationVM propNotification in listOfNotifications)
                {
                    if (!propNotification.OwnerObjectVM.IsAlive)
                    {
                        // Add the notification to be deleted.
                        listOfNotificationsToRemove.Add(propNotification);
                    }
                    else if (propNotification.OverridePropertyDependence)
                    {
                        if (GetType().GetProperty(name) != null)
                            propNotification.OverridePropertyWithValue(GetType().GetProperty(name).GetValue(this, null));
                    }
                    else
                    {
                        // Add the processing stack.
                        PropertyEvaluator.Current.AddPropertyToEvaluate(propNotification.OwnerObjectVM, propNotification.NameOfPropertyToNotify);
                    }
                }

                // Remove the dependences.
                foreach (PropertyNotificationVM propNotificationRemove in listOfNotificationsToRemove)
                {
                    listOfNotifications.Remove(propNotificationRemove);
                }

                // Remove the decoration if is empty.
                if (listOfNotifications.Count() == 0)
                    _propertyNofitications.Remove(name);

                // Run the evaluator
                PropertyEvaluator.Current.EvaluateRunFromFirst();

                // Builds again the PropertyGrid
                if (PropertyEvaluator.Current.FlagChanged)
                    UpdateMyPropertyGrid();
            }
        } // NotifyNewStaticPropertyValue

        /// <summary>
        /// The shared reset command takes its target from its Instance and PropertyName fields, not
        /// from the Execute parameter. Both must be set just before Execute. Afterwards the
        /// property is re-evaluated and its dependents notified.
        /// </summary>
        public void ResetPropertyToDefaultValue(BaseProperty prop)
        {
            (Commands.ResetPropertyValueCommand as ResetPropertyValueCommand).Instance = this;
            (Commands.ResetPropertyValueCommand as ResetPropertyValueCommand).PropertyName = prop.Id;
            // Execute receives null because the target was set on the command itself.
            Commands.ResetPropertyValueCommand.Execute(null);

            EvaluateProperty(prop.Id);
            NotifyNewPropertyValue(prop);
        } // ResetPropertyToDefaultValue

        /// <summary>
        /// Add property notification dependence to other element objectVM that makes reference to one of my properties.
        /// </summary>
        public PropertyNotificationVM AddPropertyNotification(string sourceProperty, ElementObjectVM destinationObjectVM, string destinationProperty, bool overrideProperty = false)
        {
            // Nothing is registered while undo or redo is running, and callers get null. Callers
            // also get null for a deleted destination.
            if (UndoRoot.Current.IsUndoingOrRedoing)
                return null;

            if (destinationObjectVM.IsAlive == false)
                return null;

            // When a subclass opts out of marking compilation dirty, an empty dictionary that
            // carries the true flag is swapped for one created with false. The swap happens only
            // while it is empty, so no registration is lost.
            if (MakeCompilationDirty == false)
            {
                if (_propertyNofitications.MakeCompilationDirty && _propertyNofitications.Count == 0)
                {
                    _propertyNofitications = new UndoObservableDictionary<string, UndoObservableCollection<PropertyNotificationVM>>(true, MakeCompilationDirty);
                }
            }

            PropertyNotificationVM existingPropertyNotificationVM = null;
            // An existing entry is returned when it has the same destination instance (reference
            // equality), the same destination property and the same override mode. A plain
            // notification and an override notification for the same pair can therefore coexist.
            if (_propertyNofitications.ContainsKey(sourceProperty))
            {
                // The List for Properies in this element ObjectVM
                UndoObservableCollection<PropertyNotificationVM> listOfNotification = _propertyNofitications[sourceProperty];

                foreach (PropertyNotificationVM propertyNotificationVM in listOfNotification)
                {
                    if (object.ReferenceEquals(propertyNotificationVM.OwnerObjectVM, destinationObjectVM) &&
                        (propertyNotificationVM.NameOfPropertyToNotify == destinationProperty) && (propertyNotificationVM.OverridePropertyDependence == overrideProperty))
                    {
                        return propertyNotificationVM;
                    }
                }

                // if not found
                existingPropertyNotificationVM = new PropertyNotificationVM(destinationObjectVM, destinationProperty, overrideProperty);
                listOfNotification.Add(existingPropertyNotificationVM);
            }
            else
            {
                // The first registration for a source property creates its list with the same
                // MakeCompilationDirty setting as the dictionary.
                UndoObservableCollection<PropertyNotificationVM> listOfNotification = new UndoObservableCollection<PropertyNotificationVM>(true, MakeCompilationDirty);
                existingPropertyNotificationVM = new PropertyNotificationVM(destinationObjectVM, destinationProperty, overrideProperty);
                listOfNotification.Add(existingPropertyNotificationVM);
                _propertyNofitications.Add(sourceProperty, listOfNotification);
            }

            return existingPropertyNotificationVM;
        } // AddPropertyNotification

        /// <summary>
        /// Verifies if some property exists in current element VM.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            // Strips only the validation and unit suffixes. Subclass logical properties are not
            // considered here; the check covers a reflected CLR property or a model dynamic
            // property.
            ElementObjectM.CheckForValueValidationAndRemoveItFromKey(ref propertyName);
            ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref propertyName);

            if (PropertyReferenceVM.IsPropertyReferenceName(propertyName))
            {
                PropertyReferenceVM prop = GetPropertyReference(propertyName);
                return (prop != null) && prop.HasProperty();
            }

            System.Reflection.PropertyInfo pi = this.GetType().GetProperty(propertyName);
            return ((pi != null) || this.ModelAsElementObjectM.HasDynamicProperty(propertyName));
        } // HasProperty

        /// <summary>
        /// Verifies if some dynamic property exists in current element VM.
        /// </summary>
        public bool HasDynamicProperty(string propertyName)
        {
            // Strips all three suffixes before the check. Unlike HasProperty, CLR properties do
            // not count.
            ElementObjectM.CheckForValueValidationAndRemoveItFromKey(ref propertyName);
            ElementObjectM.CheckForTooltipAndRemoveItFromKey(ref propertyName);
            ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref propertyName);

            if (PropertyReferenceVM.IsPropertyReferenceName(propertyName))
            {
                PropertyReferenceVM prop = GetPropertyReference(propertyName);
                return (prop != null) && prop.HasProperty();
            }

            return ModelAsElementObjectM.HasDynamicProperty(propertyName);
        } // HasDynamicProperty

        /// <summary>
        /// Returns a property (dynamic or not) from current element.
        /// </summary>
        public object GetProperty(string propertyName)
        {
            // May return a referenced property, a PropertyInfo for a CLR property, or the model's
            // dynamic property object, so callers must test the type. A reference key with no
            // matching reference falls through to the lookups below.
            ElementObjectM.CheckForValueValidationAndRemoveItFromKey(ref propertyName);
            ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref propertyName);

            if (PropertyReferenceVM.IsPropertyReferenceName(propertyName))
            {
                PropertyReferenceVM prop = GetPropertyReference(propertyName);

                if (prop != null)
                    return prop.GetProperty();
            }

            System.Reflection.PropertyInfo pi = GetType().GetProperty(propertyName);
            if (pi != null)
                return pi;

            return GetDynamicProperty(propertyName);
        } // GetProperty

        /// <summary>
        /// Returns a dynamic property from the current element.
        /// </summary>
        public object GetDynamicProperty(string propertyName)
        {
            ElementObjectM.CheckForValueValidationAndRemoveItFromKey(ref propertyName);
            ElementObjectM.CheckForTooltipAndRemoveItFromKey(ref propertyName);
            ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref propertyName);

            if (PropertyReferenceVM.IsPropertyReferenceName(propertyName))
            {
                PropertyReferenceVM prop = GetPropertyReference(propertyName);

                if (prop != null)
                    return prop.GetProperty();
            }

            // Resolves only against the model's dynamic properties once any reference key has been
            // handled.
            return ModelAsElementObjectM.Property(propertyName);
        } // GetDynamicProperty

        /// <summary>
        /// Returns the first entry of ElementData.Properties whose key satisfies the predicate and
        /// whose value is a T. When several match, the dictionary's enumeration order decides. It
        /// returns null when nothing matches or the element data is missing.
        /// </summary>
        public T GetDynamicProperty<T>(Predicate<string> propNameMatch) where T : BaseProperty
        {
            // Get the element data
            ElementData elementData = ModelAsElementObjectM.ElementData;
            if (elementData != null)
            {
                // Iterate all element properties
                foreach (KeyValuePair<string, BaseProperty> pair in elementData.Properties)
                {
                    // If the name match 
                    if (propNameMatch(pair.Key) && pair.Value is T)
                        return pair.Value as T;
                }
            }
            return null;
        } // GetDynamicProperty

        #region IPropertyGridItemWrapper members
        /// <summary>
        /// The wrapper is itself the object the property grid edits.
        /// </summary>
        public object Instance
        {
            get { return this; }
        }

        /// <summary>
        /// Returns the list of dynamic properties to be displayed in the property grid control
        /// NOTE: static properties are decorated with BrowseableAttribute(true) and returned by GetStaticPropertyGridProperties()
        /// </summary>
        public virtual List<System.ComponentModel.PropertyDescriptor> GetPropertyGridProperties()
        {
            // Returns null when there is no element data. It returns an empty list when the
            // definition is not a LibraryElement.
            if (this.ModelAsElementObjectM.ElementData == null)
                return null;

            var propertyDescriptors = new List<System.ComponentModel.PropertyDescriptor>();

            var definition = ModelAsElementObjectM.GetDefinition() as LibraryElement;
            if (definition == null)
                return propertyDescriptors;

            // Descriptors from the library definition's categories come first. Each exported
            // reference then gets its own category, labelled with the localized prefix and the
            // owner's name and flagged to show at the end.
            foreach (var propertyGridCategory in definition.LibraryElementData.Categories)
            {
                if (propertyGridCategory.Value is PropertyGridCategory)
                    AddPropertyGridCategory(propertyGridCategory.Value as PropertyGridCategory, ref propertyDescriptors);
            }

            if (PropertyReferencesVM != null)
            {
                // A snapshot is iterated because AddPropertyGridCategory calls
                // GetPropertyReference, which can remove invalid references from this dictionary
                // during the loop.
                foreach (KeyValuePair<string, PropertyReferenceVM> pair in PropertyReferencesVM.ToArray())
                {
                    PropertyReferenceVM reference = pair.Value;

                    string ownerName = SafePLC.Core.LocalizationMgr.GetString("IDS_Exported_Properties_Of") + " " + reference.Owner.Name;
                    var subCategory = new PropertyGridCategory() { DisplayName = ownerName };
                    subCategory.PropertiesIds.Add(new PropertyInCategory() { PropertyId = reference.Key });
                    AddPropertyGridCategory(subCategory, ref propertyDescriptors, showAtTheEnd: true);
                }
            }

            return propertyDescriptors;
        }

        /// <summary>
        /// Recurses depth-first into subcategories before adding this category's own properties, so
        /// nested descriptors precede them in the list. showAtTheEnd is passed down unchanged.
        /// </summary>
        private void AddPropertyGridCategory(PropertyGridCategory category, ref List<System.ComponentModel.PropertyDescriptor> propertyDescriptors, bool showAtTheEnd = false)
        {
            foreach (PropertyGridCategory subCateg in category.SubCategories.OfType<PropertyGridCategory>())
            {
                AddPropertyGridCategory(subCateg, ref propertyDescriptors, showAtTheEnd);
            }

            foreach (PropertyInCategory pic in category.PropertiesIds)
            {
                // An entry is read-only when this element cannot change its properties or when the
                // category marks it read-only.
                bool propertyIsReadOnly = (!CanChangeMyProperties || pic.ReadOnly);
                bool isPropertyReference = false;
                string id = pic.PropertyId;

                BaseProperty propModel = null;
                ElementObjectVM referenceOwner = null;
                ElementObjectVM destinationOwner = null;
                // A reference may resolve to a BaseProperty or to a PropertyInfo. A PropertyInfo
                // becomes a CustomPropertyDescriptor wrapping the owner's own TypeDescriptor
                // entry. A BaseProperty is also made read-only when disabled and gets a
                // DynamicPropertyDescriptor below, with this element as the destination owner.
                if (PropertyReferenceVM.IsPropertyReferenceName(id))
                {
                    PropertyReferenceVM prop = GetPropertyReference(id);

                    if (prop != null)
                    {
                        isPropertyReference = true;
                        propModel = (prop.GetProperty()) as BaseProperty;
                        destinationOwner = this;
                        referenceOwner = prop.Owner;

                        if (propModel == null)
                        {
                            System.Reflection.PropertyInfo pi = prop.GetProperty() as System.Reflection.PropertyInfo;
                            if (pi != null)
                            {
                                System.ComponentModel.PropertyDescriptorCollection props = System.ComponentModel.TypeDescriptor.GetProperties(prop.Owner);
                                System.ComponentModel.PropertyDescriptor origPropertyDescriptor = props[pi.Name];
                                var propertyDescriptor = new CustomPropertyDescriptor(origPropertyDescriptor, referenceOwner, id, LocalizationMgr.GetString(category.DisplayName), true, isPropertyReference, propertyIsReadOnly);

                                propertyDescriptors.Add(propertyDescriptor);
                            }
                        }
                        else
                        {
                            propertyIsReadOnly = propertyIsReadOnly || !propModel.Enable();
                        }
                    }
                }

                // Plain ids, and reference ids that resolved to nothing, are located with
                // GetPropertyOwner. In this class that returns this element only when the id is
                // one of its model properties; derived types may return another element.
                if (referenceOwner == null)
                {
                    referenceOwner = GetPropertyOwner(id);
                    if (referenceOwner != null)
                    {
                        propModel = referenceOwner.GetDynamicProperty(id) as BaseProperty;
                    }
                }

                // Was not found: Somtimes we need to reference the properties inside of children's.
                if (propModel == null &&
                    this is LogicalElementVM)
                {
                    foreach (var child in ChildrenVM.OfType<ElementObjectVM>())
                    {
                        if (child.ModelAsElementObjectM.InstanceId == id)
                        {
                            propertyDescriptors.Add(new ObjectPropertyDescriptor(child, category, propertyIsReadOnly));
                        }
                    }
                }

                // Icon properties and properties whose Visible() is false are not shown.
                if (propModel != null &&
                    !(propModel is PropertyIcon) &&
                    propModel.Visible())
                {
                    // An entry without an id takes the property's own id, in its unit form when it
                    // has a unit. Otherwise "_WITH_UNIT" is appended for unit-bearing properties,
                    // so "IDP_Speed" becomes "IDP_Speed_WITH_UNIT".
                    if (id == null)
                        id = propModel.HasUnit ? propModel.IdWithUnit : propModel.Id;
                    else
                        id = id + (propModel.HasUnit ? "_WITH_UNIT" : "");

                    object pgValue = null;
                    // Unit properties show the unit-formatted default. Others use DefaultValue,
                    // falling back to DefaultDefaultValue when that is null.
                    if (propModel.HasUnit)
                    {
                        pgValue = propModel.DefaultPropertyGridValue();
                    }
                    else
                    {
                        pgValue = propModel.DefaultValue();
                        // Verify the value getting the default value
                        if (pgValue == null)
                            pgValue = propModel.DefaultDefaultValue();
                    }

                    // The validation rule is bound to the owning element and the property's own
                    // id. For a reference, validation therefore runs against the owner rather than
                    // this element.
                    var inputValidationRule = new PropertyInputValidationRule(propModel, new PropertyToEvaluate(referenceOwner, propModel.Id));

                    propertyDescriptors.Add(new DynamicPropertyDescriptor(referenceOwner, id, propModel, category, propertyIsReadOnly, pgValue, inputValidationRule, showAtTheEnd, isPropertyReference, destinationOwner));
                }
            }
        }

        /// <summary>
        /// Returns the static properties of the object (including the decorated with InputDataAttribute, and BrowsableAttribute)
        /// </summary>
        public virtual System.ComponentModel.PropertyDescriptorCollection GetStaticPropertyGridProperties()
        {
            // Every descriptor TypeDescriptor reports for this instance, except the two
            // grid-position properties, is wrapped as a CustomPropertyDescriptor. The wrapper is
            // read-only when this element cannot change its properties.
            bool propertyIsReadOnly = !CanChangeMyProperties;
            System.ComponentModel.PropertyDescriptorCollection propertyDescriptors =
                System.ComponentModel.TypeDescriptor.GetProperties(this);

            var propertyDescriptorList = new List<System.ComponentModel.PropertyDescriptor>();
            foreach (System.ComponentModel.PropertyDescriptor descriptor in propertyDescriptors)
            {
                if (descriptor.Name == "LeftPropertyGrid" || descriptor.Name == "TopPropertyGrid")
                    continue;

                propertyDescriptorList.Add(new CustomPropertyDescriptor(descriptor, this, descriptor.Name, descriptor.Category, false, false, propertyIsReadOnly));
            }

            return new System.ComponentModel.PropertyDescriptorCollection(propertyDescriptorList.ToArray());
        }

        /// <summary>
        /// Exposes the shared export command for binding from the grid.
        /// </summary>
        public ICommand ExportPropertyCommand
        {
            get
            {
                return Commands.ExportPropertyCommand;
                
            }
        }

        /// <summary>
        /// Exposes the shared command that deletes an exported property.
        /// </summary>
        public ICommand DeleteExportedProperty
        {
            get
            {
                return Commands.DeleteExportedPropertyCommand;
            }
        }
        #endregion

        /// <summary>
        /// Returns the element the owns the property <paramref name="propertyName"/>
        /// </summary>
        public virtual ElementObjectVM GetPropertyOwner(string propertyName)
        {
            // In this class ownership is only claimed for an exact key among this element's own
            // model properties.
            if (ModelAsElementObjectM.ElementData.Properties.ContainsKey(propertyName))
            {
                return this;
            }

            return null;
        }

        /// <summary>
        /// This function must be used to notify to the current object that something has
        /// changed on it's property dependences.
        /// </summary>
        public virtual void UpdateProperties(bool withChildrenArrayChildNumberFix = false)
        {
            // Dependences are registered across the whole subtree before any evaluation, so
            // notifications between siblings already exist. Values are then evaluated, child array
            // numbering is fixed only on request, and overrides are applied last.
            UpdatePropertyDependencesInObjectTree();
            UpdatePropertiesInObjectTree();

            if (withChildrenArrayChildNumberFix)
                ChildrenArrayChildNumberFixInObjectTree();

            UpdatePropertyOverridesInObjectTree();
        } // UpdateProperties

        /// <summary>
        /// Runs the full subtree update without renumbering. The indexer setter calls it for
        /// properties flagged UpdateLocalPropertiesOnChange.
        /// </summary>
        public virtual void UpdateLocalProperties()
        {
            UpdateProperties(false);
        } // UpdateLocalProperties

        /// <summary>
        /// Pre-order walk: this element is fixed before its children. Children that are not
        /// ElementObjectVM are skipped along with their descendants.
        /// </summary>
        public void ChildrenArrayChildNumberFixInObjectTree()
        {
            ChildrenArrayChildNumberFix();

            foreach (var obj in ChildrenVM)
            {
                if (obj is ElementObjectVM)
                    ((ElementObjectVM)obj).ChildrenArrayChildNumberFixInObjectTree();
            }
        }

        /// <summary>
        /// No-op hook for derived types that number children-array members.
        /// </summary>
        protected virtual void ChildrenArrayChildNumberFix()
        {
        }

        /// <summary>
        /// For the element VM only, this function Evaluates all properties in the element.
        /// </summary>
        public void EvaluateProperties()
        {
            // Every property is queued without immediate evaluation, and the evaluator then runs
            // once over the whole queue. Dependents found while queuing are still evaluated
            // immediately by EvaluateProperty's own walk.
            if (ModelAsElementObjectM.ElementData == null)
                return;

            foreach (var pair in ModelAsElementObjectM.ElementData.Properties)
            {
                EvaluateProperty(pair.Key, false);
            }

            PropertyEvaluator.Current.EvaluateRunFromFirst();

            // builds again the PropertyGrid
            if (PropertyEvaluator.Current.FlagChanged)
                UpdateMyPropertyGrid();
        }

        /// <summary>
        /// Evalutes a property. 
        /// 
        /// If the property is being notified by some other property, the
        /// notification will NOT be performed and the property will NOT be reevaluated.
        /// This function is used to force the reevaluation of a propety.
        /// </summary>
        /// <param name="propertyName">The name of the property to be evaluated.</param>
        /// <param name="evaluateImmediately">Optional.  If true the property will be evaluated immediately. 
        /// The default is true.</param>
        public void EvaluateProperty(string propertyName, bool evaluateImmediately = true)
        {
            // First Check if property exists
            var existingProperty = ModelAsElementObjectM.ElementData.Properties.ContainsKey(propertyName);

            // When the property no longer exists, its notification list is dropped and no
            // evaluation is queued.
            if (!existingProperty)
            {
                // remove it
                if (_propertyNofitications.ContainsKey(propertyName))
                    _propertyNofitications.Remove(propertyName);

                return;
            }

            // This is used to build a stack of expressions to be evaluated later. 
            // The reason is that we want to stop the double checking of some element.
            bool addPropertyToEvaluate = PropertyEvaluator.Current.AddPropertyToEvaluate(this, propertyName);

            // The dependents walk runs only when AddPropertyToEvaluate returns true and the
            // property has registered notifications. The immediate evaluation at the end runs
            // either way.
            if (addPropertyToEvaluate && _propertyNofitications.ContainsKey(propertyName))
            {
                // The List for Properies in this element ObjectVM
                UndoObservableCollection<PropertyNotificationVM> listOfNotifications;
                listOfNotifications = _propertyNofitications[propertyName];
                List<PropertyNotificationVM> listOfNotificationsToRemove = new List<PropertyNotificationVM>();

                // Iterate over the dependences (This is used, because the NotificationEnabled can be terminated and the foreach exists)
                List<PropertyNotificationVM> listCopy = listOfNotifications.ToList();
                foreach (PropertyNotificationVM propNotification in listCopy)
                {
                    // Dead owners are collected and removed after both passes.
                    if (!propNotification.OwnerObjectVM.IsAlive)
                    {
                        // Add the notification to be deleted.
                        listOfNotificationsToRemove.Add(propNotification);
                    }
                    else
                    {
                        // Override-mode dependents are not re-evaluated here; they receive values
                        // through OverrideProperty in NotifyNewPropertyValue.
                        if (!propNotification.OverridePropertyDependence)
                            propNotification.OwnerObjectVM.EvaluateProperty(propNotification.NameOfPropertyToNotify, true);
                    }
                }

                // if new properties have been added meanwhile then evaluate it as well
                if (listOfNotifications.Count > listCopy.Count)
                    for (int i = listCopy.Count; i < listOfNotifications.Count; ++i)
                        listOfNotifications[i].OwnerObjectVM.EvaluateProperty(listOfNotifications[i].NameOfPropertyToNotify, true);

                // Remove the dependences.
                foreach (PropertyNotificationVM propNotificationRemove in listOfNotificationsToRemove)
                {
                    // Removal runs after both passes so that neither pass has the list changed
                    // under it by these removals.
                    listOfNotifications.Remove(propNotificationRemove);
                }

                // Remove the decoration if is empty.
                if (listOfNotifications.Count() == 0)
                    _propertyNofitications.Remove(propertyName);
            }

            // With immediate evaluation, this property and its dependents are processed now and
            // the grid is rebuilt when the evaluator flags a change.
            if (evaluateImmediately)
            {
                // Evaluates the property and any properties that depends on this one.
                PropertyEvaluator.Current.Evaluate(this, propertyName);
                // Builds again the PropertyGrid
                if (PropertyEvaluator.Current.FlagChanged)
                    UpdateMyPropertyGrid();
            }
        } // EvaluateProperty

        /// <summary>
        /// This function must be used to notify to the current object that something has
        /// changed on it's property dependences.
        /// </summary>
        public void UpdatePropertiesInObjectTree()
        {
            // Pre-order: this element's properties are evaluated, then each ElementObjectVM child
            // recurses. Other children and their descendants are not visited.
            EvaluateProperties();

            foreach (var obj in ChildrenVM)
            {
                if (obj is ElementObjectVM)
                    ((ElementObjectVM)obj).UpdatePropertiesInObjectTree();
            }
        } // UpdatePropertiesInObjectTree

        public void UpdatePropertyDependencesInObjectTree()
        {
            // Pre-order registration over ElementObjectVM children only, as in the other tree
            // walks.
            UpdatePropertyDependences();

            foreach (var obj in ChildrenVM)
            {
                if (obj is ElementObjectVM)
                    ((ElementObjectVM)obj).UpdatePropertyDependencesInObjectTree();
            }
        }

        public void UpdatePropertyOverridesInObjectTree()
        {
            // Applies this element's child overrides before those of its descendants.
            UpdatePropertyOverrides();

            foreach (var obj in ChildrenVM)
            {
                if (obj is ElementObjectVM)
                    ((ElementObjectVM)obj).UpdatePropertyOverridesInObjectTree();
            }
        } // UpdatePropertyOverridesInObjectTree

        /// <summary>
        /// Register the dependencies of the Current Object (ElementObjectVM)
        /// </summary>
        public void UpdatePropertyDependences()
        {
            // For each property that has a library definition, the library property registers the
            // notifications for its dependences against this element under that key. Properties
            // without a LibraryProperty are skipped, and nothing happens without element data.
            if (ModelAsElementObjectM.ElementData != null)
            {
                foreach (var pair in ModelAsElementObjectM.ElementData.Properties)
                {
                    if (pair.Value.LibraryProperty != null)
                        pair.Value.LibraryProperty.UpdateNofitications(this, pair.Key);
                }
            }
        } // UpdatePropertyDependences

        /// <summary>
        /// Update all properties of on Current Element Object VM. It merger all children's informations.
        /// </summary>
        public void UpdatePropertyOverrides()
        {
            // Every child category is combined with every ElementObjectVM child. The per-pair
            // method filters by InstanceId, so only the matching children receive a category's
            // overrides.
            var definition = ModelAsElementObjectM.GetDefinition() as LibraryElement;
            if (definition == null)
                return;

            List<ChildCategory> listOfChildCategories = definition.GetAllChildCategories();
            foreach (ChildCategory childCategory in listOfChildCategories)
            {
                foreach (var obj in ChildrenVM)
                {
                    if (obj is ElementObjectVM)
                    {
                        UpdatePropertyOverridesForChildAndCategory(obj as ElementObjectVM, childCategory);
                    }
                }
            }
        } // UpdatePropertyOverrides

        /// <summary>
        /// Update the properties for a single Child
        /// </summary>
        public void UpdatePropertyOverridesForChild(ElementObjectVM child)
        {
            // A null child is ignored, as is an element whose definition is not a LibraryElement.
            if (child == null)
                return;

            var definition = ModelAsElementObjectM.GetDefinition() as LibraryElement;
            if (definition == null)
                return;

            List<ChildCategory> listOfChildCategories = definition.GetAllChildCategories();
            foreach (ChildCategory childCategory in listOfChildCategories)
            {
                UpdatePropertyOverridesForChildAndCategory(child, childCategory);
            }
        } // UpdatePropertyOverridesForChild

        /// <summary>
        /// Update properties of a child with a especified category.
        /// </summary>
        public void UpdatePropertyOverridesForChildAndCategory(ElementObjectVM childElementObjectVM, SafePLC.MVVM.Model.ChildCategory childCategory)
        {
            // Only a child whose InstanceId equals the category id is affected. For a
            // children-array category the child's order number selects overrides. With order 2,
            // overrides indexed -1 and 2 apply but 1 does not. Otherwise, or when the child has no
            // order property, childOrderNumber stays -1 and every override applies.
            if (childElementObjectVM.ModelAsElementObjectM.InstanceId == childCategory.Id)
            {
                int childOrderNumber = -1;
                if (childCategory is ChildrenArrayCategory)
                {
                    if (childElementObjectVM.HasDynamicProperty("IDP_ChildrenArrayProp_OrderNumber"))
                        childOrderNumber = (int)childElementObjectVM["IDP_ChildrenArrayProp_OrderNumber"];
                }

                foreach (var prop in childCategory.OverrideProps)
                {
                    if ((childOrderNumber < 0) || (prop.Index < 0) || (prop.Index == childOrderNumber))
                        OverrideProperty(childElementObjectVM, prop);
                }
            }
        } // UpdatePropertyOverridesForChildAndCategory

        /// <summary>
        /// Update property dependences of a single property
        /// </summary>
        public void UpdatePropertyDependence(string propertyName)
        {
            // Registers the dependences of one property. It does nothing when element data is
            // missing or the name is unknown.
            BaseProperty prop;
            if ((ModelAsElementObjectM.ElementData != null) && ModelAsElementObjectM.ElementData.Properties.TryGetValue(propertyName, out prop))
            {
                prop.LibraryProperty.UpdateNofitications(this, propertyName);
            }
        }

        /// <summary>
        /// Retrives the element VM that is pointed with the current property path
        /// </summary>
        /// <param name="path">The property path to seek the element</param>
        /// <param name="restPath">The path that rests from the search</param>
        /// <param name="showAssert">If true, Asserts are displayed in cases of errors.</param>
        /// <returns>The element linked with the current path</returns>
        public virtual ElementObjectVM GetElementObjectFromPropertyPath(string path, out string restPath, bool showAssert)
        {
            // Prefixes are tested with IndexOf == 0, which means "starts with". "Parent." is
            // stripped and the rest is resolved from the parent. For example,
            // "Parent.Parent.IDP_X" yields the grandparent with rest "IDP_X". An empty remainder,
            // or a parent that is not an element, yields null.
            if (path.IndexOf("Parent.") == 0)
            {
                // Go to Parent
                string pathToParent = path.Substring("Parent.".Length);
                if (string.IsNullOrEmpty(pathToParent))
                {
                    restPath = null;
                    return null;
                }

                // The Parent
                ElementObjectVM obj = ParentVM as ElementObjectVM;
                if (obj == null)
                {
                    restPath = null;
                    return null;
                }

                return obj.GetElementObjectFromPropertyPath(pathToParent, out restPath, showAssert);
            }
            else if (path.IndexOf("Children[") == 0)
            {
                // Get the child number
                string restTempPath;
                // "Children[key].rest" matches key against each child's InstanceId and takes the
                // first match. "Children[Motor].IDP_Speed" searches for "Motor" and continues with
                // "IDP_Speed" there.
                string key = ExtractKeyFromPropertyPath(path, showAssert, out restTempPath);
                if (key == null)
                {
                    restPath = null;
                    return null;
                }

                // The Children
                ObjectVM obj = ChildrenVMReadOnly.FirstOrDefault(objInternal =>
                    (objInternal.Model is ElementObjectM) && ((ElementObjectM)objInternal.Model).InstanceId == key);

                if (obj != null && obj is ElementObjectVM)
                {
                    return (obj as ElementObjectVM).GetElementObjectFromPropertyPath(restTempPath, out restPath, showAssert);
                }

                restPath = null;
                return null;
            }
            else if (path.IndexOf("ChildrenArrayChild[") == 0)
            {
                // Get the child number
                string restTempPath;
                string key = ExtractKeyFromPropertyPath(path, showAssert, out restTempPath);
                if (key == null)
                {
                    restPath = null;
                    return null;
                }

                // Needs to separate the array name from the order number
                int indexOfComma = key.IndexOf(',');
                // The key must contain a comma with text on both sides. "Axis,3" splits into id
                // "Axis" and order text "3"; "Axis," or ",3" yields null.
                if (indexOfComma == -1 || indexOfComma == 0 || indexOfComma + 1 >= key.Length)
                {
                    restPath = null;
                    return null;
                }

                string propertyId = key.Substring(0, indexOfComma);
                string valueToCompare = key.Substring(indexOfComma + 1);
                int orderNumber;

                // Non-numeric order text ends the search with null.
                if (!int.TryParse(valueToCompare, out orderNumber))
                {
                    restPath = null;
                    return null;
                }

                // The Children
                foreach (var childObj in ChildrenVM.OfType<ElementObjectVM>())
                {
                    // A child matches when its InstanceId equals the id and its integer
                    // order-number property equals the parsed number. Children without that
                    // property are passed over.
                    if (propertyId == childObj.ModelAsElementObjectM.InstanceId)
                    {
                        PropertyInt property = childObj.ModelAsElementObjectM.Property("IDP_ChildrenArrayProp_OrderNumber") as PropertyInt;
                        if (property != null && orderNumber == (int)property.Value)
                        {
                            return childObj.GetElementObjectFromPropertyPath(restTempPath, out restPath, showAssert);
                        }
                    }
                }

                restPath = null;
                return null;
            }
            else if (path.IndexOf("GlobalNetwork[") == 0)
            {
                // Get the Element Valuefrom same line in global network
                string restTempPath;
                string key = ExtractKeyFromPropertyPath(path, showAssert, out restTempPath);
                if (key == null)
                {
                    restPath = null;
                    return null;
                }

                // "GlobalNetwork[key]" searches the direct children of the nearest LogicalTreeVM
                // ancestor for the first element whose model's definition id equals key. The
                // null-conditionals skip non-element children and missing definitions.
                var logicalTree = this.GetFirstAncestorAs<LogicalTreeVM>(false, null);
                if (logicalTree == null)
                {
                    restPath = null;
                    return null;
                }

                var obj = logicalTree.ChildrenVMReadOnly.FirstOrDefault(objInternal =>
                    (objInternal.Model as ElementObjectM)?.GetDefinition()?.Id == key);

                if (obj != null && obj is ElementObjectVM)
                {
                    return (obj as ElementObjectVM).GetElementObjectFromPropertyPath(restTempPath, out restPath, showAssert);
                }

                restPath = null;
                return null;
            }
            else
            {
                // Any other path targets this element, and the whole path is returned as the rest.
                restPath = path;
                return this;
            }
        } // GetElementObjectFromPropertyPath

        /// <summary>
        /// Retrieves the property pointed by the specified path, and the owner object.
        /// </summary>
        public virtual SafePLC.MVVM.Model.BaseProperty GetPropertyFromPropertyPath(string path, out ElementObjectVM owner, bool showAssert = false)
        {
            string innerPath;
            // The rest is used whole as the property id. A trailing member such as ".Visible" is
            // not split off here as it is in GetValueFromPropertyPath.
            owner = GetElementObjectFromPropertyPath(path, out innerPath, showAssert);

            if (owner == null || string.IsNullOrEmpty(innerPath))
                return null;

            return owner.ModelAsElementObjectM.ElementData.Property(innerPath);
        } // GetPropertyFromPropertyPath

        /// <summary>
        /// Retrieves the value of a special property pointed by the specified path, and the owner object, and the dynamic property name that is being evaluated.
        /// </summary>
        /// <param name="path">The path of the property.</param>
        /// <param name="owner">The owner element of the property.</param>
        /// <param name="dynamicPropertyName">The dynamic property name.</param>
        /// <param name="showAssert">Displays assert in cases of errros in the property path.</param>
        /// <returns>The special property value.</returns>
        protected virtual object GetValueFromSpecialPropertyPath(string path, out ElementObjectVM owner, out string dynamicPropertyName, bool showAssert)
        {
            // This class has no special paths; derived types may resolve them and set the owner
            // and name.
            owner = null;
            dynamicPropertyName = null;
            return null;
        } // GetValueFromSpecialPropertyPath

        /// <summary>
        /// Retrieves the value of a property pointed by the specified path, and the owner object, and the dynamic property name that is being evaluated.
        /// </summary>
        /// <param name="path">The path of the property.</param>
        /// <param name="owner">The owner element of the property.</param>
        /// <param name="dynamicPropertyName">The dynamic property name.</param>
        /// <param name="showAssert">Displays assert in cases of errros in the property path.</param>
        /// <returns>The property value.</returns>
        public virtual object GetValueFromPropertyPath(string path, out ElementObjectVM owner, out string dynamicPropertyName, bool showAssert)
        {
            string innerPath;
            // Asserts are off for this first resolution. If no owner is found, this element's
            // special-path handler gets the full path with the caller's assert flag.
            owner = GetElementObjectFromPropertyPath(path, out innerPath, false);

            if (owner == null)
            {
                object value = GetValueFromSpecialPropertyPath(path, out owner, out dynamicPropertyName, showAssert);
                if (value != null)
                    return value;

                dynamicPropertyName = null;
                return null;
            }

            // Only the first dot separates the name from the member. "IDP_Speed.Maximum" gives
            // name "IDP_Speed" and member "Maximum"; without a dot the member is null.
            int indexOfPoint = innerPath.IndexOf('.');

            string restTempPath;
            if (indexOfPoint != -1)
            {
                dynamicPropertyName = innerPath.Substring(0, indexOfPoint);
                restTempPath = innerPath.Substring(indexOfPoint + 1);
            }
            else
            {
                dynamicPropertyName = innerPath;
                restTempPath = null;
            }

            if (string.IsNullOrEmpty(dynamicPropertyName))
            {
                owner = null;
                dynamicPropertyName = null;
                return null;
            }

            // Verifies if is property, method ...
            bool withUnit = ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref dynamicPropertyName);

            // The unit suffix was stripped from the name just before. With no member, the unit
            // form returns PropertyGridValue and the plain form returns Value.
            BaseProperty property = owner.ModelAsElementObjectM.ElementData.Property(dynamicPropertyName);
            if (property != null)
            {
                if (string.IsNullOrEmpty(restTempPath))
                {
                    if (withUnit)
                        return property.PropertyGridValue;

                    return property.Value;
                }
                else
                {
                    // Recognised members return the property's visibility, enable state,
                    // validation, cached validation result, default, minimum, maximum, unit, table
                    // row or column count, the property object or its localized display name. An
                    // unknown member returns null.
                    if (restTempPath == "Visible")
                        return property.Visible();
                    else if (restTempPath == "Enable")
                        return property.Enable();
                    else if (restTempPath == "ValueValidation")
                        return property.ValueValidation();
                    else if (restTempPath == "ValidationResult")
                        return property.ValidationResultCache;
                    else if (restTempPath == "DefaultValue")
                        return property.DefaultValue();
                    else if (restTempPath == "Minimum")
                    {
                        // Minimum, Maximum and Unit exist only as caches on int and float
                        // properties; other types give null.
                        if (property is PropertyInt)
                            return (property as PropertyInt).MinimumCache;
                        else if (property is PropertyFloat)
                            return (property as PropertyFloat).MinimumCache;
                        else
                            return null;
                    }
                    else if (restTempPath == "Maximum")
                    {
                        if (property is PropertyInt)
                            return (property as PropertyInt).MaximumCache;
                        else if (property is PropertyFloat)
                            return (property as PropertyFloat).MaximumCache;
                        else
                            return null;
                    }
                    else if (restTempPath == "Unit")
                    {
                        if (property is PropertyInt)
                            return (property as PropertyInt).UnitCache;
                        else if (property is PropertyFloat)
                            return (property as PropertyFloat).UnitCache;
                        else
                            return null;
                    }
                    else if (restTempPath == "RowCount")
                    {
                        if (property is PropertyTable)
                            return (property as PropertyTable).RowCount;
                    }
                    else if (restTempPath == "ColumnCount")
                    {
                        if (property is PropertyTable)
                            return (property as PropertyTable).ColumnCount;
                    }
                    else if (restTempPath == "Object")
                        return property;
                    else if (restTempPath == "DisplayName")
                        return LocalizationMgr.GetString(property.LibraryProperty.DisplayName);
                    else
                        return null;
                }
            }

            // Verifica se é uma propriedade normal
            System.Reflection.PropertyInfo pi = owner.GetType().GetProperty(dynamicPropertyName);
            // For a CLR property the name is cleared, so callers can tell the value does not come
            // from a dynamic property.
            if (pi != null)
            {
                dynamicPropertyName = null;
                return pi.GetValue(owner, null);
            }

            // Finally the owner's special-path handler gets the inner path and may replace both
            // the owner and the name.
            object specialValue = owner.GetValueFromSpecialPropertyPath(innerPath, out owner, out dynamicPropertyName, showAssert);
            if (specialValue != null)
                return specialValue;

            dynamicPropertyName = null;
            return null;
        } // GetValueFromPropertyPath

        public bool HasPropertyReference(string key)
        {
            // True only for a reference that exists and is still valid, since GetPropertyReference
            // removes invalid ones.
            return (GetPropertyReference(key) != null);
        }
        public bool HasPropertyReference(ElementObjectVM propOwner, string propId)
        {
            // Asks the model whether a reference to that owner's property is recorded.
            return this.ModelAsElementObjectM.HasPropertyReference(propOwner.ModelAsElementObjectM, propId);
        }

        public bool AddPropertyReference(ElementObjectVM propOwner, string propId)
        {
            // The dictionary is created lazily through the undo-recording setter.
            if (PropertyReferencesVM == null)
                PropertyReferencesVM = new UndoObservableDictionary<string, PropertyReferenceVM>();

            // The unit suffix is stripped so the reference targets the base id.
            ElementObjectM.CheckForUnitAndRemoveUnitFromKey(ref propId);

            // If the given element delegates ownership of the property, the reference is made
            // against the actual owner; otherwise against the element passed in.
            var ecPropOwner = propOwner.GetPropertyOwner(propId);
            if (ecPropOwner == null)
                ecPropOwner = propOwner;

            PropertyReferenceM newReference = this.ModelAsElementObjectM.AddPropertyReference(ecPropOwner.ModelAsElementObjectM, propId);

            // The view-model entry is added only when its key is not yet present, so repeated
            // calls do not duplicate it. The result is true whenever the model produced a
            // reference.
            if (newReference != null && !PropertyReferencesVM.ContainsKey(newReference.Key))
            {
                PropertyReferenceVM prop = new PropertyReferenceVM(newReference.Key, ecPropOwner, propId);
                PropertyReferencesVM.Add(newReference.Key, prop);
            }

            return newReference != null;
        }

        public virtual bool RemovePropertyReference(string key)
        {
            // Unknown keys return false. The model reference is removed only when the view model
            // held the key.
            if (PropertyReferencesVM == null || !PropertyReferencesVM.ContainsKey(key))
                return false;

            bool removed = PropertyReferencesVM.Remove(key);
            this.ModelAsElementObjectM.RemovePropertyReference(key);
            return removed;
        }

        public virtual PropertyReferenceVM GetPropertyReference(string key)
        {
            if (PropertyReferencesVM == null)
                return null;

            // Names that are not reference names are rejected before any lookup.
            if (!PropertyReferenceVM.IsPropertyReferenceName(key))
                return null;

            PropertyReferenceVM prop;
            if (PropertyReferencesVM.TryGetValue(key, out prop))
            {
                // Verify if it is valid
                if (!prop.IsValid())
                {
                    // Removes it if not.
                    RemovePropertyReference(key);
                    // An invalid reference is removed from both the view model and the model
                    // during this lookup, so even a read can change state.
                    return null;
                }
                else
                    return prop;
            }

            return null;
        }

        public override void ResolveViewModelReferences(Dictionary<Core.ICloneableObj, IObjectVM> modelToViewModelMap)
        {
            // After base resolution, view-model references are rebuilt from the model's stored
            // references by finding each owner's view model in the document. Owners that cannot be
            // found are skipped.
            base.ResolveViewModelReferences(modelToViewModelMap);

            DocumentVM document = RootDocument;
            ElementObjectM innerModel = ModelAsElementObjectM;

            IEnumerable<PropertyReferenceM> propertyReferencesM = innerModel.PropertyReferencesMReadOnly;
            if (propertyReferencesM != null)
            {
                foreach (var prop in propertyReferencesM)
                {
                    // Resolve the view model
                    ElementObjectVM ownerVM = (ElementObjectVM)document.GetDescendantByModel(prop.Owner);

                    // AddPropertyReference resolves the actual owner and ignores keys already
                    // present.
                    if (ownerVM != null)
                        AddPropertyReference(ownerVM, prop.PropertyId);
                }
            }

        }

        #endregion Public Members

        public override void RefreshState(bool iterateOverChildren = true)
        {
            // When any property has a non-empty cached validation result, the element is marked
            // bad and the base refresh, including its children, is not run.
            bool error = ModelAsElementObjectM.ElementData.Properties.Any(t => !string.IsNullOrEmpty(t.Value.ValidationResultCache));

            if (error == true)
            {
                IsInBadState = true;
                return;
            }

            base.RefreshState(iterateOverChildren);
        }

        /// <summary>
        /// Returns the validation results of properties and children.
        /// </summary>
        internal virtual string GetValidationResults(bool iterateOverChildren = true)
        {
            // Children come first: each child's full result is taken recursively, trimmed, and
            // empty results dropped. Own lines follow as "DisplayName: message", such as "Speed:
            // out of range", with the display name localized.
            var sb = new StringBuilder();
            if(iterateOverChildren)
            {
                var children = ChildrenVM.Where(t => t is ElementObjectVM);
                var childrenValidations = children.Select(t => ((ElementObjectVM)t).GetValidationResults().Trim()).Where(t => !string.IsNullOrEmpty(t)).ToArray();
                if (childrenValidations.Any())
                    sb.AppendLine(string.Join(Environment.NewLine, childrenValidations));
            }
            var validations = ModelAsElementObjectM.ElementData.Properties.Where(t => !string.IsNullOrEmpty(t.Value.ValidationResultCache)).Select(t => string.Format("{0}: {1}", LocalizationMgr.GetString(t.Value.DisplayName), t.Value.ValidationResultCache)).ToArray();
            if (validations.Any())
                sb.AppendLine(string.Join(Environment.NewLine, validations));
            return sb.ToString();
        } // GetValidationResults

        public virtual bool OverrideProperty(ElementObjectVM childElementObjectVM, PropertyOverrideXmlData propertyOverrideXmlData)
        {
            // The destination must exist on the child. A string naming a property of this element
            // links the two through an override notification. A string starting with "IDP_" that
            // matches nothing returns false. Any other value is converted as a fixed value.
            // "IDP_Gain" links when present; "5" becomes a fixed value.
            ElementObjectM childElementObjectM = childElementObjectVM.ModelAsElementObjectM;
            BaseProperty destinationProp = childElementObjectM.ElementData.Property(propertyOverrideXmlData.PropertyId);
            if (destinationProp == null)
                return false;

            if (propertyOverrideXmlData.NewValue is string)
            {
                // try to override property with a property in this elemnt data
                BaseProperty sourceProp = ModelAsElementObjectM.ElementData.Property(propertyOverrideXmlData.NewValue as string);
                if (sourceProp != null)
                {
                    var notification = AddPropertyNotification(sourceProp.Id, childElementObjectVM, destinationProp.Id, true);
                    // A null notification, from undo or redo or a deleted child, means the
                    // override is not applied.
                    if (notification != null)
                    {
                        if (!sourceProp.IsEvaluated)
                        {
                            // An unevaluated source is evaluated through its owner first, so the
                            // value can be pushed right away.
                            var sourceOwner = GetPropertyOwner(sourceProp.Id);
                            if (sourceOwner != null)
                                sourceOwner.EvaluateProperty(sourceProp.Id, true);
                        }

                        if (sourceProp.IsEvaluated)
                            notification.OverrideProperty(sourceProp);

                        return true;
                    }

                    return false;
                }
                else if ((propertyOverrideXmlData.NewValue as string).IndexOf("IDP_") == 0)
                {
                    return false;
                }
            }

            return OverridePropertyWithFixedValue(childElementObjectVM, destinationProp, propertyOverrideXmlData.NewValue);
        } // OverrideProperty

        /// <summary>
        /// Return dynamic properties not added to ElementM.
        /// </summary>
        protected virtual bool GetLogicalDynamicProperty(string propertyName, bool withUnit, bool valueValidation, bool tooltip, ref object value)
        {
            // Base has no logical properties; false lets the indexer continue with reflection.
            return false;
        } // GetLogicalDynamicProperty

        /// <summary>
        /// Sets the value of logical dynamic properties not added to ElementM.
        /// </summary>
        protected virtual bool ChangeLogicalDynamicProperty(string propertyName, object value)
        {
            // Returning false lets the setter continue with a reflected CLR property.
            return false;
        } // ChangeLogicalDynamicProperty

        protected override bool IsPropertyExist(string propertyName)
        {
            // Dynamic properties and references count first, then whatever the base type reports.
            if (HasDynamicProperty(propertyName))
                return true;

            return base.IsPropertyExist(propertyName);
        } // IsPropertyExist

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // No hook runs during undo or redo.
            if (UndoRoot.Current.IsUndoingOrRedoing)
                return;

            // The hook runs only for names that HasDynamicProperty accepts and that
            // ElementObjectM.CheckForDynamicProperty rejects.
            if (HasDynamicProperty(propertyName) && !ElementObjectM.CheckForDynamicProperty(propertyName))
            {
                OnDynamicPropertyChanged(propertyName);
            }
        } // OnPropertyChanged

        protected virtual void OnDynamicPropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// No-op here; derived types rebuild their grid when the evaluator flags a change.
        /// </summary>
        public virtual void UpdateMyPropertyGrid()
        {
        }

        /// <summary>
        /// Returns the library element VM from the Logical Tree.
        /// </summary>
        /// <returns>The library element VM or null if the current element vm is not present in logical tree</returns>
        public LibraryObjectVM GetLibraryObjectVM()
        {
            // Looks up the library view model by the element's definition id in the main view
            // model's library.
            return SafePlcApi.Current.MainVM.LibraryVM.GetLibraryObject(ModelAsElementObjectM.GetDefinition().Id);
        } // GetLibraryObjectVM

        protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
        {
            // A dialog property set to the string "OpenDialog" opens its dialog helper with the
            // property's data definition, id, localized name and this element's icon.
            base.OnPropertyChanging(propertyName, originalValue, ref newValue);

            if (ModelAsElementObjectM.ElementData.Property(propertyName) == null)
                return;

            BaseProperty prop = ((ElementObjectM)this.Model).Property(propertyName);
            if (prop is PropertyDialog && (string)newValue == "OpenDialog")
            {
                PropertyDialogHelper helper = new PropertyDialogHelper(((PropertyDialog)prop).ProvidedDataDef, this, prop.Id, LocalizationMgr.GetString(prop.DisplayName), this.Icon);

                helper.ShowDialog();
            }
        } // OnPropertyChanging

        protected override void BeforeDelete()
        {
            // The bad-state flag is cleared before the base deletion runs.
            IsInBadState = false;
            base.BeforeDelete();
        } // BeforeDelete

        protected override void OnDeleted()
        {
            base.OnDeleted();

            // Once cleared, notification walks drop entries targeting this element and
            // AddPropertyNotification refuses it as a destination.
            IsAlive = false;
        } // OnDeleted

        protected override bool BeforeMigrate()
        {
            // Migration runs only when the base allows it and the stored version differs from the
            // definition's.
            return base.BeforeMigrate() && NeedsMigration();
        } // BeforeMigrate

        protected override bool DoMigrate()
        {
            foreach (var pair in ModelAsElementObjectM.ElementData.Properties)
            {
                // Each property's migration function gets the version stored before migration;
                // AfterMigrate updates it only afterwards.
                pair.Value.MigrationFunction(ModelAsElementObjectM.Version, this);
            }

            return true;
        }

        private bool NeedsMigration()
        {
            var definition = ModelAsElementObjectM.GetDefinition() as LibraryElement;
            if (definition == null)
                return false;

            int newElementVersion = definition.Version;
            int elementVersion = ModelAsElementObjectM.Version;

            // Any difference counts, whether the stored version is older or newer than the
            // library's.
            return (elementVersion != newElementVersion);
        } // NeedsMigration

        protected override void AfterMigrate()
        {
            base.AfterMigrate();

            var definition = ModelAsElementObjectM.GetDefinition() as LibraryElement;
            if (definition == null)
                return;

            // Stamps the definition's version so the next check finds nothing to migrate.
            ModelAsElementObjectM.Version = definition.Version;
        } // AfterMigrate

        #region Static Utils Methods
        /// <summary>
        /// Extract the key and path of the specified path.
        /// </summary>
        /// <param name="path">The path URI.</param>
        /// <param name="showAssert">Displays assert in cases of errros in the property path.</param>
        /// <param name="restTempPath">The rest temp path.</param>
        /// <returns>The key.</returns>
        public static string ExtractKeyFromPropertyPath(string path, bool showAssert, out string restTempPath)
        {
            // Uses the first "[", the first "]" and the first "." in the path.
            // "Children[Motor].IDP_Speed" has "[" at 8, "]" at 14 and "." at 15, giving key
            // "Motor" and rest "IDP_Speed".
            int indexOfInit = path.IndexOf("[");
            int indexOfEnd = path.IndexOf("]");
            int indexOfPoint = path.IndexOf(".");

            if (indexOfInit == -1)
            {
                restTempPath = null;
                return null;
            }

            if (indexOfEnd == -1)
            {
                restTempPath = null;
                return null;
            }

            // Empty brackets, as in "Children[]", give a key length of zero and a null result.
            if (indexOfEnd - indexOfInit - 1 <= 0)
            {
                restTempPath = null;
                return null;
            }

            // A dot with text after it is required, so "Children[Motor]" alone yields null.
            if (indexOfPoint == -1 ||
                indexOfPoint + 1 >= path.Length)
            {
                restTempPath = null;
                return null;
            }

            restTempPath = path.Substring(indexOfPoint + 1);

            return path.Substring(indexOfInit + 1, indexOfEnd - indexOfInit - 1);
        } // ExtractKeyFromPropertyPath

        /// <summary>
        /// Overrides a property with a fixed value. If the object destination property is unsupported the method returns false.
        /// </summary>
        /// <param name="owner">The owner of the property.</param>
        /// <param name="destinationProp">The destination property.</param>
        /// <param name="newValue">The new Value.</param>
        /// <returns>Retruns true if the property have been overrided, otherwise returns false.</returns>
        public static bool OverridePropertyWithFixedValue(ElementObjectVM owner, BaseProperty destinationProp, object newValue)
        {
            // Values are converted by destination type and written through the owner's indexer, so
            // adaptation, evaluation and notifications all apply. Non-bool input goes through
            // Convert.ToBoolean on its text, which accepts "True" or "false" in any case and
            // throws FormatException for other text.
            if (destinationProp is PropertyBool)
            {
                if (newValue is bool)
                    owner[destinationProp.Id] = newValue;
                else
                    owner[destinationProp.Id] = Convert.ToBoolean(newValue.ToString());
            }
            else if (destinationProp is PropertyEnum)
            {
                // Enum properties receive the value's text form.
                owner[destinationProp.Id] = newValue.ToString();
            }
            else if (destinationProp is PropertyInt)
            {
                int intValue;
                // The text is parsed with the project's integer-or-hex helper before it is
                // written.
                Core.Utilities.MathUtils.TryParseIntegerOrHexNumber(newValue.ToString(), out intValue);
                owner[destinationProp.Id] = intValue;
            }
            else if (destinationProp is PropertyFloat)
            {
                // Parsing uses the invariant culture, so "1.5" is read as 1.5 on any locale. "1,5"
                // throws FormatException because NumberStyles.Float allows no group separator.
                owner[destinationProp.Id] = double.Parse(newValue.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            }
            else if (destinationProp is PropertyString)
            {
                // String properties receive the value's text form.
                owner[destinationProp.Id] = newValue.ToString();
            }
            else
                return false;

            // Reached only for the handled types; any other destination type has already returned
            // false.
            return true;
        } // OverridePropertyWithFixedValue
        #endregion
    }
}
