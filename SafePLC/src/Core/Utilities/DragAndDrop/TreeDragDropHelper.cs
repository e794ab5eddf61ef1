using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.Core.Interfaces;
using SafePLC.Core.Commands;

namespace SafePLC.Core.Utilities.DragAndDrop
{
    /// <summary>
    /// Classe d'outils Drag&Drop pour TreeView.
    /// </summary>
    /// <remarks>
    /// Cette classe s'occupe de la gestion du drag&drop (souris et doigt) et des magnifiques effets visuels exécutés
    /// durant ce processus.
    /// </remarks>
    internal class TreeDragDropHelper
    {
        /// <summary>
        /// TreeDragDropHelper type singleton.
        /// </summary>
        private static TreeDragDropHelper _instance;
        /// <summary>
        /// Created on first attach. Every tree shares this one instance and its fields, so only one
        /// drag is tracked at a time.
        /// </summary>
        private static TreeDragDropHelper Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new TreeDragDropHelper();
                return _instance;
            }
        }

        /// <summary>
        /// Utilisé pour la communication entre la source et la cible durant l'opération de Drag&Drop.
        /// </summary>
        public static readonly string DataFormatName = "TreeDragDrop";

        /// <summary>
        /// Flag indiquant si on accepte le drag pour la classe TreeView.
        /// </summary>
        /// <remarks>
        /// Pour améliorer les performances, on ne supporte pas le binding sur ce flag.
        /// </remarks>
        public static readonly System.Windows.DependencyProperty IsDragSourceProperty =
            System.Windows.DependencyProperty.RegisterAttached("IsDragSource", typeof(bool),
                typeof(TreeDragDropHelper), new System.Windows.UIPropertyMetadata(false, IsDragSourceChanged));
        
        /// <summary>
        /// Flag indiquant si on accepte le drop pour la classe TreeView.
        /// </summary>
        /// <remarks>
        /// Pour améliorer les performances, on ne supporte pas le binding sur ce flag.
        /// </remarks>
        public static readonly System.Windows.DependencyProperty IsDropTargetProperty =
            System.Windows.DependencyProperty.RegisterAttached("IsDropTarget", typeof(bool),
            typeof(TreeDragDropHelper), new System.Windows.UIPropertyMetadata(false, IsDropTargetChanged));
        
        /// <summary>
        /// DataTemplate utilisé pour représenter l'élément d'interface glissé.
        /// </summary>
        public static readonly System.Windows.DependencyProperty DragDropTemplateProperty =
            System.Windows.DependencyProperty.RegisterAttached("DragDropTemplate", typeof(DataTemplate),
                typeof(TreeDragDropHelper), new System.Windows.UIPropertyMetadata(null));

        /// <summary>
        /// Command binding.
        /// </summary>
        public static readonly DependencyProperty TreeDropCommandProperty =
            DependencyProperty.RegisterAttached("TreeDropCommand", typeof(ICommand),
                typeof(TreeDragDropHelper), new PropertyMetadata(null));


        /// <summary>
        /// Fenêtre parente de la source du Drag&Drop.
        /// </summary>
        private Window topWindow;

        /// <summary>
        /// Capture des événements pour gérer le drag, mais à un niveau parent à "sourceTreeView" (au cas où la
        /// source perdrait le focus).
        /// </summary>
        private bool registredMouseMoveOnTopWindow;

        /// <summary>
        /// Position de la souris ou du doigt au lancement du Drag&Drop.
        /// </summary>
        /// <remarks>
        /// Relatif à la fenêtre parente "topWindow".
        /// </remarks>
        private Point initialMousePosition;
        /// <summary>
        /// Position relative de la souris ou du doigt sur l'élément source.
        /// </summary>
        /// <remarks>
        /// Relatif à l'élément source "sourceTreeView" pour pouvoir repositionner l'élément fantôme à cet endroit
        /// relatif à l'élément lors du drag&drop.
        /// </remarks>
        private Vector initialMouseOffset;

        /// <summary>
        /// Élément Browser source du Drag&Drop.
        /// </summary>
        private object draggedData;

        /// <summary>
        /// Adorner de l'élément glissé (ya rien à voir avec doé).
        /// </summary>
        private DraggedAdorner draggedAdorner;

        /// <summary>
        /// Adorner de l'indication d'insertion.
        /// </summary>
        private InsertionAdorner insertionAdorner;

        /// <summary>
        /// TreeView contenant l'élément source.
        /// </summary>
        private TreeView sourceTreeView;

        /// <summary>
        /// TreeViewItem contenant l'élément source.
        /// </summary>
        private TreeViewItem sourceTreeViewItem;

        /// <summary>
        /// TreeView cible référencée dans la fonction d'indication d'insertion.
        /// </summary>
        private TreeView targetTreeView;

        /// <summary>
        /// TreeViewItem cible référencée dans la fonction d'indication d'insertion.
        /// </summary>
        private TreeViewItem targetTreeViewItem;

        /// <summary>
        /// Première moitié de l'élément cible.
        /// </summary>
        private bool isInFirstHalf;

        /// <summary>
        /// Indique s'il y a orientation verticale.
        /// </summary>
        private bool hasVerticalOrientation;


        #region Attached properties

        /// <summary>
        /// Indique si l'élément attaché est la source du Drag&Drop.
        /// </summary>
        public static bool GetIsDragSource(System.Windows.DependencyObject obj)
        {
            return (bool)obj.GetValue(IsDragSourceProperty);
        }
        /// <summary>
        /// Indique si l'élément attaché est la source du Drag&Drop.
        /// </summary>
        /// <param name="value">Cet élément est une source du Drag&Drop.</param>
        public static void SetIsDragSource(System.Windows.DependencyObject obj, bool value)
        {
            obj.SetValue(IsDragSourceProperty, value);
        }

        /// <summary>
        /// Indique si l'élément attaché est la cible du Drag&Drop.
        /// </summary>
        public static bool GetIsDropTarget(System.Windows.DependencyObject obj)
        {
            return (bool)obj.GetValue(IsDropTargetProperty);
        }
        /// <summary>
        /// Indique si l'élément attaché est la cible du Drag&Drop.
        /// </summary>
        /// <param name="value">Cet élément est une cible du Drag&Drop.</param>
        public static void SetIsDropTarget(System.Windows.DependencyObject obj, bool value)
        {
            obj.SetValue(IsDropTargetProperty, value);
        }
        
        /// <summary>
        /// Template utilisé pour représenter l'élément d'interface glissé.
        /// </summary>
        public static System.Windows.DataTemplate GetDragDropTemplate(System.Windows.DependencyObject obj)
        {
            return (System.Windows.DataTemplate)obj.GetValue(DragDropTemplateProperty);
        }

        /// <summary>
        /// Template utilisé pour représenter l'élément d'interface glissé.
        /// </summary>
        /// <param name="value">Le template.</param>
        public static void SetDragDropTemplate(System.Windows.DependencyObject obj, System.Windows.DataTemplate value)
        {
            obj.SetValue(DragDropTemplateProperty, value);
        }


        /// <summary>
        /// Command binding.
        /// </summary>
        public static void SetTreeDropCommand(UIElement inUIElement, ICommand inCommand)
        {
            inUIElement.SetValue(TreeDropCommandProperty, inCommand);
        }
        /// <summary>
        /// Command binding.
        /// </summary>
        public static ICommand GetTreeDropCommand(UIElement inUIElement)
        {
            return (ICommand)inUIElement.GetValue(TreeDropCommandProperty);
        }

        #endregion


        #region Event handlers

        /// <summary>
        /// Gestion du changement d'état du flag "IsDragSource".
        /// </summary>
        private static void IsDragSourceChanged(System.Windows.DependencyObject obj,
            System.Windows.DependencyPropertyChangedEventArgs e)
        {
            TreeView treeViewSrc = obj as TreeView;
            if (treeViewSrc != null)
            {
                // A boxed bool is compared, so only true attaches and any other value detaches.
                if (object.Equals(e.NewValue, true))
                {
                    // All trees route to the same instance. Removal with a new delegate works
                    // because delegates compare equal by target and method.
                    treeViewSrc.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(Instance.DragSource_PreviewMouseLeftButtonDown);
                    treeViewSrc.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(Instance.DragSource_PreviewMouseLeftButtonUp);
                    treeViewSrc.TouchDown += new EventHandler<TouchEventArgs>(Instance.DragSource_TouchDown);
                    treeViewSrc.TouchMove += new EventHandler<TouchEventArgs>(Instance.DragSource_TouchMove);
                    treeViewSrc.TouchUp += new EventHandler<TouchEventArgs>(Instance.DragSource_TouchUp);
                }
                else
                {
                    treeViewSrc.PreviewMouseLeftButtonDown -= new MouseButtonEventHandler(Instance.DragSource_PreviewMouseLeftButtonDown);
                    treeViewSrc.PreviewMouseLeftButtonUp -= new MouseButtonEventHandler(Instance.DragSource_PreviewMouseLeftButtonUp);
                    treeViewSrc.TouchDown -= new EventHandler<TouchEventArgs>(Instance.DragSource_TouchDown);
                    treeViewSrc.TouchMove -= new EventHandler<TouchEventArgs>(Instance.DragSource_TouchMove);
                    treeViewSrc.TouchUp -= new EventHandler<TouchEventArgs>(Instance.DragSource_TouchUp);
                }
            }
        }

        /// <summary>
        /// Gestion du changement d'état du flag "IsDropTarget".
        /// </summary>
        private static void IsDropTargetChanged(System.Windows.DependencyObject obj,
            System.Windows.DependencyPropertyChangedEventArgs e)
        {
            TreeView treeViewTarget = obj as TreeView;
            if (treeViewTarget != null)
            {
                if (object.Equals(e.NewValue, true))
                {
                    // Without AllowDrop the tree receives none of the drag events below.
                    treeViewTarget.AllowDrop = true;
                    treeViewTarget.PreviewDrop += new DragEventHandler(Instance.DropTarget_PreviewDrop);
                    treeViewTarget.PreviewDragEnter += new DragEventHandler(Instance.DropTarget_PreviewDragEnter);
                    treeViewTarget.PreviewDragOver += new DragEventHandler(Instance.DropTarget_PreviewDragOver);
                    treeViewTarget.PreviewDragLeave += new DragEventHandler(Instance.DropTarget_PreviewDragLeave);
                }
                else
                {
                    treeViewTarget.AllowDrop = false;
                    treeViewTarget.PreviewDrop -= new DragEventHandler(Instance.DropTarget_PreviewDrop);
                    treeViewTarget.PreviewDragEnter -= new DragEventHandler(Instance.DropTarget_PreviewDragEnter);
                    treeViewTarget.PreviewDragOver -= new DragEventHandler(Instance.DropTarget_PreviewDragOver);
                    treeViewTarget.PreviewDragLeave -= new DragEventHandler(Instance.DropTarget_PreviewDragLeave);
                }
            }
        }
        #endregion


        #region Drag source implementation

        private void DragSource_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.sourceTreeView = (TreeView)sender;
            this.topWindow = Window.GetWindow(sourceTreeView);
            // Positions are taken relative to the window so press and move, from the tree or the
            // window, use the same coordinates.
            this.DragSource_OnDown(sender, e.GetPosition(topWindow), e.OriginalSource);
        }
        private void DragSource_TouchDown(object sender, TouchEventArgs e)
        {
            this.sourceTreeView = (TreeView)sender;
            this.topWindow = Window.GetWindow(sourceTreeView);
            this.DragSource_OnDown(sender, e.GetTouchPoint(topWindow).Position, e.OriginalSource);
        }

        private void DragSource_OnDown(object sender, Point posInTopWin, object originalSource)
        {
            // The flag keeps the window's MouseMove handler from being added twice across repeated
            // presses. It is removed again in DragSource_OnUp.
            if (!registredMouseMoveOnTopWindow && topWindow != null)
            {
                //Si on perd le mouse down, on peut aussi capter le up.
                topWindow.MouseMove += new MouseEventHandler(Instance.TopWindow_PreviewMouseMove);
                registredMouseMoveOnTopWindow = true;
            }

            initialMousePosition = posInTopWin;
            // The dragged data is the header of the item under the pointer. A press outside any
            // item leaves draggedData as it was, normally null after the last release or drag.
            sourceTreeViewItem = VisualUtils.FindAncestor<TreeViewItem>((DependencyObject)originalSource);
            if (sourceTreeViewItem != null)
            {
                draggedData = sourceTreeViewItem.Header;
            }
        }

        private void TopWindow_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            this.DragSource_OnMove(sender, e.GetPosition(topWindow));
        }
        private void DragSource_TouchMove(object sender, TouchEventArgs e)
        {
            // Touch moves come from the tree itself, unlike mouse moves, which come from the
            // window.
            this.DragSource_OnMove(sender, e.GetTouchPoint(topWindow).Position);
        }

        private void DragSource_OnMove(object sender, Point posInTopWin)
        {
            // A drag starts only while a press has captured data and after the pointer has moved
            // far enough from the press position.
            if (draggedData != null && DragDropUtilities.IsMovementBigEnough(initialMousePosition, posInTopWin))
            {
                // This is the pointer position relative to the source tree, in window units. For
                // example, a press at (150,80) in a tree whose origin is at (100,50) gives an
                // offset of (50,30).
                this.initialMouseOffset = this.initialMousePosition - sourceTreeView.TranslatePoint(new Point(0, 0), topWindow);

                // Mise à jour du data lors de l'événement DragSource_OnMove en spécifiant tous les éléments sélectionnés.
                {
                    IBrowserItemVM browserItem = draggedData as IBrowserItemVM;
                    if (browserItem != null)
                    {
                        List<IBrowserItemVM> selectedItems = new List<IBrowserItemVM>();
                        browserItem.BrowserRoot.GetSelectedBrowserDescendants(selectedItems, false);
                        // Only selected items with the same IsVisualObject value as the pressed
                        // item are dragged together. If none remain, draggedData stays the single
                        // pressed header.
                        selectedItems.RemoveAll(item => (item.IsVisualObject != browserItem.IsVisualObject));
                        if (selectedItems.Any())
                            draggedData = selectedItems;
                    }
                }

                DataObject data = new DataObject(DataFormatName, new TreeDragDataObject(this, draggedData));

                // The window must accept drops while dragging so its DragEnter and DragOver keep
                // firing outside the target trees. Its previous value is restored after DoDragDrop
                // returns.
                bool previousAllowDrop = topWindow.AllowDrop;
                topWindow.AllowDrop = true;
                topWindow.DragEnter += new DragEventHandler(TopWindow_DragEnter);
                topWindow.DragOver += new DragEventHandler(TopWindow_DragOver);
                topWindow.DragLeave += new DragEventHandler(TopWindow_DragLeave);

                // DoDragDrop blocks until the drop or cancel, so every line after it runs once per
                // drag, whatever the outcome. That is why the preview, the window's AllowDrop and
                // the window handlers are all restored here.
                DragDrop.DoDragDrop((DependencyObject)sender, data, DragDropEffects.Move);

                RemoveDraggedAdorner();

                topWindow.AllowDrop = previousAllowDrop;
                topWindow.DragEnter -= new DragEventHandler(TopWindow_DragEnter);
                topWindow.DragOver -= new DragEventHandler(TopWindow_DragOver);
                topWindow.DragLeave -= new DragEventHandler(TopWindow_DragLeave);

                // Clearing the data stops further moves before the release from starting another
                // drag. The release was taken by the drag, so the press cycle is ended here too.
                DragSource_OnUp();

                // This runs after every drag, dropped or cancelled, but only when the global drop
                // command is a DropCommand.
                if (SafePLC.Core.Commands.Commands.DropCommand is DropCommand)
                {
                    ((DropCommand)SafePLC.Core.Commands.Commands.DropCommand).TryToDrop();
                }
            }
        }

        private void DragSource_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.DragSource_OnUp();
        }
        private void DragSource_TouchUp(object sender, TouchEventArgs e)
        {
            this.DragSource_OnUp();
        }
        /// <summary>
        /// Releasing ends the press cycle, so pointer moves without a press never start a drag.
        /// </summary>
        private void DragSource_OnUp()
        {
            if (registredMouseMoveOnTopWindow && topWindow != null)
            {
                topWindow.MouseMove -= new MouseEventHandler(Instance.TopWindow_PreviewMouseMove);
                registredMouseMoveOnTopWindow = false;
            }
            draggedData = null;
        }
        #endregion


        #region Drop target implementation

        private void DropTarget_PreviewDragEnter(object sender, DragEventArgs e)
        {
            this.targetTreeView = (TreeView)sender;

            object draggedData = GetDraggedDataFromEvent(e);

            DecideDropTarget(e, draggedData);

            // Only drags started by this helper show the preview and the marker.
            if (draggedData != null)
            {
                this.ShowDraggedAdorner(e.GetPosition(this.topWindow));

                if (targetTreeViewItem != null)
                {
                    bool isDropAllowed = false;
                    IDroppableBrowserItem dropObjI = targetTreeViewItem.Header as IDroppableBrowserItem;
                    if (dropObjI != null)
                    {
                        IEnumerable<IBrowserItemVM> draggedItems = draggedData as IEnumerable<IBrowserItemVM>;
                        if (draggedItems != null && draggedItems.Any())
                        {
                            // For a list, the target must accept the type of every dragged item.
                            // An empty list or a single object is checked by the dragged object's
                            // own type.
                            isDropAllowed = draggedItems.All(browItem => dropObjI.CanAttachTypeInBrowser(browItem.GetType()));
                        }
                        else
                        {
                            isDropAllowed = dropObjI.CanAttachTypeInBrowser(draggedData.GetType());
                        }
                    }
                    // The accept result selects the marker style: insertion into the item when it
                    // accepts the types, between items otherwise.
                    this.CreateInsertionAdorner(isDropAllowed);
                }
            }
            e.Handled = true;
        }

        private void DropTarget_PreviewDragOver(object sender, DragEventArgs e)
        {
            object draggedData = GetDraggedDataFromEvent(e);

            DecideDropTarget(e, draggedData);

            if (draggedData != null)
            {
                this.ShowDraggedAdorner(e.GetPosition(this.topWindow));
                this.UpdateInsertionAdornerPosition();
            }

            e.Handled = true;

            // check if we need to scroll
            FrameworkElement scrollabletreeView = sender as FrameworkElement;
            if (scrollabletreeView == null)
                return;

            ScrollViewer scrollViewer = VisualUtils.GetFirstVisualChild<ScrollViewer>(scrollabletreeView);
            if (scrollViewer == null)
                return;

            // Within 20 units of the top or bottom edge, each drag over scrolls by 40 units, so
            // holding the pointer there keeps scrolling.
            double tolerance = 20;
            double verticalPos = e.GetPosition(scrollabletreeView).Y;
            double offset = 40;

            if (verticalPos < tolerance) // Top of visible list?
            {
                scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - offset);
            }
            else if (verticalPos > scrollabletreeView.ActualHeight - tolerance) //Bottom of visible list?
            {
                scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + offset);
            }
        }

        private void DropTarget_PreviewDrop(object sender, DragEventArgs e)
        {
            object draggedData = GetDraggedDataFromEvent(e);
            if (draggedData != null)
            {
                // Only a Move drop reaches the command, and CanExecute is checked again with the
                // target item and half recorded during the last drag over.
                if ((e.Effects & DragDropEffects.Move) != 0 && targetTreeView != null)
                {
                    ICommand cmd = GetTreeDropCommand(targetTreeView);
                    if (cmd != null)
                    {
                        // A null target header means the drop is into the tree itself.
                        TreeDropCommandArgs cmdArgs = 
                            new TreeDropCommandArgs(e.Effects, draggedData,
                                targetTreeViewItem == null ? null : targetTreeViewItem.Header,
                                isInFirstHalf);

                        if (cmd.CanExecute(cmdArgs))
                        {
                            cmd.Execute(cmdArgs);
                        }
                    }
                }
                // After a drop with this helper's data, the preview and marker are removed whether
                // or not the command ran.
                this.RemoveDraggedAdorner();
                this.RemoveInsertionAdorner();
            }
            e.Handled = true;
        }

        private void DropTarget_PreviewDragLeave(object sender, DragEventArgs e)
        {
            // Only the marker is removed on leave; the preview is handled by the window handlers.
            this.RemoveInsertionAdorner();
            e.Handled = true;
        }

        private void DecideDropTarget(DragEventArgs e, object draggedData)
        {
            // If there is no item in the tree view, we will assume that
            // the user wants to drop the item into the tree
            if (draggedData != null && IsDropDataTypeAllowed(draggedData))
            {
                // In an empty tree the target item is null and the effect is left as it is, so the
                // drop goes to the tree itself.
                if (targetTreeView.Items.Count > 0)
                {
                    TreeViewItem tvitem = VisualUtils.FindAncestor<TreeViewItem>((DependencyObject)e.OriginalSource);
                    if (tvitem != null)
                    {
                        targetTreeViewItem = tvitem;
                        // Orientation is read from the first top-level container and applies to
                        // every item of this tree.
                        hasVerticalOrientation = DragDropUtilities.HasVerticalOrientation(targetTreeView.ItemContainerGenerator.ContainerFromIndex(0) as FrameworkElement);
                        Point positionRelativeToItem = e.GetPosition(targetTreeViewItem);
                        isInFirstHalf = DragDropUtilities.IsInFirstHalf(targetTreeViewItem, positionRelativeToItem, hasVerticalOrientation);
                    }
                    else
                    {
                        // When the pointer is over the tree but not over an item, the target is
                        // the last top-level item, with isInFirstHalf false so the drop goes after
                        // it.
                        targetTreeViewItem = targetTreeView.ItemContainerGenerator.ContainerFromIndex(targetTreeView.Items.Count - 1) as TreeViewItem;
                        isInFirstHalf = false;
                    }

                    ICommand cmd = GetTreeDropCommand(targetTreeView);
                    if (cmd != null)
                    {
                        TreeDropCommandArgs cmdArgs = 
                            new TreeDropCommandArgs(e.Effects, draggedData, targetTreeViewItem.Header, isInFirstHalf);

                        // If no command is bound or it refuses these arguments, the target item is
                        // cleared and the effect set to None. That shows a no-drop cursor and
                        // prevents an insertion marker on enter.
                        if (!cmd.CanExecute(cmdArgs))
                        {
                            targetTreeViewItem = null;
                            e.Effects = DragDropEffects.None;
                        }
                    }
                    else
                    {
                        targetTreeViewItem = null;
                        e.Effects = DragDropEffects.None;
                    }
                }
                else
                {
                    targetTreeViewItem = null;
                }
            }
            else
            {
                targetTreeViewItem = null;
                e.Effects = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Only an ItemsSource implementing a generic IList&lt;T&gt; restricts the drop: the
        /// dragged object's own type, or for a list of browser items each item's type, must be
        /// assignable to T. A ListCollectionView, any other
        /// source, or no source allows it, and a null item never does.
        /// </summary>
        private bool IsDropDataTypeAllowed(object draggedItem)
        {
            bool isDropDataTypeAllowed;

            IEnumerable itemsSource = targetTreeView.ItemsSource;
            if (draggedItem != null)
            {
                if (itemsSource != null)
                {
                    Type draggedType = draggedItem.GetType();
                    Type type = itemsSource.GetType();
                    if (type == typeof(System.Windows.Data.ListCollectionView))
                    {
                        isDropDataTypeAllowed = true;
                    }
                    else
                    {
                        Type t1 = type.GetInterface("IList`1");
                        if (t1 != null)
                        {
                            Type[] genericArgs = t1.GetGenericArguments();
                            IEnumerable<IBrowserItemVM> draggedItems = draggedItem as IEnumerable<IBrowserItemVM>;
                            isDropDataTypeAllowed = genericArgs[0].IsAssignableFrom(draggedType) ||
                                (draggedItems != null && draggedItems.All(i => genericArgs[0].IsAssignableFrom(i.GetType())));
                        }
                        else if (typeof(IList).IsAssignableFrom(type))
                        {
                            isDropDataTypeAllowed = true;
                        }
                        else
                        {
                            isDropDataTypeAllowed = true;
                        }
                    }
                }
                else
                {
                    isDropDataTypeAllowed = true;
                }
            }
            else
            {
                isDropDataTypeAllowed = false;
            }

            return isDropDataTypeAllowed;
        }

        /// <summary>
        /// This returns null unless the drag carries a TreeDragDataObject under DataFormatName, so
        /// other drags are ignored by every handler here.
        /// </summary>
        private static object GetDraggedDataFromEvent(DragEventArgs e)
        {
            object draggedData = null;
            if (e.Data.GetDataPresent(DataFormatName))
            {
                object comp = e.Data.GetData(DataFormatName);
                if (comp is TreeDragDataObject)
                    draggedData = (comp as TreeDragDataObject).DraggedData;
            }
            return draggedData;
        }

        private void TopWindow_DragEnter(object sender, DragEventArgs e)
        {
            if (!e.Handled)
            {
                this.ShowDraggedAdorner(e.GetPosition(this.topWindow));
            }
            else
            {
                this.RemoveDraggedAdorner();
            }
            // Outside a target tree the effect is forced to None, so releasing there drops nothing
            // while the preview still follows the pointer.
            e.Effects = DragDropEffects.None;
            e.Handled = true;
        }

        private void TopWindow_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Handled)
            {
                this.ShowDraggedAdorner(e.GetPosition(this.topWindow));
            }
            else
            {
                this.RemoveDraggedAdorner();
            }
            e.Effects = DragDropEffects.None;
            e.Handled = true;
        }

        private void TopWindow_DragLeave(object sender, DragEventArgs e)
        {
            this.RemoveDraggedAdorner();
            e.Handled = true;
        }

        private void ShowDraggedAdorner(Point currentPosition)
        {
            if (this.draggedAdorner == null)
            {
                // The preview is created once per drag, in the source tree's adorner layer with
                // the source tree's template, and reused until removed.
                var adornerLayer = AdornerLayer.GetAdornerLayer(sourceTreeView as Visual);
                draggedAdorner = new DraggedAdorner(draggedData, GetDragDropTemplate(sourceTreeView), sourceTreeView, adornerLayer, 13);
            }
            // The preview moves by the pointer's travel since the press, starting from the grab
            // offset. With a press at (150,80), an offset of (50,30) and the pointer now at
            // (170,120), it is placed at (70,70).
            this.draggedAdorner.SetPosition(
                currentPosition.X - initialMousePosition.X + initialMouseOffset.X,
                currentPosition.Y - initialMousePosition.Y + initialMouseOffset.Y);
        }

        public void RemoveDraggedAdorner()
        {
            if (this.draggedAdorner != null)
            {
                this.draggedAdorner.Detach();
                this.draggedAdorner = null;
            }
        }

        private void CreateInsertionAdorner(bool isInsertionInto)
        {
            if (this.targetTreeView != null && this.targetTreeViewItem != null)
            {
                double height = targetTreeViewItem.ActualHeight;
                // The marker height covers only the header row plus vertical padding, not the
                // expanded children; for example a 20 header with 2+2 padding gives 24. Without
                // PART_Header the whole item height is used.
                object templatePart = targetTreeViewItem.Template.FindName("PART_Header", targetTreeViewItem);
                if (templatePart != null && templatePart is FrameworkElement)
                {
                    height = (templatePart as FrameworkElement).ActualHeight +
                        targetTreeViewItem.Padding.Top + targetTreeViewItem.Padding.Bottom;
                }
                var adornerLayer = AdornerLayer.GetAdornerLayer(targetTreeViewItem as Visual);
                insertionAdorner = new InsertionAdorner(isInsertionInto, height,
                    hasVerticalOrientation, isInFirstHalf, targetTreeViewItem, adornerLayer);
            }
        }

        private void UpdateInsertionAdornerPosition()
        {
            if (this.insertionAdorner != null)
            {
                // On drag over only the half flag changes. The marker keeps the item and accept
                // state it was created with on drag enter.
                this.insertionAdorner.IsInFirstHalf = isInFirstHalf;
                this.insertionAdorner.InvalidateVisual();
            }
        }

        private void RemoveInsertionAdorner()
        {
            if (this.insertionAdorner != null)
            {
                this.insertionAdorner.Detach();
                this.insertionAdorner = null;
            }
        }
        #endregion
    }

    /// <summary>
    /// This is the payload stored under DataFormatName; it carries the data and the helper that
    /// started the drag.
    /// </summary>
    internal class TreeDragDataObject
    {
        public TreeDragDataObject(TreeDragDropHelper helper, object draggedData)
        {
            Helper = helper;
            DraggedData = draggedData;
        }

        public TreeDragDropHelper Helper { get; private set; }

        public object DraggedData { get; private set; }
    }
}
