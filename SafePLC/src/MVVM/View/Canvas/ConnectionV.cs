/*
 * Shows a segment adorner over a connection while any of its connection items is selected or
 * highlighted, and passes the view's filter flag to the data context. When the data context
 * changes, it unhooks the old ConnectionVM's collection and item handlers and clears the adorner,
 * then hooks the new one. After that, item property changes and child collection changes drive
 * UpdtSegment. The adorner is created on the first item that needs it and taken off the layer once
 * it holds no items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SafePLC.Core;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.View.Canvas.Adorners;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.View.Canvas {
    class ConnectionV : Control {
        /// <summary>
        /// Defaults to true; the callback copies each new value to an IFilterable data context.
        /// </summary>
        public static readonly DependencyProperty IsFilteredProperty = DependencyProperty.Register("IsFiltered", typeof(bool), typeof(ConnectionV), new FrameworkPropertyMetadata(true, OnFilteredStateChanged));

        // This method is called when things are updated from GUI.
        private static void OnFilteredStateChanged( DependencyObject d, DependencyPropertyChangedEventArgs e ) {
            if ((bool)e.NewValue == (bool)e.OldValue) {
                return;
            }

            var item = d as FrameworkElement;
            if (item == null) {
                return;
            }

            // Data contexts that are not IFilterable are ignored.
            var @is = item.DataContext as IFilterable;
            if (@is == null) {
                return;
            }

            @is.IsFiltered = (bool)e.NewValue;
        }
        
        public bool IsFiltered {
            get { return (bool)GetValue(IsFilteredProperty); }
            set { SetValue(IsFilteredProperty, value); }
        }

        /// <summary>
        /// Null while no item needs an adorner.
        /// </summary>
        private SegmentAdorner _segmentAdorner;

        public ConnectionV() {
            DataContextChanged += OnDataContextChanged;
        }

        protected void UpdtSegment( ConItemVM itemVM ) {
            // An item qualifies only if it is non-null, not a rubber-band item, visible, and
            // selected or highlighted.
            if (itemVM != null && !itemVM.IsRubberband && itemVM.IsVisible) {
                if (itemVM.IsHighlighted || itemVM.IsSelected) {
                    if (_segmentAdorner == null) {
                        var layer = AdornerLayer.GetAdornerLayer(this);
                        // With no adorner layer, no adorner is made, and the null check skips
                        // AddItem.
                        if (layer != null) {
                            _segmentAdorner = new SegmentAdorner(this);
                            layer.Add(_segmentAdorner);
                        }
                    }
                    _segmentAdorner?.AddItem(itemVM);
                    return;
                }
            }

            // Otherwise a given item is removed, or a null argument clears every item; an adorner
            // left empty is taken off the layer and dropped.
            if (_segmentAdorner != null) {
                if (itemVM != null) {
                    _segmentAdorner.RemoveItem(itemVM);
                }
                else {
                    _segmentAdorner.Clear();
                }
                if (_segmentAdorner.IsEmpty) {
                    var layer = AdornerLayer.GetAdornerLayer(this);
                    if (layer != null) {
                        layer.Remove(_segmentAdorner);
                    }
                    _segmentAdorner = null;
                }
            }
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var oldVm = dependencyPropertyChangedEventArgs.OldValue as ConnectionVM;
            if (oldVm != null) {
                oldVm.ChildrenVM.CollectionChanged -= OnChildrenVMCollectionChanged;
                foreach (var oldItemVM in oldVm.ChildrenVM.OfType<ConItemVM>()) {
                    oldItemVM.PropertyChanged -= OnConItemPropertyChanged;
                }
                // Clears the adorner built for the old view model's items.
                UpdtSegment(null);
            }
            var vm = DataContext as ConnectionVM;
            if (vm != null) {
                // Subscribes to the new view model; handlers of a previous data context are
                // removed above.
                vm.ChildrenVM.CollectionChanged += OnChildrenVMCollectionChanged;
                foreach (var connItemVM in vm.ChildrenVM.OfType<ConItemVM>()) {
                    // Rubber-band items get no handler and no adorner.
                    if (!connItemVM.IsRubberband) {
                        connItemVM.PropertyChanged += OnConItemPropertyChanged;
                        UpdtSegment(connItemVM);
                    }
                }
            }
        }

        /// <summary>
        /// Only Add and Remove are handled; other actions leave subscriptions unchanged.
        /// </summary>
        private void OnChildrenVMCollectionChanged( object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e ) {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add) {
                if (e.NewItems != null) {
                    foreach (var connItemVM in e.NewItems.OfType<ConItemVM>()) {
                        if (!connItemVM.IsRubberband) {
                            connItemVM.PropertyChanged += OnConItemPropertyChanged;
                        }
                    }
                    // Clears the adorner of all items; each item shows again when one of its
                    // watched properties next changes.
                    UpdtSegment(null);
                }
            }

            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove) {
                if (e.OldItems != null) {
                    foreach (var connItemVM in e.OldItems.OfType<ConItemVM>()) {
                        if (!connItemVM.IsRubberband) {
                            connItemVM.PropertyChanged -= OnConItemPropertyChanged;
                        }
                    }
                    UpdtSegment(null);
                }
            }
        }

        private void OnConItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these three properties affect whether an item qualifies for the adorner.
            if (e.PropertyName == "IsSelected" || e.PropertyName == "IsHighlighted" || e.PropertyName == "IsVisible" ) {
                // The cast holds because this handler is attached only to ConItemVM items.
                UpdtSegment((ConItemVM)sender);
            }
        }
    }
}
