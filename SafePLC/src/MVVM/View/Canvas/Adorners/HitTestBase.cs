/*
 * Runs WPF visual-tree hit tests on a canvas and leaves each hit to a subclass. HitTest stores the
 * point and starts the walk. The filter lets every element through, and the result callback passes
 * each hit, with its intersection detail, to OnObjectHit. A false from OnObjectHit stops the walk.
 * WindowSelectHitTest swaps the point for a rectangle and gathers selectable view models into
 * Selections.
 */
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace SafePLC.MVVM.View.Canvas.Adorners
{
    abstract class HitTestBase
    {
        protected Point _pnt;
        protected abstract bool OnObjectHit(DependencyObject o, IntersectionDetail detail);

        public void HitTest(CanvasV canvas, Point pnt)
        {
            _pnt = pnt;
            VisualTreeHelper.HitTest(
                canvas, 
                new HitTestFilterCallback(OnFilterObject), 
                new HitTestResultCallback(OnHitTestResult), 
                OnGetHitTestParameters(pnt));
        }

        private HitTestResultBehavior OnHitTestResult(HitTestResult result)
        {
            // Point hit tests give plain results, so the detail stays NotCalculated unless the
            // test used geometry.
            IntersectionDetail detail = IntersectionDetail.NotCalculated;
            GeometryHitTestResult ghtr = result as GeometryHitTestResult;
            if (ghtr != null)
            {
                detail = ghtr.IntersectionDetail;
            }


            // Subclasses return false to end the enumeration early.
            if (!OnObjectHit(result.VisualHit, detail))
            {
                return HitTestResultBehavior.Stop;
            }
            return HitTestResultBehavior.Continue;
        }

        protected virtual HitTestParameters OnGetHitTestParameters(Point pnt)
        {
            return new PointHitTestParameters(pnt);
        }

        protected virtual HitTestFilterBehavior OnFilterObject(DependencyObject o)
        {
            return HitTestFilterBehavior.Continue;
        }
    }

    /// <summary>
    /// Поиск объектов в области, указанных двумя точками. Возвращает свойство Selections.
    /// </summary>
    class WindowSelectHitTest : HitTestBase
    {
        private Point _pntS;
        private Point _pntE;

        public WindowSelectHitTest(Point pntS, Point pntE)
        {
            _pntS = pntS;
            _pntE = pntE;
            Selections = new HashSet<ISelectionObj>();
        }

        public HashSet<ISelectionObj> Selections { get; set; }

        protected override HitTestParameters OnGetHitTestParameters(Point pnt)
        {

            // Rect orders the two corners itself, so the area is the same whichever way the drag
            // went. The pnt argument is not used here.
            RectangleGeometry geometry = new RectangleGeometry(new Rect(_pntS, _pntE));
            return new GeometryHitTestParameters(geometry);
        }

        protected override bool OnObjectHit(DependencyObject o, IntersectionDetail detail)
        {
            FrameworkElement fe = o as FrameworkElement;
            if (fe != null)
            {
                // A left-to-right drag keeps only elements fully inside the rectangle, while a
                // right-to-left drag also keeps crossing ones. For example, with start (10,0) and
                // end (50,40), dir is true, so an element that only crosses the edge is skipped.
                bool dir = _pntS.X < _pntE.X;
                if (dir)
                {
                    if (detail != IntersectionDetail.FullyInside)
                    {
                        return true;
                    }
                }
                else
                {
                    switch (detail)
                    {
                        case IntersectionDetail.FullyInside:
                        case IntersectionDetail.Intersects:
                            break;
                        default:
                            return true;
                    }
                }
                // Any hit element of a segment selects it, but a canvas item is selected only
                // through its rectangle with this name. The HashSet drops repeat hits of the same
                // view model.
                if (fe.DataContext is ConSegmentVM)
                {
                    Selections.Add(fe.DataContext as ISelectionObj);
                }
                else if (fe.DataContext is VisualCanvasItemVM && fe is Rectangle && fe.Name == "HitTestRectangle")
                {
                    Selections.Add(fe.DataContext as ISelectionObj);
                }
            }
            // Returning true keeps the walk going so every hit is collected.
            return true;
        }
    }
}
