/*
 * Models one editable property of an element. A subclass supplies the typed value and default
 * logic, while this base links the property to its library definition, which provides the Id,
 * display name, description, flags and migration functions. Each cached-state setter skips
 * unchanged values; otherwise it records the old and new field value with Undo before assigning.
 * The library flags passed with each record decide whether the document and compilation become
 * dirty. Visible, enable and value-validation states are three-way caches. Migration and
 * adaptation run library functions against the owning view model and write their results back
 * through it.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Windows.Interactivity;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Migration;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.FunctionBlock;
using SafePLCBase.Interfaces;

namespace SafePLC.MVVM.Model{
  /// <summary>
  /// KnownType lists the derived types so the DataContract serializer can read and write them where
  /// a BaseProperty is declared.
  /// </summary>
  [KnownType(typeof(PropertyEnumDynamic))]
  [KnownType(typeof(PropertyEnum))]
  [KnownType(typeof(PropertyInt))]
  [KnownType(typeof(PropertyFloat))]
  [KnownType(typeof(PropertyBool))]
  [KnownType(typeof(PropertyTable))]
  [KnownType(typeof(ElementData))]
  [KnownType(typeof(PropertyEnumDynamicDisplayName))]
  [KnownType(typeof(PropertyContent))]
  [KnownType(typeof(PropertyDialog))]
  [KnownType(typeof(PropertyString))]
  [KnownType(typeof(PropertyIcon))]
  [DebuggerDisplay(@"ID={_libraryProperty.Id}")]
  [DataContract(IsReference=false)]
  abstract class BaseProperty : ICloneableObj{
    /// <summary>
    /// Null means not yet evaluated; Visible(), Enable() and ValueValidation() all read null as
    /// true.
    /// </summary>
    Nullable<Boolean> _visibleCache= null;
    Nullable<Boolean> _enableCache= null;
    Nullable<Boolean> _valueValidationCache = null;

    string _validationResultCache;
    bool _isEvaluated= false;

    LibraryBaseProperty _libraryProperty;

    public abstract Object Value{ get; set; }

    public abstract Boolean IsUsedDefaultValue();
    public abstract void ResetToDefaultValue();

    public abstract Object DefaultValue();
    public abstract Object DefaultDefaultValue();
    public abstract Boolean IsEqualValue(Object left);

    public virtual LibraryBaseProperty LibraryProperty{
      get{
        return _libraryProperty;
      }

      set{
        // Assigning the same instance again does nothing, so no undo entry is made.
        if (ReferenceEquals(_libraryProperty, value)){
          return;
        }
        // The first assignment, from null, is not recorded with Undo; only replacing an existing
        // definition is.
        if (_libraryProperty != null){
          Undo.OnChangingField(this, @"_libraryProperty", _libraryProperty, value, MakeDocumentDirty, MakeCompilationDirty);
        }
        _libraryProperty= value;
      }
    }
    internal enum PropState{
      EValid = 0,
      EInvalidValue,
      ENullValue,
      EInvalidType,
      EOutOfRange,
      EInvalidRange,
      EInvalidSource,
    };

    public Nullable<Boolean> ValueValidationCache{
      get{
        return _valueValidationCache;
      }
      set{
        if (Nullable.Equals(_valueValidationCache, value)){
          return;
        }
        
        // Undo gets the field name with the old and new values before the assignment, so the
        // change can be rolled back.
        Undo.OnChangingField(this, @"_valueValidationCache", _valueValidationCache, value, MakeDocumentDirty, MakeCompilationDirty);
        _valueValidationCache = value;
      }
    }

    public String ValidationResultCache{
      get{
        return _validationResultCache;
      }
      set{
        if (_validationResultCache == value){
          return;
        }

        Undo.OnChangingField(this, @"_validationResultCache", _validationResultCache, value, MakeDocumentDirty, MakeCompilationDirty);
        _validationResultCache= value;
      }
    }

    public Boolean IsEvaluated{
      get{ return _isEvaluated; }

      set{
        if (_isEvaluated == value)
        {
          return;
        }

        Undo.OnChangingField(this, @"_isEvaluated", _isEvaluated, value, MakeDocumentDirty, MakeCompilationDirty);
        _isEvaluated= value;
      }
    }

    /// <summary>
    /// Null while no library definition is attached.
    /// </summary>
    public String Id{
      get{
        if (_libraryProperty == null){
          return null;
        }
        return _libraryProperty.Id;
      }
    }

    /// <summary>
    /// Derived keys for companion entries; with a null Id they reduce to the bare suffix, e.g.
    /// "_WITH_UNIT".
    /// </summary>
    public String IdWithUnit{
      get{
        return Id + @"_WITH_UNIT";
      }
    }

    public String IdWithValueValidation{
        get{
            return Id + @"_VALUE_VALIDATION";
        }
    }

    public String IdWithTooltip{
        get{
            return Id + @"_TOOLTIP";
        }
    }

    public virtual String DisplayName{
      get{
        return _libraryProperty.DisplayName;
      }
    }

    public virtual Object PropertyGridValue{
      get{
        return Value;
      }
    }

    public virtual Boolean HasUnit{
      get{
        return false;
      }
    }

    public virtual String Description{
      get{
        return _libraryProperty.Description;
      }
    }

    public Nullable<Boolean> VisibleCache{
      get{
        return _visibleCache;
      }
      set{
        if (Nullable.Equals(_visibleCache, value)){
          return;
        }
        Undo.OnChangingField(this, @"_visibleCache", _visibleCache, value, MakeDocumentDirty, MakeCompilationDirty);
        _visibleCache= value;
      }
    }

    public Nullable<Boolean> EnableCache{
      get{
        return _enableCache;
      }
      set{
        if (Nullable.Equals(_enableCache, value)){
          return;
        }
        Undo.OnChangingField(this, @"_enableCache", _enableCache, value, MakeDocumentDirty, MakeCompilationDirty);
        _enableCache= value;
      }
    }

    /// <summary>
    /// True unless the library property carries DoNotMakeDocumentDirty. It is passed to every Undo
    /// call here, so flagged properties change without dirtying the document. Reading it requires
    /// LibraryProperty to be set.
    /// </summary>
    public Boolean MakeDocumentDirty{
      get{
        return LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.DoNotMakeDocumentDirty)== false;
      }
    }

    public Boolean MakeCompilationDirty{
      get{
        return LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.DoNotMakeCompilationDirty) == false;
      }
    }

    /// <summary>
    /// MemberwiseClone makes a shallow copy, so the clone shares the library definition and all
    /// reference-typed fields with the source. The mapping registered in mgr pairs the original
    /// with its copy.
    /// </summary>
    public virtual ICloneableObj Clone(CloneMgr mgr){
      BaseProperty tmpBaseProperty= (BaseProperty)this.MemberwiseClone();

      mgr.AddMap(this, tmpBaseProperty);
      return tmpBaseProperty;
    }

    /// <summary>
    /// Example: a cache of null or true gives true; only an explicit false hides the property.
    /// </summary>
    public Boolean Visible(){
      return !_visibleCache.HasValue || _visibleCache.Value;
    }
    
    public Boolean Enable(){
      return !_enableCache.HasValue || _enableCache.Value;
    }

    public Boolean ValueValidation()
    {
      return !_valueValidationCache.HasValue || _valueValidationCache.Value;
    }

    /// <summary>
    /// Includes the instance description only when a subclass override makes it differ from the
    /// library text. Trim drops the trailing line break when ValidationResultCache is null or
    /// empty, e.g. "Speed" with no validation text gives "Speed".
    /// </summary>
    public String Tooltip(){
      string tooltip;
      string libPropDescription = LibraryProperty.Description;
      string description= this.Description;

      if (libPropDescription != description){
        tooltip= string.Format("{0}\r\n{1}\r\n{2}", libPropDescription, description, ValidationResultCache);
      } else {
        tooltip = string.Format("{0}\r\n{1}", libPropDescription, ValidationResultCache);
      }

      return tooltip.Trim();
    }

    /// <summary>
    /// Falls back to the type's built-in default when the library supplies none, e.g. a
    /// PropertyString with no cached default returns "".
    /// </summary>
    public virtual Object DefaultPropertyGridValue(){
      object val= DefaultValue();

      if (val == null){
        return DefaultDefaultValue();
      }

      return val;
    }

    public virtual String ValueAdaptationFunction(ref Object value, ElementObjectVM ownerVM){
      return null;
    }

    /// <summary>
    /// Does nothing when the library has no migration function for fromVersion. The function sees
    /// the owner's global inputs plus the current Value and whether the default is in use.
    /// Resetting error before evaluation means only the function's own failure counts, and on
    /// failure the stored value is kept. A changed result is written through the owner's indexer by
    /// Id rather than to Value directly.
    /// </summary>
    public void MigrationFunction(int fromVersion, ElementObjectVM ownerVM){
      BaseFunction migFunc= LibraryProperty.GetMigrationFunction(fromVersion);
      string error = null;

      if (migFunc == null){
        return;
      }

      PropertyEvaluator.FillInputsForGlobalFunction(ownerVM, migFunc, ref error);
      migFunc.Inputs[@"Value"] = Value;
      migFunc.Inputs[@"IsUsedDefaultValue"] = IsUsedDefaultValue();

      error = @"";
      object newValue = migFunc.GetValue(ref error);
      if (!string.IsNullOrEmpty(error)){
        return;
      }

      if (newValue != Value){
        ownerVM[this.Id]= newValue;
      }
    }

    /// <summary>
    /// Base check that subclasses call first: null gives ENullValue, anything else passes here, and
    /// msg stays null.
    /// </summary>
    public virtual PropState InputValidation(Object value, out String msg, PropertyToEvaluate pto){
      msg= null;

      if (value == null){
        return PropState.ENullValue;
      }

      return PropState.EValid;
    }

    /// <summary>
    /// Wraps the owner and this property's Id rather than the property instance itself.
    /// </summary>
    public IPropertyWrapper GetWrapper(ElementObjectVM ownerVM){
      return new PropertyWrapper(ownerVM, this.Id);
    }

    /// <summary>
    /// Null renders as the localized IDS_Null text; other values use invariant formatting.
    /// </summary>
    public virtual String ValueToLocalizedValue(Object value){
      if (value == null){
        return LocalizationMgr.GetString(@"IDS_Null", true);
      }

      return value.ToStringInvariant();
    }
  }
}
