/*
 * View model for an item nested inside a canvas item. Deletion is handed to the owning canvas
 * item, which is found through the parent chain, and so is movement when the item cannot move by
 * itself. Forward and backward tracing pass to the parent when the item has no connectors for that
 * direction. The position setters also raise notifications for the position values derived from
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core;

namespace SafePLC.MVVM.ViewModel.Document
{
	internal class VisualChildItemVM : VisualElementVM
	{
		public VisualChildItemVM(VisualChildItemM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
			: base(model, modelToViewModelMap, isPreview)
		{
			IsRenamingAllowed = true;
		}

		// we need to update these vector paths when moving the item due to the binding issue
		public override double AbsLeft
		{
			get { return base.AbsLeft; }
			set
			{
				// Besides the base update, RelPosInParent and AbsolutePos are raised so their
				// bindings re-read after a move.
				base.AbsLeft = value; RaisePropertyChanged("RelPosInParent"); RaisePropertyChanged("AbsolutePos");
			}
		}

		// we need to update these vector paths when moving the item due to the binding issue
		public override double AbsTop
		{
			get { return base.AbsTop; }
			set
			{
				base.AbsTop = value; RaisePropertyChanged("RelPosInParent"); RaisePropertyChanged("AbsolutePos");
			}
		}

		public Vector RelPosInParent
		{
			get { return ModelAsVisualElementM.VisualData.RelPosInParent; }
			set
			{
				// Writes directly into the model's visual data, then notifies AbsolutePos as well,
				// since that value also changes.
				ModelAsVisualElementM.VisualData.RelPosInParent = value;
				RaisePropertyChanged("RelPosInParent");
				RaisePropertyChanged("AbsolutePos");
			}
		}

		public override Rect BoundingBoxExpanded
		{
			// The item's own rectangle at its absolute position, with nothing added around it.
			get { return new Rect(AbsLeft, AbsTop, Width, Height); }
		}

		public override bool IsRoundedToGrid
		{
			get { return false; }
		}

		public override bool IsFiltered
		{
			get { return true; }
		}

		public override bool IsOverlappable
		{
			get { return false; }
		}

		public override bool CanBeDeletedByUser
		{
			// A child with no owning canvas item, such as one whose parent is not a
			// VisualElementVM, cannot be deleted.
			get { return ObjectToDelete != null && ObjectToDelete.CanBeDeletedByUser; }
		}

		public override IDeletableObj ObjectToDelete
		{
			get { return MyCanvasItemVM; }
		}

		public override bool IsDocSelSetFriendly
		{
			get { return true; }
		}

		public override bool IsMoveable
		{
			get
			{
				if (base.IsMoveable)
					return true;
				else
				{
					VisualCanvasItemVM visualCanvasItemVM = MyCanvasItemVM;
					// Falls back to the owning canvas item, so the child can be dragged whenever
					// its container can.
					return visualCanvasItemVM != null && visualCanvasItemVM.IsMoveable;
				}
			}
		}

		public override VisualCanvasItemVM MyCanvasItemVM
		{
			get
			{
				VisualElementVM parent = this.ParentVM as VisualElementVM;
				// Resolves recursively through each parent until one supplies the canvas item.
				return parent == null ? null : parent.MyCanvasItemVM;
			}
		}

		public override void OnTraceForward()
		{
			var children = GetConnectors(false, false);
			// If there are connectors, the base trace runs; otherwise tracing this child acts like
			// tracing its container.
			if (children.Any())
				base.OnTraceForward();
			else
			{
				VisualElementVM parent = this.ParentVM as VisualElementVM;
				if (parent != null)
					parent.OnTraceForward();
			}
		}

		public override void OnTraceBackward()
		{
			var children = GetConnectors(true, false);
			// Same rule as forward tracing, using the connectors for the backward direction.
			if (children.Any())
				base.OnTraceBackward();
			else
			{
				VisualElementVM parent = this.ParentVM as VisualElementVM;
				if (parent != null)
					parent.OnTraceBackward();
			}
		}
	}
}
