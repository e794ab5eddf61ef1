// Stand-in for the Xceed WPF toolkit's property grid (Xceed.Wpf.Toolkit), which no registry serves:
// the attributes that tell the grid how to show a property; only those the safety-PLC editor sets.
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
    /// <summary>An object the grid shows; Instance is the object whose properties are listed.</summary>
    public interface IPropertyGridItem
    {
        object Instance { get; }
        /// <summary>Offered by the grid's context menu on a property: export it.</summary>
        System.Windows.Input.ICommand ExportPropertyCommand { get; }
        /// <summary>Offered by the grid's context menu on an exported property: delete the export.</summary>
        System.Windows.Input.ICommand DeleteExportedProperty { get; }
    }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid.Attributes
{
    /// <summary>The grid lets the user expand the property into its own properties.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class ExpandableObjectAttribute : Attribute { }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid.Implementation.Attributes
{
    /// <summary>The property's value is picked from these values, shown by their display text.</summary>
    public class PropertyEnumAttribute : Attribute
    {
        public PropertyEnumAttribute(Dictionary<string, string> valueToDisplayValue) { ValueToDisplayValue = valueToDisplayValue; }
        public Dictionary<string, string> ValueToDisplayValue { get; private set; }
    }

    /// <summary>The grid checks the typed text with this rule before it is written.</summary>
    public class PropertyValidationRuleAttribute : Attribute
    {
        public PropertyValidationRuleAttribute(ValidationRule rule) { Rule = rule; }
        public ValidationRule Rule { get; private set; }
    }

    /// <summary>The up/down buttons change the value by this step.</summary>
    public class PropertyIncrementAttribute : Attribute
    {
        public PropertyIncrementAttribute(double increment) { Increment = increment; }
        public double Increment { get; private set; }
    }

    /// <summary>The text editor takes several lines.</summary>
    public class PropertyAcceptsReturnAttribute : Attribute { }
    /// <summary>The text is edited as a MAC address.</summary>
    public class PropertyIsMacAddressAttribute : Attribute { }
    /// <summary>The value is written back at each change, not on losing focus.</summary>
    public class PropertyUpdateSourceOnPropChangedAttribute : Attribute { }
    /// <summary>The property is edited in a dialog opened from the grid.</summary>
    public class PropertyDialogAttribute : Attribute { }
    /// <summary>The property is listed after the others.</summary>
    public class PropertyAtTheEndAttribute : Attribute { }
    /// <summary>The property is shown as exported.</summary>
    public class PropertyIsExportedAttribute : Attribute { }
    /// <summary>The property is shown greyed out.</summary>
    public class PropertyIsDisabledAttribute : Attribute { }
    /// <summary>The value is validated by the owner when written.</summary>
    public class PropertyValueValidationAttribute : Attribute { }
}

namespace Xceed.Wpf.Toolkit.PropertyGrid.Implementation.Converters
{
}
