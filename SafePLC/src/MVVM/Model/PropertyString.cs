/*
 * String property whose effective text is the user value, else a cached default, else the empty
 * string. Changes to the user and default values are recorded with Undo, and a null user value
 * means the default is in use. The user value is sanitized on assignment and again before
 * serialization. An optional library adaptation function may rewrite an entered string and supply
 * a message.
 */
using System;
using System.Runtime.Serialization;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Migration;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model{
  [DataContract(IsReference=false)]
  class PropertyString : BaseProperty{
    [DataMember]
    protected String _userStringValue;

    /// <summary>
    /// Not a DataMember, so it is not serialized.
    /// </summary>
    String _defaultValueCache= null;

    public String UserStringValue{
      get{
        return _userStringValue;
      }
      set{
        // Null stays null so that it still marks the default as in use.
        if (value != null){
          value= value.SanitizeString();
        }
        if (_userStringValue == value){
          return;
        }

        Undo.OnChangingField(this, @"_userStringValue", _userStringValue, value, MakeDocumentDirty, MakeCompilationDirty);
        _userStringValue= value;
      }
    }

    public String DefaultValueCache{
      get{
        return _defaultValueCache;
      }
      set{
        if (_defaultValueCache == value){
          return;
        }

        Undo.OnChangingField(this, @"_defaultValueCache", _defaultValueCache, value, MakeDocumentDirty, MakeCompilationDirty);
        _defaultValueCache= value;
      }
    }

    /// <summary>
    /// Example: a null user value with cache "A" gives "A", while a user value of "" gives "" even
    /// with a cache, since only null falls through.
    /// </summary>
    public virtual String ValueString{
      get{
        if (UserStringValue != null){
          return UserStringValue;
        }
        if (DefaultValueCache != null){
          return DefaultValueCache;
        }
        return (String)DefaultDefaultValue();
      }
      set{
        UserStringValue= value;
      }
    }

    public override Object Value{
      get{
        return ValueString;
      }

      // Non-string values are ignored.
      set{
        if (value is String){
          ValueString= (String)value;
        }
      }
    }

    /// <summary>
    /// An empty string counts as a user value.
    /// </summary>
    public override Boolean IsUsedDefaultValue(){
      return UserStringValue == null;
    }

    public override void ResetToDefaultValue(){
      UserStringValue= null;
    }

    public override Object DefaultValue(){
      return DefaultValueCache;
    }

    public override Object DefaultDefaultValue(){
      return @"";
    }

    /// <summary>
    /// Null fails in the base check first; any other non-string gives EInvalidType.
    /// </summary>
    public override PropState InputValidation(Object value, out String msg, PropertyToEvaluate pto){
      PropState state= base.InputValidation(value, out msg, pto);
      if (state != PropState.EValid){
        return state;
      }
      if (value is String){
        return PropState.EValid;
      }
      return PropState.EInvalidType;
    }

    public override Boolean IsEqualValue(Object left){
      return left is String && ((String)left).Equals(ValueString);
    }

    /// <summary>
    /// Returns a message when the adaptation function fills the Description input or fails. The adapted
    /// value is returned through the ref value unless the function fails.
    /// </summary>
    public override String ValueAdaptationFunction(ref Object value, ElementObjectVM ownerVM){
      if (value is System.String){
        LibraryPropertyString prop= LibraryProperty as LibraryPropertyString;
        if (prop == null || prop.AdaptationFunction == null){
          return null;
        }
        string error = null;

        // Errors from filling the global inputs are discarded, because error is reset before
        // evaluation.
        PropertyEvaluator.FillInputsForGlobalFunction(ownerVM, prop.AdaptationFunction, ref error);
        prop.AdaptationFunction.Inputs[@"Value"] = value;
        // Cleared on each call so a message left from an earlier run is not reported again.
        prop.AdaptationFunction.Inputs[@"Description"] = @"";
        prop.AdaptationFunction.Inputs[@"CurrentCultureName"] = SafePlcApi.Current.LocalizationMgr.CurrentCultureName;

        error = @"";
        string newValue = prop.AdaptationFunction.GetStringValue(ref error);
        if (!string.IsNullOrEmpty(error)){
          return error;
        }

        // An unchanged result leaves value as it is. Example: input "ab" rewritten to "AB" with an
        // empty Description updates value and returns null.
        if (newValue != (string)value){
          if (prop.AdaptationFunction.Inputs[@"Description"] != null && !string.IsNullOrEmpty((string)prop.AdaptationFunction.Inputs[@"Description"])){
            value= newValue;
            return (string)prop.AdaptationFunction.Inputs[@"Description"];
          }

          value= newValue;
        }
      }
      return null;
    }

    [OnSerializing]
    void OnSerializing(StreamingContext context){
      // _userStringValue is protected, so values that subclasses write to it directly skip the
      // setter's sanitizing until this runs.
      if (!string.IsNullOrEmpty(_userStringValue)){
        _userStringValue = _userStringValue.SanitizeString();
      }
    }

  }
}
