// WPF helpers the simple dialogs, the tree drag-and-drop and the move thumb call; no first-commit
// file declares them.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SafePLC.Core.Interfaces;

namespace SafePLC.Core.Utilities
{
    internal static class VisualUtils
    {
        /// <summary>A list box of names with icons, shown by the named item template when the application has it.</summary>
        public static ListBox CreateListBox(IEnumerable<Tuple<string, ImageSource>> nameIconList, int? preselectedIndex, string itemTemplateName)
        {
            var listBox = new ListBox { ItemsSource = nameIconList, Margin = new Thickness(10, 0, 10, 0) };
            var template = FindTemplate(itemTemplateName);
            if (template != null)
                listBox.ItemTemplate = template;
            else
                listBox.DisplayMemberPath = "Item1";
            if (preselectedIndex.HasValue)
                listBox.SelectedIndex = preselectedIndex.Value;
            return listBox;
        }

        /// <summary>A tree of the items, shown by the named item template, with the given item selected.</summary>
        public static TreeView CreateTreeView(IEnumerable<ISimpleDialogTreeItem> rootItems, ISimpleDialogTreeItem preselectedItem, string itemTemplateName, bool expandAll)
        {
            var treeView = new TreeView { ItemsSource = rootItems, Tag = preselectedItem };
            var template = FindTemplate(itemTemplateName);
            if (template != null)
                treeView.ItemTemplate = template;
            if (expandAll)
            {
                var style = new Style(typeof(TreeViewItem));
                style.Setters.Add(new Setter(TreeViewItem.IsExpandedProperty, true));
                treeView.ItemContainerStyle = style;
            }
            return treeView;
        }

        private static DataTemplate FindTemplate(string name)
        {
            if (string.IsNullOrEmpty(name) || Application.Current == null)
                return null;
            return Application.Current.TryFindResource(name) as DataTemplate;
        }

        /// <summary>The element itself or its nearest visual ancestor of type T.</summary>
        public static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            while (current != null)
            {
                if (current is T)
                    return (T)current;
                current = current is Visual || current is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(current) : LogicalTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>The first descendant of type T, breadth first.</summary>
        public static T GetFirstVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            var queue = new Queue<DependencyObject>();
            queue.Enqueue(parent);
            while (queue.Count > 0)
            {
                var item = queue.Dequeue();
                int count = VisualTreeHelper.GetChildrenCount(item);
                for (int i = 0; i < count; i++)
                {
                    var child = VisualTreeHelper.GetChild(item, i);
                    if (child is T)
                        return (T)child;
                    queue.Enqueue(child);
                }
            }
            return null;
        }

        /// <summary>True when the point (relative to the element) lies inside the element.</summary>
        public static bool IsPositionOverElement(Point position, FrameworkElement element)
        {
            return position.X >= 0 && position.Y >= 0 && position.X <= element.ActualWidth && position.Y <= element.ActualHeight;
        }
    }
}
