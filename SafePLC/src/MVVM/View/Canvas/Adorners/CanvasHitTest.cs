/*
 * Gathers the shapes under a canvas point into a selection set and, when only one may be selected,
 * keeps the single best candidate. The hit region comes from OnGetHitTestParameters, each reported
 * hit reaches OnObjectHit, and shapes are passed to AddToSelection. OnCanAddSelection filters the
 * candidates and, in single-selection mode, decides whether a new shape replaces the current one.
 * It compares them in turn by Z-index, by whether their bounds contain the point, by
 * tolerant-select flag, by geometry containment, by area and finally by distance to the point.
 * Selections turns the kept shapes into their distinct selectable view models.
 */
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SafePLC.MVVM.View.Canvas.Adorners
{
    /// <summary>
    /// Hit Testing for Canvas.
    /// </summary>
    internal class CanvasHitTest : HitTestBase
    {
        /// <summary>
        /// Canvas.
        /// </summary>
        protected CanvasV _canvas;

        /// <summary>
        /// Sensitivity.
        /// </summary>
        protected double _sensitivity = 5.0;

        /// <summary>
        /// Set of intersected shapes.
        /// </summary>
        protected List<Shape> _selSet = new List<Shape>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CanvasHitTest"/> class.
        /// </summary>
        /// <param name="canvas">Canvas.</param>
        /// <param name="isSingleSelection">True if only one element should be selectable.</param>
        public CanvasHitTest(CanvasV canvas, bool isSingleSelection = true)
        {
            _canvas = canvas;
            IsSingleSelection = isSingleSelection;
        }

        /// <summary>
        /// Gets selections.
        /// </summary>
        public List<ISelectionObj> Selections
        {
            get
            {
                // Rebuilt on every read, so it always reflects the current _selSet. Shapes sharing
                // one view model count once, and shapes whose DataContext is not an ISelectionObj
                // are dropped.
                return _selSet.Select(obj => obj.DataContext as ISelectionObj).Distinct().Where(obj => obj != null).ToList();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether only single item could be selected.
        /// </summary>
        public bool IsSingleSelection { get; set; }

        protected void AddToSelection(Shape element)
        {
            if (OnCanAddSelection(element))
            {
                // A candidate only gets here after beating the current shape, so clearing first
                // leaves exactly that one shape.
                if (IsSingleSelection)
                {
                    _selSet.Clear();
                }

                _selSet.Add(element);
            }
        }

        protected bool OnCanAddSelection(Shape element)
        {
            // Rejection filters: the same shape twice, a context that is not selectable or has
            // CanHitTest off, a second shape of an already chosen view model, and any shape lying
            // under a Thumb.
            if (_selSet.Contains(element))
            {
                return false;
            }

            var sel = element.DataContext as ISelectionObj;
            if (sel == null || !sel.CanHitTest)
            {
                return false;
            }

            if (_selSet.Any(obj => obj.DataContext == sel))
            {
                return false;
            }

            Thumb thumb = element.FindParentKindOfType<Thumb>();
            if (thumb != null)
            {
                return false;
            }

            // In multi-select every filtered candidate is kept, and in single-select the first
            // candidate is taken unopposed; the ranking below runs only against an existing single
            // winner.
            if (!IsSingleSelection || Selections.Count == 0)
            {
                return true;
            }

            Shape shape = _selSet.First();
            var tsel = (ISelectionObj)shape.DataContext;
            // A positive result means the candidate sits above the current shape in Z-order. A
            // result of 0 (equal, or not comparable) falls through to the geometric tests.
            int res = CompareByZIndex(element, shape);
            if (res > 0)
            {
                return true;
            }
            else if (res < 0)
            {
                return false;
            }

            Rect b1 = shape.RenderedGeometry.Bounds;
            b1 = shape.TransformToAncestor(_canvas).TransformBounds(b1);
            // Degenerate bounds get a margin so Contains can still succeed. For example, a
            // horizontal line from (0,10) to (50,10) has Height 0, and inflating by 5 gives a 60
            // by 10 rectangle.
            if (b1.Width == 0 || b1.Height == 0)
            {
                b1.Inflate(_sensitivity, _sensitivity);
            }

            Rect b2 = element.RenderedGeometry.Bounds;
            b2 = element.TransformToAncestor(_canvas).TransformBounds(b2);
            if (b2.Width == 0 || b2.Height == 0)
            {
                b2.Inflate(_sensitivity, _sensitivity);
            }

            bool b1Inside = b1.Contains(_pnt);
            bool b2Inside = b2.Contains(_pnt);
            // With equal tolerant flags, a shape whose bounds contain the point beats one whose
            // bounds do not; if both or neither contain it, the tests continue. With different
            // flags the candidate wins exactly when it is the tolerant one.
            if (tsel.UseTolerantSelect == sel.UseTolerantSelect)
            {
                if (b2Inside && !b1Inside)
                {
                    return true;
                }
                else if (!b2Inside && b1Inside)
                {
                    return false;
                }
            }
            else
            {
                return sel.UseTolerantSelect;
            }

            Geometry g1 = shape.RenderedGeometry;
            Geometry g2 = element.RenderedGeometry;
            // Untransformed rendered geometries are compared here, unlike the canvas-space bounds
            // above. Only full containment in either direction decides; a partial overlap or no
            // overlap moves on to area.
            var idetail = g2.FillContainsWithDetail(g1);
            if (idetail == IntersectionDetail.FullyInside)
            {
                return true;
            }
            else if (idetail == IntersectionDetail.FullyContains)
            {
                return false;
            }

            double a1 = g1.GetArea();
            double a2 = g2.GetArea();
            // The smaller area wins, so with areas of 100 and 400 the 100 shape is kept. Equal
            // areas fall through to the distance test.
            if (a2 < a1)
            {
                return true;
            }
            else if (a2 > a1)
            {
                return false;
            }

            // check bounds
            Point c1 = b1.Location + 0.5 * (Vector)b1.Size;
            double dis1 = (c1 - _pnt).Length;
            Point c2 = b2.Location + 0.5 * (Vector)b2.Size;
            double dis2 = (c2 - _pnt).Length;
            // The candidate must be strictly closer. For example, with b1 centred at (10,10), b2
            // centred at (20,10) and the point at (12,10), dis1 = 2 and dis2 = 8, so the current
            // shape stays; a tie also keeps it.
            if (dis2 < dis1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Compares two elements by Z.Index.
        /// </summary>
        /// <param name="shape1">First element.</param>
        /// <param name="shape2">Second element.</param>
        /// <returns>Comparision result.</returns>
        protected int CompareByZIndex(Shape shape1, Shape shape2)
        {
            // Z-indices are only comparable among siblings, so each shape is traced up to its
            // ancestor directly under the common visual ancestor. If either trace fails, the
            // result is treated as a tie.
            DependencyObject parent = shape1.FindCommonVisualAncestor(shape2);
            int index1 = GetZIndexOf(shape1, parent);
            int index2 = GetZIndexOf(shape2, parent);
            if (index1 < 0 || index2 < 0)
            {
                return 0;
            }

            return index1.CompareTo(index2);
        }

        /// <summary>
        /// Gets Z-Index of element in parent hierarchy.
        /// </summary>
        /// <param name="element">Element.</param>
        /// <param name="parent">Parent.</param>
        /// <returns>Z-Index.</returns>
        protected int GetZIndexOf(UIElement element, DependencyObject parent)
        {
            // Climbs from the element until it reaches the node whose visual parent is the given
            // parent, then reads that node's Panel.ZIndex. The result is -1 when the parent is
            // never reached.
            for (DependencyObject o = element; o != null; o = VisualTreeHelper.GetParent(o))
            {
                if (VisualTreeHelper.GetParent(o) == parent)
                {
                    return Panel.GetZIndex((UIElement)o);
                }
            }

            return -1;
        }

        protected override HitTestParameters OnGetHitTestParameters(Point pnt)
        {
            // Any shape within _sensitivity of the point (5 by default) is reported as a hit.
            EllipseGeometry geometry = new EllipseGeometry(pnt, _sensitivity, _sensitivity);
            return new GeometryHitTestParameters(geometry);
        }

        protected override bool OnObjectHit(DependencyObject o, IntersectionDetail detail)
        {
            // Hits that are not shapes are ignored, and true is returned for every hit.
            var shape = o as Shape;
            if (shape != null)
            {
                AddToSelection(shape);
            }

            return true;
        }
    }
}
