/*
 * Exposes one BaseProperty of an element view model to a property grid as a PropertyDescriptor.
 * The constructor turns the property's type, library flags and current state into a fixed
 * attribute array that the grid reads for editors, defaults, validation and display hints. Reads
 * go to the property's PropertyGridValue and SetValue leaves the property unchanged. A reset goes
 * through the owning view model, and for an exported property it also refreshes the grid of the
 * element that exports it. Category and display name are localized on each read, enum choices at
 * construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using Xceed.Wpf.Toolkit.PropertyGrid.Implementation.Attributes;
using Xceed.Wpf.Toolkit.PropertyGrid.Implementation.Converters;

namespace SafePLC.MVVM.Model {
  class DynamicPropertyDescriptor : PropertyDescriptor {
    ElementObjectVM _owner;
    /// <summary>
    /// Element whose grid shows this property as exported; its grid is refreshed after a reset.
    /// </summary>
    ElementObjectVM _ownerOfExportedProp;
    BaseProperty _baseProperty;
    BaseCategory _category;
    Attribute[] _attributeArray;

    bool _readOnly;
    readonly bool _isExported;

    /// <summary>
    /// Subscribers registered through AddValueChanged.
    /// </summary>
    List<EventHandler> _listEventHandlers= new List<EventHandler> ();

    public DynamicPropertyDescriptor (ElementObjectVM owner, String propertyName, BaseProperty baseProperty, BaseCategory category, Boolean readOnly, Object defaultValue, PropertyInputValidationRule inputValidationRule, Boolean showAtTheEnd, Boolean isExported,
      ElementObjectVM ownerOfExportedProp) : base(propertyName, new Attribute[0]) {
      _owner = owner;
      _baseProperty = baseProperty;
      _category = category;
      _readOnly = readOnly;
      _ownerOfExportedProp = ownerOfExportedProp;
      _isExported = isExported;

      // Attributes are computed once here, so a later change in enable state or validation cache
      // shows only when a new descriptor is built.
      List<Attribute> listAttributes = new List<Attribute>();
      // Enum display texts are localized here, while the keys remain the stored values.
      if (_baseProperty is PropertyEnum){
        Dictionary<string, string> dictValueToLocalizedDisplayValue= new Dictionary<string, string>();
        foreach (var keyValuePair in (_baseProperty as PropertyEnum).ValueToDisplayValue){
          dictValueToLocalizedDisplayValue.Add(keyValuePair.Key, LocalizationMgr.GetString(keyValuePair.Value, true));
        }
        listAttributes.Add(new PropertyEnumAttribute(dictValueToLocalizedDisplayValue));
      }

      // The default is attached only when its runtime type equals the grid value's type, e.g. an
      // int default for a float-valued property is left out.
      if (defaultValue != null && defaultValue.GetType() == _baseProperty.PropertyGridValue.GetType()){
        listAttributes.Add(new DefaultValueAttribute (defaultValue));
      }
      if (inputValidationRule != null){
        listAttributes.Add(new PropertyValidationRuleAttribute(inputValidationRule));
      }

      // AcceptsReturn and IsMacAddress apply only to string properties, which include
      // PropertyDialog since it derives from PropertyString.
      var propString= _baseProperty as PropertyString;
      if (propString != null){
        if (_baseProperty.LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.AcceptsReturn)){
          listAttributes.Add(new PropertyAcceptsReturnAttribute());
        }
        if (_baseProperty.LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.IsMacAddress)){
          listAttributes.Add(new PropertyIsMacAddressAttribute());
        }
      }
      if (_baseProperty.LibraryProperty.IsFlag(LibraryBaseProperty.PropertyFlags.UpdateSourceOnPropChange)) {
        listAttributes.Add(new PropertyUpdateSourceOnPropChangedAttribute());
      }

      if (_baseProperty is PropertyDialog){
        listAttributes.Add(new PropertyDialogAttribute());
      }
      if (showAtTheEnd){
        listAttributes.Add(new PropertyAtTheEndAttribute());
      }
      if(isExported){
        listAttributes.Add(new PropertyIsExportedAttribute());
      }
      // Captured at construction: Enable() is false only when the cache holds an explicit false.
      if(_baseProperty.Enable()==false){
        listAttributes.Add(new PropertyIsDisabledAttribute());
      }
      // Width and height step by 60 in the grid's numeric editor.
      if (_baseProperty.Id == @"IDP_Width"){
        listAttributes.Add(new PropertyIncrementAttribute (60.0));
      }
      if (baseProperty.Id == @"IDP_Height"){
        listAttributes.Add(new PropertyIncrementAttribute (60.0));
      }

      // Added whenever validation has been evaluated at all, whether it passed or failed.
      if (_baseProperty.ValueValidationCache != null){
        listAttributes.Add(new PropertyValueValidationAttribute());
      }


      _attributeArray= listAttributes.ToArray();
    }

    protected override Attribute[] AttributeArray{
      get{
        return _attributeArray;
      }

      set{
        _attributeArray= value;
      }
    }

    /// <summary>
    /// Builds a fresh collection over the fixed array on each read.
    /// </summary>
    public override AttributeCollection Attributes{
      get{
        return new AttributeCollection(_attributeArray);
      }
    }

    public override String Category{
      get{
        return LocalizationMgr.GetString(_category.DisplayName, true);
      }
    }

    public override String Description{
      get{
        return _baseProperty.Description;
      }
    }

    public override Boolean DesignTimeOnly{
      get{
        return false;
      }
    }

    public override String DisplayName{
      get{
        return LocalizationMgr.GetString(_baseProperty.DisplayName, true);
      }
    }

    public override Boolean IsBrowsable{
      get{
        return true;
      }
    }

    /// <summary>
    /// The hash comes from the name while Equals uses reference identity, so equal descriptors
    /// always share a hash.
    /// </summary>
    protected override int NameHashCode{
      get{
        return this.Name.GetHashCode();
      }
    }

    public override Type ComponentType{
      get{
        return _baseProperty.GetType();
      }
    }

    /// <summary>
    /// String, int and float properties are edited as text; for other types no converter is given.
    /// </summary>
    public override TypeConverter Converter{
      get{
        if (_baseProperty is PropertyString || _baseProperty is PropertyInt || _baseProperty is PropertyFloat){
          return new StringConverter ();
        }
        return null;
      }
    }

    public override Boolean IsLocalizable{
      get{
        return true;
      }
    }

    public override Boolean IsReadOnly{
      get{
        return _readOnly;
      }
    }

    /// <summary>
    /// Falls back to String when there is no grid value, so the grid still gets an edit type.
    /// </summary>
    public override Type PropertyType{
      get{
        if (_baseProperty.PropertyGridValue == null){
          return typeof(String);
        }
        return _baseProperty.PropertyGridValue.GetType();
      }
    }

    public System.ComponentModel.DesignerSerializationVisibility SerializationVisibility{
      get{
        return System.ComponentModel.DesignerSerializationVisibility.Visible;
      }
    }

    public override bool SupportsChangeEvents{
      get{
        return true;
      }
    }

    protected override AttributeCollection CreateAttributeCollection(){
      return new AttributeCollection(_attributeArray);
    }

    public override bool Equals(object obj){
      return ReferenceEquals(this, obj);
    }

    protected override void FillAttributes(IList attributeList){
      foreach (var attribute in _attributeArray){
        attributeList.Add(attribute);
      }

    }

    public override int GetHashCode(){
      return NameHashCode;
    }

    protected override object GetInvocationTarget(Type type, object instance){
      return instance;
    }

    protected static System.ComponentModel.ISite GetSite(object component){
      return null;
    }

    /// <summary>
    /// Handlers are stored but never raised. RemoveValueChanged removes them.
    /// </summary>
    public override void AddValueChanged(object component, EventHandler handler){
      _listEventHandlers.Add(handler);
    }

    /// <summary>
    /// Reset is offered only while a user value overrides the default.
    /// </summary>
    public override bool CanResetValue(object component){
      return !_baseProperty.IsUsedDefaultValue();
    }

    protected Object CreateInstance(Type type){
      return Activator.CreateInstance(type);
    }

    public override object GetEditor(Type editorBaseType){
      return null;
    }

    /// <summary>
    /// No nested properties: each GetChildProperties overload returns an empty collection.
    /// </summary>
    public PropertyDescriptorCollection GetChildProperties(){
      return new PropertyDescriptorCollection(null);
    }

    public PropertyDescriptorCollection GetChildProperties(Attribute[] filter){
      return new PropertyDescriptorCollection(null);
    }

    public PropertyDescriptorCollection GetChildProperties(object instance){
      return new PropertyDescriptorCollection(null);
    }

    public override PropertyDescriptorCollection GetChildProperties(object instance, Attribute[] filter){
      return new PropertyDescriptorCollection(null);
    }

    protected Type GetTypeFromName(string typeName){
      return null;
    }

    /// <summary>
    /// Ignores component; the value comes from the wrapped property.
    /// </summary>
    public override object GetValue(object component){
      return _baseProperty.PropertyGridValue;
    }

    protected internal EventHandler GetValueChangedHandler(object component){
      return null;
    }

    protected override void OnValueChanged(object component, EventArgs e){
    }

    public override void RemoveValueChanged(object component, EventHandler handler){
      _listEventHandlers.Remove(handler);
    }

    /// <summary>
    /// The reset goes through the owning view model rather than the property itself. The exporting
    /// element's grid is then redrawn so it shows the restored default.
    /// </summary>
    public override void ResetValue(object component){
      _owner.ResetPropertyToDefaultValue(_baseProperty);
      if (_isExported && _ownerOfExportedProp != null){
        _ownerOfExportedProp.UpdateMyPropertyGrid();
      }
      return;
    }

    /// <summary>
    /// Leaves the property unchanged.
    /// </summary>
    public override void SetValue(object component, object value){
      return;
    }

    public override bool ShouldSerializeValue(object component){
      return true;
    }
  }
}
