// Stand-in for the WPF control suite's core (windows, tab control, message box, splash screen,
// themes) that the safety-PLC editor's application uses: plain WPF types with the members it calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/ribbon", "DevExpress.Xpf.Ribbon")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/bars", "DevExpress.Xpf.Bars")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/docking", "DevExpress.Xpf.Docking")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors.Settings")]

namespace DevExpress.Xpf.Core
{
    /// <summary>A plain window.</summary>
    public class DXWindow : Window
    {
    }

    public class DXTabItem : TabItem
    {
    }

    public class TabControlTabHidingEventArgs : CancelEventArgs
    {
        public TabControlTabHidingEventArgs(int tabIndex, object item)
        {
            TabIndex = tabIndex;
            Item = item;
        }

        public int TabIndex { get; private set; }
        public object Item { get; private set; }
    }

    public class TabControlTabAddingEventArgs : CancelEventArgs
    {
        public object Item { get; set; }
    }

    public enum TabControlDragDropMode { None, Full, DockOnly }

    public enum NewButtonShowMode { NoWhere, InHeaderArea, InTabPanel }

    /// <summary>A tab control whose tabs are DXTabItems; hiding or adding a tab asks its handlers first.</summary>
    public class DXTabControl : TabControl
    {
        public event EventHandler<TabControlTabHidingEventArgs> TabHiding;
        public event EventHandler<TabControlTabAddingEventArgs> TabAdding;

        public DXTabItem GetTabItem(int index)
        {
            return ItemContainerGenerator.ContainerFromIndex(index) as DXTabItem;
        }

        /// <summary>Hides the tab at index unless a handler cancels.</summary>
        public bool HideTabItem(int index)
        {
            var args = new TabControlTabHidingEventArgs(index, index < Items.Count ? Items[index] : null);
            if (TabHiding != null) TabHiding(this, args);
            if (args.Cancel) return false;
            var tab = GetTabItem(index);
            if (tab != null) tab.Visibility = Visibility.Collapsed;
            return true;
        }

        /// <summary>Adds a tab unless a handler cancels.</summary>
        public bool AddNewTabItem()
        {
            var args = new TabControlTabAddingEventArgs();
            if (TabAdding != null) TabAdding(this, args);
            if (args.Cancel) return false;
            Items.Add(args.Item ?? new DXTabItem());
            return true;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DXTabItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is DXTabItem;
        }
    }

    public static class DXMessageBox
    {
        /// <summary>
        /// This stub passes straight to the standard WPF MessageBox, so the box is not styled,
        /// whereas the real DXMessageBox draws its box in the application's theme.
        /// </summary>
        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return owner == null
                       ? MessageBox.Show(messageBoxText, caption, button, icon)
                       : MessageBox.Show(owner, messageBoxText, caption, button, icon);
        }
    }

    /// <summary>What a splash screen window offers its application.</summary>
    public interface ISplashScreen
    {
        void Progress(double value);
        void CloseSplashScreen();
        void SetProgressState(bool isIndeterminate);
    }

    /// <summary>Shows one splash screen window at a time.</summary>
    public static class DXSplashScreen
    {
        private static Window _current;

        public static bool IsActive
        {
            get { return _current != null; }
        }

        /// <summary>
        /// The stub creates and shows the window on the calling thread, so the splash cannot
        /// repaint while that thread is busy loading; the real splash screen runs its window on a
        /// separate thread.
        /// </summary>
        public static void Show<T>() where T : Window, ISplashScreen, new()
        {
            Close();
            _current = new T();
            _current.Show();
        }

        public static void Progress(double value)
        {
            var splash = _current as ISplashScreen;
            if (splash != null) splash.Progress(value);
        }

        public static void Close()
        {
            var splash = _current as ISplashScreen;
            _current = null;
            if (splash != null) splash.CloseSplashScreen();
        }
    }

    public class Theme
    {
        public static readonly Theme Default = new Theme("DeepBlue");
        private static readonly List<Theme> _themes = new List<Theme> { Default, new Theme("Office2013"), new Theme("VS2010"), new Theme("Seven") };

        public Theme(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public static IList<Theme> Themes
        {
            get { return _themes; }
        }

        public static Theme FindTheme(string name)
        {
            return _themes.FirstOrDefault(t => t.Name == name);
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class ThemeManager
    {
        /// <summary>
        /// In this stub, setting the name only stores it and changes no styles, whereas the real
        /// ThemeManager applies the named theme to the application's windows.
        /// </summary>
        public static string ApplicationThemeName { get; set; }
    }
}

namespace DevExpress.Xpf.Core.Serialization
{
    public class AllowPropertyEventArgs : RoutedEventArgs
    {
        public AllowPropertyEventArgs(RoutedEvent routedEvent, object source, DependencyProperty property)
            : base(routedEvent, source)
        {
            DependencyProperty = property;
            Allow = true;
        }

        public DependencyProperty DependencyProperty { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void AllowPropertyEventHandler(object sender, AllowPropertyEventArgs e);

    public static class DXSerializer
    {
        /// <summary>Raised on an element for each property a layout save would write; Allow false leaves it out.</summary>
        public static readonly RoutedEvent AllowPropertyEvent = EventManager.RegisterRoutedEvent(
            "AllowProperty", RoutingStrategy.Direct, typeof(AllowPropertyEventHandler), typeof(DXSerializer));
    }
}
