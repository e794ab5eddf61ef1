// Stand-in for the WPF control suite's docking manager that the safety-PLC editor's application
// uses: plain WPF types holding panels in groups, with the calls it makes to show, hide, move them
// and to save and restore which are closed.
using System;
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

    /// <summary>A group of layout items; items added or removed learn their parent group.</summary>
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
                    if (item.Parent == this) item.Parent = null;
            if (e.NewItems != null)
                foreach (BaseLayoutItem item in e.NewItems)
                    item.Parent = this;
        }
    }

    public class DocumentGroup : LayoutGroup
    {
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

    /// <summary>Holds the layout root, auto-hide and floating groups; saves and restores which items are closed.</summary>
    [ContentProperty("LayoutRoot")]
    public class DockLayoutManager : ContentControl
    {
        private readonly ObservableCollection<AutoHideGroup> _autoHideGroups = new ObservableCollection<AutoHideGroup>();
        private readonly ObservableCollection<FloatGroup> _floatGroups = new ObservableCollection<FloatGroup>();

        public DockLayoutManager()
        {
            DockController = new DockController(this);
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
