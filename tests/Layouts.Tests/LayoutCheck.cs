using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Layouts.Tests
{
    /// <summary>
    /// Shows each view or dialog of an assembly whose InitializeComponent applies its own .resx (a class with
    /// "<type>.resources" beside it and a parameterless constructor) in a form, and lists what a user could not
    /// read or click: two visible controls of one container that overlap, or a control outside a container
    /// that does not scroll.
    /// </summary>
    internal static class LayoutCheck
    {
        public static IEnumerable<Type> Views(Assembly assembly)
        {
            var resources = new HashSet<string>(assembly.GetManifestResourceNames());
            return assembly.GetTypes().Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition
                && resources.Contains(t.FullName + ".resources")
                && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null);
        }

        public static List<string> Faults(params Assembly[] assemblies)
        {
            return Faults(false, assemblies);
        }

        /// <summary>
        /// With designed, a view whose parameterless constructor builds none of its controls (x2AxisState's) is checked
        /// with its designer code run on it (the cline views are not checked so yet: CDx_InitialCommissioning's designer
        /// code places controls on each other).
        /// </summary>
        public static List<string> Faults(bool designed, params Assembly[] assemblies)
        {
            return Faults(assemblies.SelectMany(Views).OrderBy(t => t.FullName).ToArray(), designed);
        }

        /// <summary>Checks just the given views and dialogs.</summary>
        public static List<string> Faults(Type[] types, bool designed = false)
        {
            var faults = new List<string>();
            foreach (Type type in types)
            {
                Control view;
                try
                {
                    view = Create(type, designed);
                }
                catch (Exception e)
                {
                    faults.Add(type.Name + ": not created: " + (e.InnerException ?? e).Message);
                    continue;
                }
                Form host = view as Form ?? new Form { ClientSize = new System.Drawing.Size(1000, 800) };
                host.ShowInTaskbar = false;
                // a view's own handler that reads its drive when it is shown or hidden (there is none here) may throw:
                // its layout is checked all the same, on a new instance at the form's size, not shown
                try
                {
                    if (host != view)
                    {
                        view.Dock = DockStyle.Fill;
                        host.Controls.Add(view);
                    }
                    host.Show();
                    Application.DoEvents();
                }
                catch (Exception)
                {
                    view = Create(type, designed);
                    view.Size = new System.Drawing.Size(1000, 800);
                    view.PerformLayout();
                }
                Check(type.Name, view, DesignedControls(view), faults);
                try
                {
                    host.Close();
                    host.Dispose();
                }
                catch (Exception)
                {
                }
            }
            return faults;
        }

        /// <summary>
        /// Lists the captions of each view that a user sees without text: a label, button, check, radio or group box
        /// that shows none and gets no Text from the view's .resx (a value label or own-draw call button that the code
        /// fills has an empty entry), an LED that reads its control's default "LED" (an I/O LED "Bit -1"), an option
        /// button its default "button1", a call button that opens a view and does not name it, a bit box or gauge without text, a direct
        /// button whose inner button has none or is too low to show it.
        /// </summary>
        public static List<string> BlankCaptions(params Assembly[] assemblies)
        {
            return BlankCaptions(false, assemblies);
        }

        /// <summary>
        /// With cut, an own-draw call button whose one line of text, drawn from its TextPosition, ends outside it is listed
        /// too (the servo and cline views are not checked so yet: Control_VF's VFC sync and ServoA_InitialCommissioning's
        /// Limitations are cut).
        /// </summary>
        public static List<string> BlankCaptions(bool cut, params Assembly[] assemblies)
        {
            return BlankCaptions(assemblies.SelectMany(Views).OrderBy(t => t.FullName).ToArray(), cut);
        }

        /// <summary>Checks just the given views and dialogs.</summary>
        public static List<string> BlankCaptions(Type[] types, bool cut = false)
        {
            var faults = new List<string>();
            foreach (Type type in types)
            {
                Control view = Create(type, true);
                var entries = new HashSet<string>();
                foreach (System.Collections.DictionaryEntry entry in new System.ComponentModel.ComponentResourceManager(type)
                    .GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, true))
                    entries.Add((string)entry.Key);
                BlankCaptions(type.Name, view, entries, DesignedControls(view), false, cut, faults);
                view.Dispose();
            }
            return faults;
        }

        private static HashSet<string> viewGroupGuids;

        /// <summary>
        /// A call button opens a view when a group of the project's view files carries its Guid; one whose view
        /// nothing in the code tells carries a Guid no view file names, and keeps its caption as it came.
        /// </summary>
        private static bool OpensAView(Control button)
        {
            if (viewGroupGuids == null)
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!System.IO.Directory.Exists(System.IO.Path.Combine(root, "DriveService")))
                    root = System.IO.Path.GetDirectoryName(root.TrimEnd('/', '\\'));
                viewGroupGuids = new HashSet<string>(System.IO.Directory.GetFiles(System.IO.Path.Combine(root, "DriveService", "added", "plug-in", "firmdata", "ParaViews"), "*.dmpview", System.IO.SearchOption.AllDirectories)
                    .SelectMany(f => System.Text.RegularExpressions.Regex.Matches(System.IO.File.ReadAllText(f), "<Guid>([^<]+)</Guid>").Cast<System.Text.RegularExpressions.Match>())
                    .Select(m => m.Groups[1].Value.Trim().ToLowerInvariant()));
            }
            string guid = (string)button.GetType().GetProperty("Guid").GetValue(button, null);
            return guid != null && viewGroupGuids.Contains(guid.Trim().ToLowerInvariant());
        }

        /// <summary>
        /// Inside a control of its own (a parameter box, a bit container that moves the view's radio buttons into its own
        /// panel) only the controls that the view's designer code made are the view's captions.
        /// </summary>
        private static void BlankCaptions(string path, Control container, HashSet<string> entries, HashSet<Control> viewControls, bool own, bool cut, List<string> faults)
        {
            foreach (Control c in container.Controls)
            {
                Type t = c.GetType();
                bool blank = string.IsNullOrWhiteSpace(c.Text);
                if ((!own || viewControls.Contains(c)) && (t == typeof(Label) || t == typeof(Button) || t == typeof(CheckBox) || t == typeof(RadioButton) || t == typeof(GroupBox)
                    ? blank && !entries.Contains(c.Name + ".Text")
                    : IsA(t, "LabeledLED") ? blank || c.Text == "LED"
                    : IsA(t, "SubParaOptionButton") ? blank || c.Text == "button1"
                    : IsA(t, "Provided_IO") ? blank || c.Text == "Bit -1"
                    : IsA(t, "Provided_BitCheckBox") ? string.IsNullOrWhiteSpace((string)t.GetProperty("CheckBoxText").GetValue(c, null))
                    : IsA(t, "AParaDefinedInstrument") ? blank
                    : IsA(t, "SubParaTimerControl") && t.GetProperty("Button") != null ? Unreadable((Button)t.GetProperty("Button").GetValue(c, null))
                    : IsA(t, "CallParaAppli_OwnDrawButton") ? blank && !entries.Contains(c.Name + ".Text") && OpensAView(c)
                    : IsA(t, "CallParaAppli_Button") && string.IsNullOrWhiteSpace((string)t.GetProperty("ButtonText").GetValue(c, null)) && OpensAView(c)))
                    faults.Add(path + "/" + c.Name + ": no caption");
                else if (cut && (!own || viewControls.Contains(c)) && IsA(t, "CallParaAppli_OwnDrawButton") && Cut(c))
                    faults.Add(path + "/" + c.Name + ": caption cut");
                BlankCaptions(path + "/" + c.Name, c, entries, viewControls, own || t.Assembly != typeof(Control).Assembly, cut, faults);
            }
        }

        private static bool Cut(Control button)
        {
            var at = (System.Drawing.Point)button.GetType().GetProperty("TextPosition").GetValue(button, null);
            return at != System.Drawing.Point.Empty && at.X + TextRenderer.MeasureText(button.Text, button.Font, System.Drawing.Size.Empty, TextFormatFlags.NoPadding).Width > button.Width;
        }

        /// <summary>A direct button's inner button: Mono draws no text in a button lower than 22 px.</summary>
        private static bool Unreadable(Button button)
        {
            return string.IsNullOrWhiteSpace(button.Text) || button.Height < 22;
        }

        private static bool IsA(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
                if (type.Name == name) return true;
            return false;
        }

        /// <summary>
        /// Created by its constructor with the fewest arguments (a dialog without a parameterless constructor, an
        /// exception dialog, gets nulls for its arguments); with designed, where that builds none of the view's controls
        /// (x2AxisState's parameterless one), its designer code is run on it.
        /// </summary>
        private static Control Create(Type type, bool designed = false)
        {
            ConstructorInfo ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .OrderBy(c => c.GetParameters().Length).First();
            Control view = (Control)ctor.Invoke(new object[ctor.GetParameters().Length]);
            MethodInfo designer = type.GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (designed && designer != null && type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .All(f => !typeof(Control).IsAssignableFrom(f.FieldType) || f.GetValue(view) == null))
                designer.Invoke(view, null);
            return view;
        }

        /// <summary>The controls the view's designer code made (its fields).</summary>
        private static HashSet<Control> DesignedControls(Control view)
        {
            var controls = new HashSet<Control>();
            for (Type t = view.GetType(); t != null && t.Assembly != typeof(Control).Assembly; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(view) is Control c && c != view) controls.Add(c);
            return controls;
        }

        private static readonly FieldInfo OwnVisible = typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>Whether the control itself is to be seen (whatever its parents are), as the view's code and layout set it.</summary>
        private static bool Shown(Control c)
        {
            return OwnVisible != null ? (bool)OwnVisible.GetValue(c) : c.Visible;
        }

        private static void Check(string path, Control container, HashSet<Control> viewControls, List<string> faults)
        {
            List<Control> shown = container.Controls.Cast<Control>()
                .Where(c => Shown(c) && c.Width > 1 && c.Height > 1 && !(c is TabPage)).ToList();
            // two placed controls, or two docked ones of the view: one docked after a sibling that fills the container lands
            // on it (Mono's up-down box docks its unnamed parts its own way)
            for (int i = 0; i < shown.Count; i++)
                for (int j = i + 1; j < shown.Count; j++)
                    if ((shown[i].Dock == DockStyle.None ? shown[j].Dock == DockStyle.None : shown[j].Dock != DockStyle.None && shown[i].Name != "" && shown[j].Name != "")
                        && shown[i].Bounds.IntersectsWith(shown[j].Bounds))
                        faults.Add(string.Format("{0}: {1} {2} overlaps {3} {4}", path, shown[i].Name, shown[i].Bounds, shown[j].Name, shown[j].Bounds));
            bool scrolls = container is ScrollableControl && ((ScrollableControl)container).AutoScroll || container is SplitterPanel;
            if (!scrolls && !(container is TabControl))
                foreach (Control c in shown)
                    if (c.Right > container.ClientSize.Width + 1 || c.Bottom > container.ClientSize.Height + 1)
                        faults.Add(string.Format("{0}: {1} {2} outside {3}", path, c.Name, c.Bounds, container.ClientSize));
            // inside a control of its own (a parameter box, a user control) its own code places the children, unless the
            // view's designer code placed them (a parameter panel's)
            foreach (Control c in container.Controls)
                if (Shown(c) && (c.GetType().Assembly == typeof(Control).Assembly || c.Controls.Cast<Control>().Any(viewControls.Contains)))
                    Check(path + "/" + c.Name, c, viewControls, faults);
        }
    }
}
