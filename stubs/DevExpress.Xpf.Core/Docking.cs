// Stand-in for the WPF control suite's docking manager that the safety-PLC editor's application
// uses: plain WPF types holding panels in groups, with the calls it makes to show, hide, move them
// and to save and restore which are closed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Linq;
using DevExpress.Xpf.Core.Serialization;

namespace DevExpress.Xpf.Docking
{
    public enum AutoHideType { Default, Left, Right, Top, Bottom }

    public class BaseLayoutItem : ContentControl
    {
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(object), typeof(BaseLayoutItem));
        /// <summary>
        /// In this stub Closed is only a stored flag that nothing reads to hide the item, while the
        /// real manager takes a closed item out of the visible layout.
        /// </summary>
        public static readonly DependencyProperty ClosedProperty =
            DependencyProperty.Register("Closed", typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(false));

        public object Caption
        {
            get { return GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public bool Closed
        {
            get { return (bool)GetValue(ClosedProperty); }
            set { SetValue(ClosedProperty, value); }
        }

        /// <summary>The group holding this item, if any.</summary>
        public new LayoutGroup Parent { get; internal set; }
    }

    public class LayoutPanel : BaseLayoutItem
    {
    }

    /// <summary>A group of layout items; items added or removed learn their parent group and are its
    /// logical children (so they take its data context).</summary>
    [ContentProperty("Items")]
    public class LayoutGroup : BaseLayoutItem
    {
        private readonly ObservableCollection<BaseLayoutItem> _items = new ObservableCollection<BaseLayoutItem>();

        public LayoutGroup()
        {
            _items.CollectionChanged += OnItemsChanged;
        }

        public Orientation Orientation { get; set; }

        public ObservableCollection<BaseLayoutItem> Items
        {
            get { return _items; }
        }

        public void Insert(int index, BaseLayoutItem item)
        {
            _items.Insert(Math.Min(Math.Max(index, 0), _items.Count), item);
        }

        public bool Remove(BaseLayoutItem item)
        {
            return _items.Remove(item);
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (BaseLayoutItem item in e.OldItems)
                    if (item.Parent == this)
                    {
                        item.Parent = null;
                        RemoveLogicalChild(item);
                    }
            if (e.NewItems != null)
                foreach (BaseLayoutItem item in e.NewItems)
                {
                    item.Parent = this;
                    AddLogicalChild(item);
                }
        }

        protected override IEnumerator LogicalChildren
        {
            get { return _items.Cast<object>().Concat(Content != null ? new[] { Content } : new object[0]).GetEnumerator(); }
        }
    }

    public class DocumentPanel : LayoutPanel
    {
    }

    /// <summary>A group of document panels; given an ItemsSource, it holds one DocumentPanel an item
    /// (the item as its data context and content, shown by ItemContentTemplate, styled by ItemStyle).</summary>
    public class DocumentGroup : LayoutGroup
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(DocumentGroup), new PropertyMetadata(null, OnItemsSourceChanged));
        public static readonly DependencyProperty ItemStyleProperty =
            DependencyProperty.Register("ItemStyle", typeof(Style), typeof(DocumentGroup), new PropertyMetadata(null, OnItemSettingChanged));
        public static readonly DependencyProperty ItemContentTemplateProperty =
            DependencyProperty.Register("ItemContentTemplate", typeof(DataTemplate), typeof(DocumentGroup), new PropertyMetadata(null, OnItemSettingChanged));
        public static readonly DependencyProperty SelectedTabIndexProperty =
            DependencyProperty.Register("SelectedTabIndex", typeof(int), typeof(DocumentGroup),
                new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public Style ItemStyle
        {
            get { return (Style)GetValue(ItemStyleProperty); }
            set { SetValue(ItemStyleProperty, value); }
        }

        public DataTemplate ItemContentTemplate
        {
            get { return (DataTemplate)GetValue(ItemContentTemplateProperty); }
            set { SetValue(ItemContentTemplateProperty, value); }
        }

        /// <summary>The index of the shown panel among the group's items.</summary>
        public int SelectedTabIndex
        {
            get { return (int)GetValue(SelectedTabIndexProperty); }
            set { SetValue(SelectedTabIndexProperty, value); }
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var group = (DocumentGroup)d;
            var oldSource = e.OldValue as INotifyCollectionChanged;
            if (oldSource != null) oldSource.CollectionChanged -= group.OnSourceCollectionChanged;
            var newSource = e.NewValue as INotifyCollectionChanged;
            if (newSource != null) newSource.CollectionChanged += group.OnSourceCollectionChanged;
            group.GeneratePanels();
        }

        private static void OnItemSettingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DocumentGroup)d).GeneratePanels();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            GeneratePanels();
        }

        private void GeneratePanels()
        {
            if (ItemsSource == null) return;
            foreach (var panel in Items.ToList()) Remove(panel);
            foreach (var item in ItemsSource)
                Items.Add(new DocumentPanel { DataContext = item, Content = item, ContentTemplate = ItemContentTemplate, Style = ItemStyle });
        }
    }

    public class FloatGroup : LayoutGroup
    {
    }

    public class AutoHideGroup : LayoutGroup
    {
        public static readonly DependencyProperty AutoHideTypeProperty =
            DependencyProperty.RegisterAttached("AutoHideType", typeof(AutoHideType), typeof(AutoHideGroup), new PropertyMetadata(AutoHideType.Default));

        public Dock DockType { get; set; }

        public static void SetAutoHideType(DependencyObject element, AutoHideType value)
        {
            element.SetValue(AutoHideTypeProperty, value);
        }

        public static AutoHideType GetAutoHideType(DependencyObject element)
        {
            return (AutoHideType)element.GetValue(AutoHideTypeProperty);
        }
    }

    /// <summary>Shows, hides, moves and removes the manager's items.</summary>
    public class DockController
    {
        private readonly DockLayoutManager _manager;

        internal DockController(DockLayoutManager manager)
        {
            _manager = manager;
        }

        public void Insert(LayoutGroup group, BaseLayoutItem item, int index)
        {
            if (item.Parent != null) item.Parent.Remove(item);
            group.Insert(index, item);
        }

        public bool RemovePanel(LayoutPanel panel)
        {
            return panel.Parent != null && panel.Parent.Remove(panel);
        }

        /// <summary>
        /// This stub only clears Closed and sets the item visible, leaving it in whatever group
        /// holds it; the real controller puts a closed item back into the layout.
        /// </summary>
        public void Restore(BaseLayoutItem item)
        {
            item.Closed = false;
            item.Visibility = Visibility.Visible;
        }

        public void Activate(BaseLayoutItem item)
        {
            _manager.ActiveLayoutItem = item;
        }

        /// <summary>Moves the item into the manager's first auto-hide group (made if missing).</summary>
        public void Hide(BaseLayoutItem item)
        {
            var group = _manager.AutoHideGroups.FirstOrDefault();
            if (group == null)
            {
                group = new AutoHideGroup();
                _manager.AutoHideGroups.Add(group);
            }
            Insert(group, item, group.Items.Count);
        }
    }

    /// <summary>Holds the layout root, auto-hide and floating groups (its logical children); saves and restores which items are closed.</summary>
    [ContentProperty("LayoutRoot")]
    public class DockLayoutManager : ContentControl
    {
        private readonly ObservableCollection<AutoHideGroup> _autoHideGroups = new ObservableCollection<AutoHideGroup>();
        private readonly ObservableCollection<FloatGroup> _floatGroups = new ObservableCollection<FloatGroup>();

        public DockLayoutManager()
        {
            DockController = new DockController(this);
            _autoHideGroups.CollectionChanged += OnGroupsChanged;
            _floatGroups.CollectionChanged += OnGroupsChanged;
        }

        private void OnGroupsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (object group in e.OldItems) RemoveLogicalChild(group);
            if (e.NewItems != null)
                foreach (object group in e.NewItems) AddLogicalChild(group);
        }

        protected override IEnumerator LogicalChildren
        {
            get
            {
                return _autoHideGroups.Cast<object>().Concat(_floatGroups)
                    .Concat(Content != null ? new[] { Content } : new object[0]).GetEnumerator();
            }
        }

        public DockController DockController { get; private set; }

        public BaseLayoutItem ActiveLayoutItem { get; set; }

        public LayoutGroup LayoutRoot
        {
            get { return Content as LayoutGroup; }
            set { Content = value; }
        }

        public ObservableCollection<AutoHideGroup> AutoHideGroups
        {
            get { return _autoHideGroups; }
        }

        public ObservableCollection<FloatGroup> FloatGroups
        {
            get { return _floatGroups; }
        }

        public void Update()
        {
            InvalidateMeasure();
        }

        /// <summary>
        /// Unlike the real manager, which saves the whole layout (groups, sizes, positions,
        /// floating and docking state), this stub writes one Item element per named item with only
        /// its name, Closed flag and, unless an AllowProperty handler on the manager sets Allow
        /// false, its caption; items without a name are not written. Because the event is direct
        /// and raised on the manager, handlers attached to the items themselves do not see it.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var root = new XElement("Layout");
            foreach (var item in DockLayoutManagerExtension.GetItems(this).Where(i => !string.IsNullOrEmpty(i.Name)))
            {
                var element = new XElement("Item", new XAttribute("Name", item.Name), new XAttribute("Closed", item.Closed));
                var args = new AllowPropertyEventArgs(DXSerializer.AllowPropertyEvent, item, BaseLayoutItem.CaptionProperty);
                RaiseEvent(args);
                if (args.Allow && item.Caption != null)
                    element.Add(new XAttribute("Caption", item.Caption));
                root.Add(element);
            }
            root.Save(stream);
        }

        /// <summary>
        /// This stub sets back only Closed and Caption, and only on current items whose Name
        /// matches an Item element; elements naming no current item are skipped. Nothing is moved,
        /// resized, docked or floated, whereas the real restore rebuilds the saved layout.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var items = DockLayoutManagerExtension.GetItems(this).Where(i => !string.IsNullOrEmpty(i.Name)).ToDictionary(i => i.Name);
            foreach (var element in XElement.Load(stream).Elements("Item"))
            {
                BaseLayoutItem item;
                if (!items.TryGetValue((string)element.Attribute("Name"), out item)) continue;
                item.Closed = (bool)element.Attribute("Closed");
                if (element.Attribute("Caption") != null)
                    item.Caption = (string)element.Attribute("Caption");
            }
        }

        public void SaveLayoutToXml(string path)
        {
            using (var stream = File.Create(path))
                SaveLayoutToStream(stream);
        }

        public void RestoreLayoutFromXml(string path)
        {
            using (var stream = File.OpenRead(path))
                RestoreLayoutFromStream(stream);
        }
    }

    public static class DockLayoutManagerExtension
    {
        /// <summary>Every item of the manager: the layout root, auto-hide and floating groups, and all they hold.</summary>
        public static BaseLayoutItem[] GetItems(DockLayoutManager manager)
        {
            var result = new List<BaseLayoutItem>();
            var roots = new List<BaseLayoutItem>();
            if (manager.LayoutRoot != null) roots.Add(manager.LayoutRoot);
            roots.AddRange(manager.AutoHideGroups);
            roots.AddRange(manager.FloatGroups);
            foreach (var root in roots) Collect(root, result);
            return result.ToArray();
        }

        private static void Collect(BaseLayoutItem item, List<BaseLayoutItem> result)
        {
            result.Add(item);
            var group = item as LayoutGroup;
            if (group != null)
                foreach (var child in group.Items) Collect(child, result);
        }
    }
}
