using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Diagnostics.CodeAnalysis;
using Parser.AST;
using SafePLC.Languages.IL.Scheme;
using SafePLC.Languages.STL.PLC;
using SafePLC.MVVM.View.Canvas.Paint;
using SafePLC.MVVM.View.Simulate;
using SafePLC.MVVM.View.UC;
using System.Windows.Controls;
using SafePLC.MVVM.ViewModel;
using SafePLC.CrossCutting.Config;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Commands;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.View.Canvas.Thumbs;

namespace SafePLC.MVVM.View.Canvas.Adorners
{
    /// <summary>
    /// Class implements a base adorner for editing a diagram.
    /// </summary>
    internal class BaseAdorner : Adorner
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BaseAdorner(CanvasV canvasV) : base(canvasV)
        {
            // The adorner canvas is created even when canvasV is null, so GetAdornerCanvas never
            // returns null.
            this._adornerCanvas = new System.Windows.Controls.Canvas();

            if (canvasV != null)
            {
                canvasV.CursorChanged += this.ParentCanvasOnCursorChanged;
            }
        }

        /// <summary>
        /// Sets the cursor (null sets to default).
        /// </summary>
        protected void SetCursor(Cursor cursor)
        {
            if (cursor != null)
            {
                // The cursor from before the first override is kept once, so nested overrides
                // still restore the original.
                if (!this._isBaseCursor)
                {
                    this._isBaseCursor = true;

                    this._baseCursor = this.Cursor;
                }

                this.Cursor = cursor;
            }
            else
            {
                if (this._isBaseCursor)
                {
                    // A null cursor restores the saved one only when an override is active;
                    // otherwise nothing changes.
                    this.Cursor = this._baseCursor;

                    this._baseCursor = null;
                    this._isBaseCursor = false;
                }
            }
        }

        /// <summary>
        /// Returns the parent canvas.
        /// </summary>
        /// <returns></returns>
        protected CanvasV GetParentCanvas()
        {
            if (this.AdornedElement != null)
            {
                // Returns null when the adorned element is not a CanvasV; the mouse overrides
                // below then throw.
                return this.AdornedElement as CanvasV;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the adorner canvas.
        /// </summary>
        /// <returns></returns>
        protected System.Windows.Controls.Canvas GetAdornerCanvas()
        {
            return this._adornerCanvas;
        }

        /// <summary>
        /// Cursor went changed on the parent canvas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void ParentCanvasOnCursorChanged(object sender, EventArgs eventArgs)
        {
            // A sender that is not a FrameworkElement leaves the cursor unchanged; only a null
            // sender resets it.
            if (sender != null)
            {
                FrameworkElement obj = sender as FrameworkElement;
                if (obj != null)
                {
                    this.SetCursor(obj.Cursor);
                }
            }
            else
            {
                this.SetCursor(null);
            }
        }

        /// <summary>
        /// PreviewMouseDown event handler.
        /// </summary>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            // All preview mouse input is sent to the parent canvas, so the adorner needs no hit
            // logic of its own.
            GetParentCanvas().Adorner_MouseDown(e);
        }

        /// <summary>
        /// PreviewMouseMove event handler.
        /// </summary>
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            GetParentCanvas().Adorner_MouseMove(e);
        }

        /// <summary>
        /// PreviewMouseUp event handler.
        /// </summary>
        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            GetParentCanvas().Adorner_MouseUp(e);
        }

        /// <summary>
        /// PreviewMouseWheel event handler.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            GetParentCanvas().Adorner_MouseWheel(e);
        }

        /// <summary>
        /// Magnifiying canvas.
        /// </summary>
        private System.Windows.Controls.Canvas _adornerCanvas;
        /// <summary>
        /// Base cursor.
        /// </summary>
        private Cursor _baseCursor;
        /// <summary>
        /// True if base cursor set.
        /// </summary>
        private bool _isBaseCursor;
    }
    
}
