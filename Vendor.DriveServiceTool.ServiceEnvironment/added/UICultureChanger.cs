// Written for a gap of this part (also used by 094): switches the forms it knows to another UI culture
// by applying their localized resources again (the ComponentResourceManager of each form's type),
// for the properties the caller asks for.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    public class UICultureChanger : IDisposable
    {
        private readonly List<Form> forms = new List<Form>();

        public bool ApplyText { get; set; }
        public bool ApplyToolTip { get; set; }
        public bool ApplyHelp { get; set; }
        public bool ApplyLocation { get; set; }
        public bool ApplySize { get; set; }
        public bool ApplyRightToLeft { get; set; }
        public bool ApplyRightToLeftLayout { get; set; }

        public void AddForm(Form form)
        {
            if (!forms.Contains(form))
            {
                forms.Add(form);
                form.Disposed += (s, e) => forms.Remove(form);
            }
        }

        /// <summary>Applies the resources of the culture to every known form and the components its fields hold.</summary>
        public void ApplyCulture(CultureInfo culture)
        {
            this.culture = culture;
            foreach (Form form in forms.ToArray()) ApplyCultureToForm(form);
        }

        private CultureInfo culture = CultureInfo.CurrentUICulture;

        /// <summary>Applies the culture last given to ApplyCulture to the one form, also to one not added (owned forms, dialogs).</summary>
        public void ApplyCultureToForm(Form form)
        {
            ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
            Apply(resources, form, "$this", culture);
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (typeof(Component).IsAssignableFrom(field.FieldType))
                {
                    object component = field.GetValue(form);
                    if (component != null) Apply(resources, component, field.Name, culture);
                }
            }
        }

        private void Apply(ComponentResourceManager resources, object component, string name, CultureInfo culture)
        {
            try
            {
                if (ApplyText) Set(component, "Text", resources.GetString(name + ".Text", culture));
                if (ApplyToolTip) Set(component, "ToolTipText", resources.GetString(name + ".ToolTipText", culture));
                if (ApplyLocation) Set(component, "Location", resources.GetObject(name + ".Location", culture));
                if (ApplySize) Set(component, "Size", resources.GetObject(name + ".Size", culture));
                if (ApplyRightToLeft) Set(component, "RightToLeft", resources.GetObject(name + ".RightToLeft", culture));
                if (ApplyRightToLeftLayout) Set(component, "RightToLeftLayout", resources.GetObject(name + ".RightToLeftLayout", culture));
            }
            catch (System.Resources.MissingManifestResourceException)
            {
                // A form without localized resources keeps its texts.
            }
        }

        private static void Set(object component, string property, object value)
        {
            if (value == null) return;
            PropertyInfo p = component.GetType().GetProperty(property);
            if (p != null && p.CanWrite && p.PropertyType.IsInstanceOfType(value)) p.SetValue(component, value, null);
        }

        public void Dispose() { forms.Clear(); }
    }

    /// <summary>Asks how a 00D file is to be imported (ServiceEnv keeps one and disposes it).</summary>
    public class ChooseKindOf00Dimport : Form
    {
    }
}
