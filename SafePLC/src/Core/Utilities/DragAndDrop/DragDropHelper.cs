using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.Core.Commands;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.ViewModel.Browser;


namespace SafePLC.Core.Utilities.DragAndDrop
{
	/// <summary>
	///  Allowed drag items:
	///  - single object
	///  - collection of objects
	///  - prepared drag preview object
	///  It's also possible to set a separated template for each type of drag item instead of common DraggedItemTemplate:
	///  - single object - should implement IDraggable and build and set KeyToDragDataTemplate
	///  - collection of objects - the 'DragItemsTemplate' has to be set
	///  - drag preview - the 'DragPreviewTemplate' must be set
	/// </summary>
	class DragDropHelper
	{
		/// <summary>
		/// Dependency property to show that this is a Drag and Drop target
		/// </summary>
		public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached("IsDropTarget", typeof (bool), typeof (DragDropHelper), new UIPropertyMetadata(false, IsDropTargetChanged));

		/// <summary>
		/// Dependency property to show that this is a drop by click target
		/// </summary>
		public static readonly DependencyProperty IsDropByClickTargetProperty = DependencyProperty.RegisterAttached("IsDropByClickTarget", typeof (bool), typeof (DragDropHelper), new UIPropertyMetadata(false, IsDropByClickTargetChanged));

		/// <summary>
		/// Dependency properties to hold the drop command of the Drag and Drop target
		/// </summary>
		public static readonly DependencyProperty DropCommandProperty = DependencyProperty.RegisterAttached("DropCommand", typeof (ICommand), typeof (DragDropHelper), new PropertyMetadata(null));
		public static readonly DependencyProperty DropByClickCommandProperty = DependencyProperty.RegisterAttached("DropByClickCommand", typeof (ICommand), typeof (DragDropHelper), new PropertyMetadata(null));

		/// <summary>
		/// Reference to the dragged adorner used to display a preview of the dragged item
		/// </summary>
		private DraggedAdorner _draggedAdorner;

		/// <summary>
		/// Reference to the drag and drop target element
		/// </summary>
		private FrameworkElement _targetElement;

		/// <summary>
		/// Singleton instance of the Drag and Drop helper
		/// </summary>
		private static DragDropHelper _instance;
		/// <summary>
		/// One instance serves every target, so _targetElement and _draggedAdorner are shared and
		/// at most one adorner exists at a time.
		/// </summary>
		private static DragDropHelper Instance
		{
			get
			{
				// Auto-create the singleton if it does not already exist
				if (_instance == null)
				{
					_instance = new DragDropHelper();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Gets whether the control is a Drag and Drop target
		/// </summary>
		public static bool GetIsDropTarget(DependencyObject obj)
		{
			return (bool) obj.GetValue(IsDropTargetProperty);
		}

		/// <summary>
		/// Sets whether the control is a Drag and Drop target
		/// </summary>
		public static void SetIsDropTarget(DependencyObject obj, bool value) 
		{
			obj.SetValue(IsDropTargetProperty, value);
		}

		/// <summary>
		/// IsDropTarget property changed callback. So here I wire and un-wire events
		/// </summary>
		private static void IsDropTargetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			FrameworkElement element = obj as FrameworkElement;
			if (element != null)
			{
				if (object.Equals(e.NewValue, true))
				{
					// Preview (tunnelling) events let the helper see a drag before child elements
					// handle it.
					element.AllowDrop = true;
					element.PreviewDrop += Instance.DropTarget_PreviewDrop;
					element.PreviewDragEnter += Instance.DropTarget_PreviewDragEnter;
					element.PreviewDragOver += Instance.DropTarget_PreviewDragOver;
					element.PreviewDragLeave += Instance.DropTarget_PreviewDragLeave;
				}
				else
				{
					// The handlers are methods of the same singleton, so -= removes exactly the
					// delegates added above.
					element.AllowDrop = false;
					element.PreviewDrop -= Instance.DropTarget_PreviewDrop;
					element.PreviewDragEnter -= Instance.DropTarget_PreviewDragEnter;
					element.PreviewDragOver -= Instance.DropTarget_PreviewDragOver;
					element.PreviewDragLeave -= Instance.DropTarget_PreviewDragLeave;
				}
			}
		}

		/// <summary>
		/// Gets whether the control is a drop by click target
		/// </summary>
		public static bool GetIsDropByClickTarget(DependencyObject obj)
		{
			return (bool) obj.GetValue(IsDropByClickTargetProperty);
		}

		/// <summary>
		/// Sets whether the control is a drop by click target
		/// </summary>
		public static void SetIsDropByClickTarget(DependencyObject obj, bool value)
		{
			obj.SetValue(IsDropByClickTargetProperty, value);
		}

		/// <summary>
		/// IsDropByClickTargetProperty property changed callback. So here I wire and un-wire events
		/// </summary>
		private static void IsDropByClickTargetChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			FrameworkElement element = obj as FrameworkElement;
			if (element != null)
			{
				if (object.Equals(e.NewValue, true))
				{
					// MouseEnter will not fire if the pointer is already inside, so the adorner is
					// shown now. A null event makes the position fall back to Mouse.GetPosition.
					if (element.IsMouseOver)
					{
						Instance.ShowDraggedAdornerByClick(obj, null);
					}

					element.MouseEnter += Instance.DropTargetOnMouseEnter;
					element.MouseMove += Instance.DropTargetOnMouseMove;
					element.PreviewMouseLeftButtonDown += Instance.DropTargetOnPreviewMouseLeftButtonDown;
					element.MouseLeave += Instance.DropTargetOnMouseLeave;

					// Zooming moves the scaled adorner position without any mouse move, so the
					// adorner has to be repositioned then.
					if (element is SafePLC.MVVM.View.Canvas.CanvasV)
					{
						(element as SafePLC.MVVM.View.Canvas.CanvasV).OnScaleTransformChanged += Instance.DropTarget_OnScaleTransformChanged;
					}
				}
				else
				{
					element.MouseEnter -= Instance.DropTargetOnMouseEnter;
					element.MouseMove -= Instance.DropTargetOnMouseMove;
					element.PreviewMouseLeftButtonDown -= Instance.DropTargetOnPreviewMouseLeftButtonDown;
					element.MouseLeave -= Instance.DropTargetOnMouseLeave;
					Instance.RemoveDraggedAdorner();

					if (element is SafePLC.MVVM.View.Canvas.CanvasV)
					{
						(element as SafePLC.MVVM.View.Canvas.CanvasV).OnScaleTransformChanged -= Instance.DropTarget_OnScaleTransformChanged;
					}
				}
			}
		}

		/// <summary>
		/// Sets command associated with dropping to the dependency property on the UI element
		/// </summary>
		public static void SetDropCommand(UIElement inUIElement, ICommand inCommand)
		{
			inUIElement.SetValue(DropCommandProperty, inCommand);
		}

		/// <summary>
		/// Returns the command associated with dropping from the dependency property on the UI element
		/// </summary>
		public static ICommand GetDropCommand(UIElement inUIElement)
		{
			return (ICommand)inUIElement.GetValue(DropCommandProperty);
		}

		/// <summary>
		/// Sets command associated with dropping by click to the dependency property on the UI element
		/// </summary>
		public static void SetDropByClickCommand(UIElement inUIElement, ICommand inCommand)
		{
			inUIElement.SetValue(DropByClickCommandProperty, inCommand);
		}

		/// <summary>
		/// Returns the command associated with dropping by click from the dependency property on the UI element
		/// </summary>
		public static ICommand GetDropByClickCommand(UIElement inUIElement)
		{
			return (ICommand) inUIElement.GetValue(DropByClickCommandProperty);
		}

		/// <summary>
		/// The preview drag enter event. This remembers the drop target and shows the adorner
		/// </summary>
		private void DropTarget_PreviewDragEnter(object sender, DragEventArgs e)
		{
			// Set the value of the drop target property
			_targetElement = (FrameworkElement) sender;

			// Executed when a draged item enters the drop area
			ICommand dropCommand = GetDropCommand(_targetElement);
			if(dropCommand != null)
			{
				// Refusal only sets Effects. The event stays unhandled.
				if (!dropCommand.CanExecute(e))
				{
					e.Effects = DragDropEffects.None;
				}
				else
				{
					// Remove the adorner of the tree the drag has started from
					if(e.Data.GetDataPresent(TreeDragDropHelper.DataFormatName))
					{
						// The tree's own preview is removed so only one adorner is visible over
						// this target.
						object dragObj = e.Data.GetData(TreeDragDropHelper.DataFormatName);
						if (dragObj is TreeDragDataObject && (dragObj as TreeDragDataObject).Helper != null)
						{
							(dragObj as TreeDragDataObject).Helper.RemoveDraggedAdorner();
						}
					}

					this.ShowDraggedAdorner(e);
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// The preview drag over event. This updates the location of the adorner
		/// </summary>
		private void DropTarget_PreviewDragOver(object sender, DragEventArgs e) 
		{
			if (_targetElement != null)
			{
				// Executed when a draged item enters the target area
				ICommand dropCommand = GetDropCommand(_targetElement);
				if(dropCommand != null)
				{
					if (!dropCommand.CanExecute(e))
					{
						e.Effects = DragDropEffects.None;
						// A refused tree drag stays unhandled so the tree's drag logic still
						// receives it. Other refused drags are marked handled.
						if(!e.Data.GetDataPresent(TreeDragDropHelper.DataFormatName))
						{
							e.Handled = true;
						}
					}
					else
					{
						this.ShowDraggedAdorner(e);
						e.Handled = true;

						ICanvas target = _targetElement as ICanvas;
						if (target != null)
						{
							target.OnLibraryItemDragOver(e);
						}
					}
				}

				// Autoscroll runs even when the drop is refused, so the user can still reach
				// another area of the sheet.
				if (_targetElement is IAutoScrollable)
				{
					(_targetElement as IAutoScrollable).StartAutoscroll(e);
				}
			}
		}

		/// <summary>
		/// The preview drop event. This hides the adorner and executes the drop command
		/// </summary>
		private void DropTarget_PreviewDrop(object sender, DragEventArgs e)
		{
			// Hide the drag adorner
			RemoveDraggedAdorner();

			// Executed when a draged item drops on the target area
			if (_targetElement != null)
			{
				ICommand dropCommand = GetDropCommand(_targetElement);
				if (dropCommand != null)
				{
					// A DropCommand is not executed here. It only receives the event args and the
					// drop position through SetDataToDrop. Any other command runs only if
					// CanExecute agrees.
					DropCommand cmdWDragData = dropCommand as DropCommand;
					if (cmdWDragData != null)
					{
						cmdWDragData.SetDataToDrop(new DragDropData() { EventArgs = e, Position = e.GetPosition(_targetElement) });
					}
					else
					{
						if (dropCommand.CanExecute(e))
						{
							dropCommand.Execute(e);
						}
					}
				}
			}

			if (_targetElement is IAutoScrollable)
			{
				(_targetElement as IAutoScrollable).StopAutoscroll();
			}

			e.Handled = true;
		}

		/// <summary>
		/// The preview drag leave event. This hides the adorner
		/// </summary>
		private void DropTarget_PreviewDragLeave(object sender, DragEventArgs e)
		{
			RemoveDraggedAdorner();

			if (_targetElement is IAutoScrollable)
			{
				(_targetElement as IAutoScrollable).StopAutoscroll();
			}

			ICanvas target = _targetElement as ICanvas;
			if (target != null)
			{
				target.OnLibraryItemDragLeave(e);
			}
			e.Handled = true;
		}

		/// <summary>
		/// The mouse enter event. This remembers the drop target and shows the adorner
		/// </summary>
		private void DropTargetOnMouseEnter(object sender, MouseEventArgs e)
		{
			ShowDraggedAdornerByClick(sender, e);
		}

		/// <summary>
		/// The mouse move event. This updates the location of the adorner
		/// </summary>
		private void DropTargetOnMouseMove(object sender, MouseEventArgs e)
		{
			ShowDraggedAdornerByClick(sender, e);
		}

		/// <summary>
		/// The preview mouse down event. This hides the adorner and executes the drop by click command
		/// </summary>
		private void DropTargetOnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{	
			IDropByClickTarget dropByClickSender = sender as IDropByClickTarget;
			// Outside click-drag mode the click is left untouched and unhandled, so normal
			// selection still works.
			if (dropByClickSender == null || !dropByClickSender.IsDraggingObjectByClick)
			{
				return;
			}

			// Hide the drag adorner
			RemoveDraggedAdorner();

			if (_targetElement != null)
			{
				ICommand dropCommand = GetDropByClickCommand(_targetElement);
				if (dropCommand != null)
				{
					// The command gets the unscaled element-local position. Only the adorner
					// position is multiplied by the scale.
					DropByClickEventArgs eData = new DropByClickEventArgs(dropByClickSender.ObjectToDropByClick, e.GetPosition(_targetElement));
					if (dropCommand.CanExecute(eData))
					{
						dropCommand.Execute(eData);
					}
				}
			}
		}

		/// <summary>
		/// The mouse leave event. This hides the adorner
		/// </summary>
		private void DropTargetOnMouseLeave(object sender, MouseEventArgs e)
		{
			IDropByClickTarget dropByClickSender = sender as IDropByClickTarget;
			if (dropByClickSender == null || !dropByClickSender.IsDraggingObjectByClick)
			{
				return;
			}
			
			RemoveDraggedAdorner();
		}

		/// <summary>
		/// Show the drag adorner using the item info we have from the DragEnter or DragOver events
		/// <see cref="DropTarget_PreviewDragEnter"/>
		/// <see cref="DropTarget_PreviewDragOver"/>
		/// </summary>
		private void ShowDraggedAdorner(DragEventArgs e)
		{
			Point position = e.GetPosition(_targetElement);

			ScaleTransform scaleTransform = _targetElement.LayoutTransform as ScaleTransform;
			if (scaleTransform != null)
			{
				// The adorner layer lies outside the LayoutTransform. At scale 2, element point
				// (10,5) places the adorner at (20,10).
				position.X *= scaleTransform.ScaleX;
				position.Y *= scaleTransform.ScaleY;
			}

			// Create the adorner if it does not already exist
			if (_draggedAdorner == null)
			{
				// The adorner is built once, from the data of the first event. Later events only
				// move it until it is removed.
				AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(_targetElement);

				object draggedData = null;
				if(e.Data.GetDataPresent(TreeDragDropHelper.DataFormatName))
				{
					// Tree drags wrap the payload, so the real items sit in DraggedData.
					draggedData = (e.Data.GetData(TreeDragDropHelper.DataFormatName) as TreeDragDataObject).DraggedData;
				}

				if(draggedData == null)
				{
					// Without tree data, the payload of the first listed format is used.
					if (e.Data.GetFormats().Any())
					{
						draggedData = e.Data.GetData(e.Data.GetFormats()[0]);
					}
				}

				if (draggedData is IDraggable)
				{
					// Single drag object
					IDraggable dragEl = draggedData as IDraggable;
					// Without a template key no adorner is created, and SetPosition below is
					// skipped.
					if (!string.IsNullOrEmpty(dragEl.KeyToDragDataTemplate))
					{
						DataTemplate dragTempl = (DataTemplate)Application.Current.FindResource(dragEl.KeyToDragDataTemplate);
						_draggedAdorner = new DraggedAdorner(draggedData, dragTempl, _targetElement, adornerLayer);
					}
				}
				else
				{
					if (draggedData is IEnumerable)
					{
						// List of drag objects
						List<IDraggable> dragList = (draggedData as IEnumerable).OfType<IDraggable>().ToList();
						if (dragList.Any())
						{
							// Check if we can support Drag'n'Drop for all dragged items to this target
							ICanvas target = _targetElement as ICanvas;
							object sheetOwner = target != null ? target.GetSheetOwner() : null;
							if (sheetOwner != null)
							{
								// Iterates over a copy so items can be removed from dragList. If
								// every item is removed, the adorner is still created with an
								// empty list.
								foreach (var dragItem in dragList.ToArray())
								{
									IBrowserItemVM dragItemVm = dragItem as IBrowserItemVM;
									if (dragItemVm != null && !dragItemVm.CanDropToFunctionalSheet(sheetOwner))
									{
										dragList.Remove(dragItem);
									}
								}
							}

							DataTemplate dragTempl = (DataTemplate) Application.Current.FindResource("DragItemsTemplate");
							_draggedAdorner = new DraggedAdorner(dragList, dragTempl, _targetElement, adornerLayer);
						}
					}
					else
					{
						// Prepared drag preview object
						if (draggedData is DragDropPreview)
						{
							DataTemplate dragTempl = (DataTemplate) Application.Current.FindResource("DragPreviewTemplate");
							_draggedAdorner = new DraggedAdorner(draggedData, dragTempl, _targetElement, adornerLayer);
						}
					}
				}
			}

			// Adorner may not have been created
			if (_draggedAdorner != null)
			{
				// Update the location
				_draggedAdorner.SetPosition(position.X, position.Y);
			}
		}

		/// <summary>
		/// Show the drag adorner using the item info we have from the MouseEnter or MouseMove events
		/// <see cref="DropTargetOnMouseEnter"/>
		/// <see cref="DropTargetOnMouseMove"/>
		/// </summary>
		private void ShowDraggedAdornerByClick(object sender, MouseEventArgs e)
		{
			IDropByClickTarget senderByClick = sender as IDropByClickTarget;
			if (senderByClick == null || !senderByClick.IsDraggingObjectByClick)
			{
				return;
			}

			_targetElement = (FrameworkElement) sender;

			// Executed when a draged item enter the target area
			ICommand dropCommand = GetDropByClickCommand(_targetElement);
			if (dropCommand != null)
			{
				// e is null when called from IsDropByClickTargetChanged.
				Point position = e != null ? e.GetPosition(_targetElement) : Mouse.GetPosition(_targetElement);
				DropByClickEventArgs eData = new DropByClickEventArgs(senderByClick.ObjectToDropByClick, position);

				// First check if target supports dragging
				if (dropCommand.CanExecute(eData))
				{
					// Show the drag adorner, because for target the dragging is available
					this.ShowOrMoveDraggedAdornerByClick(eData);
				}
			}
		}

		/// <summary>
		/// Show the drag adorner using the item info we have from the DropByClickEventArgs
		/// <see cref="ShowDraggedAdornerByClick"/>
		/// </summary>
		private void ShowOrMoveDraggedAdornerByClick(DropByClickEventArgs e)
		{
			IDraggable draggedObject = e.DraggableObj;
			var position = e.Position;
			ScaleTransform scaleTransform = _targetElement.LayoutTransform as ScaleTransform;
			if (scaleTransform != null)
			{
				position.X *= scaleTransform.ScaleX;
				position.Y *= scaleTransform.ScaleY;
			}

			// Create the adorner if it does not already exist and the item has a drag template.
			if (_draggedAdorner == null)
			{
				AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(_targetElement);
				if (!string.IsNullOrEmpty(draggedObject.KeyToDragDataTemplate))
				{
					DataTemplate dragTempl = (DataTemplate) Application.Current.FindResource(draggedObject.KeyToDragDataTemplate);
					// The template is bound to PreviewObjectForDragTemplate, not to the dragged
					// object itself.
					_draggedAdorner = new DraggedAdorner(draggedObject.PreviewObjectForDragTemplate, dragTempl, _targetElement, adornerLayer);
				}
			}

			// Adorner may not have been created
			if (_draggedAdorner != null)
			{
				// Update the location
				_draggedAdorner.SetPosition(position.X, position.Y);
			}
		}

		/// <summary>
		/// Removes the drag adorner from the adorner layer
		/// </summary>
		private void RemoveDraggedAdorner()
		{
			if (_draggedAdorner != null)
			{
				_draggedAdorner.Detach();
				// Cleared so the next Show call creates a new adorner from the current data.
				_draggedAdorner = null;
			}
		}

		/// <summary>
		/// Event is called when Canvas scaling is changed
		/// </summary>
		private void DropTarget_OnScaleTransformChanged(object sender, EventArgs eventArgs)
		{
			// Uses the last entered target, not sender. Without one in click-drag mode, zoom
			// changes are ignored.
			IDropByClickTarget senderByClick = _targetElement as IDropByClickTarget;
			if (senderByClick == null || !senderByClick.IsDraggingObjectByClick || !_targetElement.IsMouseOver)
			{
				return;
			}

			Instance.ShowOrMoveDraggedAdornerByClick(new DropByClickEventArgs(senderByClick.ObjectToDropByClick, Mouse.GetPosition(_targetElement)));
		}
	}
}
