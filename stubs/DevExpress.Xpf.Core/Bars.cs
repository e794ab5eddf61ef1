// Stand-in for the WPF control suite's bars, ribbon and editor settings that the safety-PLC
// editor's application declares in XAML: plain WPF types with the members it sets and calls.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    public class ItemClickEventArgs : RoutedEventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of the bars; PerformClick raises BeforeCommandExecute then ItemClick, then runs
    /// its Command with its CommandParameter when the command can execute.</summary>
    [ContentProperty("Content")]
    public class BarItem : FrameworkContentElement
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(object), typeof(BarItem));
        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(BarItem), new PropertyMetadata(true));
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(BarItem));
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(BarItem));

        public event ItemClickEventHandler BeforeCommandExecute;
        public event ItemClickEventHandler ItemClick;

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public virtual void PerformClick()
        {
            var args = new ItemClickEventArgs(this);
            if (BeforeCommandExecute != null) BeforeCommandExecute(this, args);
            if (ItemClick != null) ItemClick(this, args);
            if (Command != null && Command.CanExecute(CommandParameter)) Command.Execute(CommandParameter);
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(BarCheckItem), new PropertyMetadata(false));

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public override void PerformClick()
        {
            IsChecked = !(IsChecked ?? false);
            base.PerformClick();
        }
    }

    public class BarEditItem : BarItem
    {
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(BarEditItem));
        public static readonly DependencyProperty EditSettingsProperty =
            DependencyProperty.Register("EditSettings", typeof(DevExpress.Xpf.Editors.Settings.BaseEditSettings), typeof(BarEditItem));

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        public DevExpress.Xpf.Editors.Settings.BaseEditSettings EditSettings
        {
            get { return (DevExpress.Xpf.Editors.Settings.BaseEditSettings)GetValue(EditSettingsProperty); }
            set { SetValue(EditSettingsProperty, value); }
        }
    }

    /// <summary>A sub menu: its links name the items it shows.</summary>
    [ContentProperty("ItemLinks")]
    public class BarSubItem : BarItem
    {
        private readonly ObservableCollection<BarItemLink> _itemLinks = new ObservableCollection<BarItemLink>();

        public ObservableCollection<BarItemLink> ItemLinks
        {
            get { return _itemLinks; }
        }
    }

    /// <summary>Places the bar item named BarItemName.</summary>
    public class BarItemLink : FrameworkContentElement
    {
        /// <summary>
        /// This stub only stores the name and never looks it up, so a link displays nothing; in the
        /// real library a link resolves to the bar item of that name and shows it where the link is
        /// placed.
        /// </summary>
        public string BarItemName { get; set; }
    }

    public class BarButtonItemLink : BarItemLink { }
    public class BarCheckItemLink : BarItemLink { }
    public class BarEditItemLink : BarItemLink { }
    public class BarStaticItemLink : BarItemLink { }
    public class BarSubItemLink : BarItemLink { }

    /// <summary>Holds the bar items by name and shows its content.</summary>
    public class BarManager : ContentControl
    {
        /// <summary>
        /// The stub only collects these items and builds no bars or menus from them, while the real
        /// BarManager creates and shows the bars its items are placed on.
        /// </summary>
        private readonly ObservableCollection<BarItem> _items = new ObservableCollection<BarItem>();

        public ObservableCollection<BarItem> Items
        {
            get { return _items; }
        }
    }

    /// <summary>A tool bar: a row of its items.</summary>
    public class ToolBarControl : ItemsControl
    {
        public ToolBarControl()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(StackPanel)) { });
        }
    }
}

namespace DevExpress.Xpf.Editors.Settings
{
    public class BaseEditSettings : FrameworkContentElement { }

    public class TextEditSettings : BaseEditSettings { }

    public class ComboBoxEditSettings : BaseEditSettings
    {
        private readonly ObservableCollection<object> _items = new ObservableCollection<object>();

        public ObservableCollection<object> Items
        {
            get { return _items; }
        }
    }

    public class SpinEditSettings : BaseEditSettings
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
    }

    public class ProgressBarEditSettings : BaseEditSettings
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
    }

    public class TrackBarStyleSettings : FrameworkContentElement { }

    public class TrackBarZoomStyleSettings : TrackBarStyleSettings { }

    public class TrackBarEditSettings : BaseEditSettings
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public TrackBarStyleSettings StyleSettings { get; set; }
    }
}

namespace DevExpress.Xpf.Ribbon
{
    using DevExpress.Xpf.Bars;

    /// <summary>
    /// In this stub the ribbon window is a plain Window, while the real DXRibbonWindow draws the
    /// ribbon into its title bar area.
    /// </summary>
    public class DXRibbonWindow : Window
    {
    }

    /// <summary>A ribbon page group: the links of the items it shows.</summary>
    [ContentProperty("ItemLinks")]
    public class RibbonPageGroup : FrameworkContentElement
    {
        private readonly ObservableCollection<BarItemLink> _itemLinks = new ObservableCollection<BarItemLink>();

        public string Caption { get; set; }

        public ObservableCollection<BarItemLink> ItemLinks
        {
            get { return _itemLinks; }
        }
    }

    [ContentProperty("Groups")]
    public class RibbonPage : FrameworkContentElement
    {
        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(RibbonPage), new PropertyMetadata(true));
        private readonly ObservableCollection<RibbonPageGroup> _groups = new ObservableCollection<RibbonPageGroup>();

        public string Caption { get; set; }

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        public ObservableCollection<RibbonPageGroup> Groups
        {
            get { return _groups; }
        }
    }

    [ContentProperty("Pages")]
    public class RibbonPageCategoryBase : FrameworkContentElement
    {
        private readonly ObservableCollection<RibbonPage> _pages = new ObservableCollection<RibbonPage>();

        public ObservableCollection<RibbonPage> Pages
        {
            get { return _pages; }
        }
    }

    public class RibbonDefaultPageCategory : RibbonPageCategoryBase
    {
    }

    [ContentProperty("Items")]
    public class ApplicationMenu : FrameworkContentElement
    {
        private readonly ObservableCollection<object> _items = new ObservableCollection<object>();

        public ObservableCollection<object> Items
        {
            get { return _items; }
        }

        public object RightPane { get; set; }
    }

    /// <summary>The ribbon: page categories, an application menu and quick tool bar links.</summary>
    [ContentProperty("Categories")]
    public class RibbonControl : Control
    {
        /// <summary>
        /// This stub's RibbonControl is a Control with no template, so it draws no pages, groups,
        /// menu or tool bar links and only keeps what XAML puts into its collections, unlike the
        /// real ribbon, which renders them.
        /// </summary>
        public static readonly DependencyProperty SelectedPageProperty =
            DependencyProperty.Register("SelectedPage", typeof(RibbonPage), typeof(RibbonControl));
        private readonly ObservableCollection<RibbonPageCategoryBase> _categories = new ObservableCollection<RibbonPageCategoryBase>();
        private readonly ObservableCollection<BarItemLink> _toolbarItemLinks = new ObservableCollection<BarItemLink>();

        public object ApplicationMenu { get; set; }

        public ObservableCollection<RibbonPageCategoryBase> Categories
        {
            get { return _categories; }
        }

        public ObservableCollection<BarItemLink> ToolbarItemLinks
        {
            get { return _toolbarItemLinks; }
        }

        public RibbonPage SelectedPage
        {
            get { return (RibbonPage)GetValue(SelectedPageProperty); }
            set { SetValue(SelectedPageProperty, value); }
        }
    }

    public class RibbonStatusBarControl : Control
    {
        private readonly ObservableCollection<BarItemLink> _left = new ObservableCollection<BarItemLink>();
        private readonly ObservableCollection<BarItemLink> _right = new ObservableCollection<BarItemLink>();

        public ObservableCollection<BarItemLink> LeftItemLinks
        {
            get { return _left; }
        }

        public ObservableCollection<BarItemLink> RightItemLinks
        {
            get { return _right; }
        }
    }

    public class BackstageItem : ContentControl { }

    public class BackstageTabItem : BackstageItem
    {
        public object ControlPane
        {
            get { return Content; }
            set { Content = value; }
        }
    }

    public class BackstageSeparatorItem : BackstageItem { }

    /// <summary>The settings backstage: its items stacked.</summary>
    public class BackstageViewControl : ItemsControl { }
}
