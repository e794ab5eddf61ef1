// Helper classes the editor's files call and no first-commit file declares; written from their
// callers. Each does what its callers' names and uses say, in the namespace they import.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using SafePLC.Core.Interfaces;
using SafePLCBase.Core.Utilities;
using SafePLC.Core.Utilities;

namespace SafePLC
{
    /// <summary>Walks the WPF visual tree.</summary>
    internal static class ExtensionMethods
    {
        /// <summary>The nearest ancestor of type T (the element itself too when includeSelf).</summary>
        public static T FindParentByType<T>(this DependencyObject element, bool includeSelf = false) where T : DependencyObject
        {
            var current = includeSelf ? element : GetParent(element);
            while (current != null)
            {
                if (current is T)
                    return (T)current;
                current = GetParent(current);
            }
            return null;
        }

        /// <summary>All descendants of type T (the element itself too when includeSelf).</summary>
        public static IEnumerable<T> FindVisualChildren<T>(this DependencyObject element, bool includeSelf = false) where T : DependencyObject
        {
            if (element == null)
                yield break;
            if (includeSelf && element is T)
                yield return (T)element;
            int count = element is Visual || element is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetChildrenCount(element) : 0;
            for (int i = 0; i < count; i++)
            {
                foreach (var child in FindVisualChildren<T>(VisualTreeHelper.GetChild(element, i), true))
                    yield return child;
            }
        }

        /// <summary>The nearest ancestor of type T with this name (any name when null).</summary>
        public static T FindAncestor<T>(this DependencyObject element, string name) where T : FrameworkElement
        {
            var current = GetParent(element);
            while (current != null)
            {
                var typed = current as T;
                if (typed != null && (name == null || typed.Name == name))
                    return typed;
                current = GetParent(current);
            }
            return null;
        }

        /// <summary>The nearest ancestor (the element itself too when includeSelf) with this name.</summary>
        public static FrameworkElement FindParentByName(this DependencyObject element, string name, bool includeSelf = false)
        {
            var current = includeSelf ? element : GetParent(element);
            while (current != null)
            {
                var framework = current as FrameworkElement;
                if (framework != null && framework.Name == name)
                    return framework;
                current = GetParent(current);
            }
            return null;
        }

        /// <summary>The nearest ancestor that is a T or derives from it.</summary>
        public static T FindParentKindOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            return FindParentByType<T>(element, false);
        }

        /// <summary>The nearest ancestor whose type derives from T.</summary>
        public static T FindParentByBaseType<T>(this DependencyObject element) where T : DependencyObject
        {
            return FindParentByType<T>(element, false);
        }

        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
                return VisualTreeHelper.GetParent(element) ?? LogicalTreeHelper.GetParent(element);
            return LogicalTreeHelper.GetParent(element);
        }
    }
}
