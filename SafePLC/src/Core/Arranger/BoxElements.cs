/*
 * Arranges document elements as layout boxes. ItemBoxElement wraps one view-model element and
 * reports its size and position with margins added, each margin multiplied by Square.
 * NonDirtyItemsBoxElement groups item boxes around one primary box. The group's width comes from
 * the union of all children's expanded bounding boxes, and ComputeRelativePosition turns absolute
 * element positions into positions relative to that union. Children must therefore be added before
 * the group is sized or positioned.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Arranger
{
    internal class NonDirtyItemsBoxElement : ComplexBoxElement
    {
        /// <summary>
        /// Primary box; it supplies the group's height and the reference point for every other
        /// child's position.
        /// </summary>
        private ItemBoxElement _primbox;

        public NonDirtyItemsBoxElement(ItemBoxElement primbox)
        {
            _primbox = primbox;
            AddChild(_primbox);
        }

        /// <summary>
        /// Height includes the primary box's margins, but width does not: for a primary of 40×30
        /// and children spanning X 10 to 110, Size is 100×30.
        /// </summary>
        public override Size Size
        {
            get
            {
                var sz = _primbox.Size;
                sz.Width = AllBBox.Width;
                return sz;
            }
        }

        /// <summary>
        /// With no ItemBoxElement children this is the default zero-size Rect at the origin. The
        /// first element seeds the union so the result does not stretch to include the origin.
        /// </summary>
        protected Rect AllBBox
        {
            get
            {
                var el = ((IEnumerable)_children).OfType<ItemBoxElement>().Select(obj => obj.Element);
                var res = new Rect();
                if (el.Any())
                {
                    res = el.First().BoundingBoxExpanded;
                }

                foreach (var e in el)
                {
                    res.Union(e.BoundingBoxExpanded);
                }

                return res;
            }
        }

        /// <summary>
        /// Trace with Square 5, left and top margins 1, union left 10 and primary at (30,50): the
        /// primary gets (20,0), fakeOffs is (10,50) minus (5,5) = (5,45), so a child at (60,55)
        /// gets (55,10).
        /// </summary>
        public override void ComputeRelativePosition()
        {
            var offs = new Vector();

            var bbox = AllBBox;

            offs.X = _primbox.Element.AbsPos.X - bbox.Left;
            _primbox.RelativePos = (Point)offs;

            // dummy to account for the element's margins etc.
            var fakeOffs = (Vector)_primbox.Element.AbsPos - offs;
            fakeOffs.X -= Square*_primbox.GetMargin(MarginPos.eLeft);
            fakeOffs.Y -= Square*_primbox.GetMargin(MarginPos.eTop);

            // Skips the primary, whose position was set above.
            foreach (var b in ((IEnumerable) _children).OfType<ItemBoxElement>().Where(obj => obj != _primbox))
            {
                var relpos = b.Element.AbsPos - fakeOffs;
                b.RelativePos = relpos;
            }
        }
    }

    /// <summary>
    /// BoxElement wrapping an Element; handles the element's positioning/placement
    /// </summary>
    [SuppressMessage("ReSharper", "RedundantOverridenMember")]
    [DebuggerDisplay("{GetType().Name,nq}: element={_element.Name}")]
    internal class ItemBoxElement : BoxElement
    {
        private VisualElementVM _element;
        private bool _isHelper;

        public ItemBoxElement(VisualElementVM element = null, bool isHelper = false)
        {
            _element = element;
            _isHelper = isHelper;
        }

        public VisualElementVM Element
        {
            get { return _element; }
            set { _element = value; }
        }

        public bool IsHelper
        {
            get { return _isHelper; }
            set { _isHelper = value; }
        }

        /// <summary>
        /// Write-only; true registers this box through AddKickable, and false unregisters it.
        /// </summary>
        public bool IsItemKickable
        {
            set
            {
                if (value == true)
                {
                    AddKickable(this);
                }
                else
                {
                    RemoveKickable(this);
                }
            }
        }

        /// <summary>
        /// Throws if Element is null, which the constructor allows by default. Example: a 40×20
        /// bounding box with left and right margins 1, bottom margin 2 and Square 10 gives 60×40.
        /// </summary>
        public override Size Size
        {
            get
            {
                var sz = _element.BoundingBoxExpanded.Size;
                sz.Width += Square * GetMargin(MarginPos.eLeft);
                sz.Width += Square * GetMargin(MarginPos.eRight);
                sz.Height += Square * GetMargin(MarginPos.eTop);
                sz.Height += Square * GetMargin(MarginPos.eBottom);
                return sz;
            }
        }

        /// <summary>
        /// Box position moved past the left and top margins, which is where the element itself
        /// starts inside the box.
        /// </summary>
        public Point ElementPos
        {
            get
            {
                var pos = Pos;
                pos.X += Square * GetMargin(MarginPos.eLeft);
                pos.Y += Square * GetMargin(MarginPos.eTop);
                return pos;
            }
        }

        /// <summary>
        /// Registers this box as well as the one passed in.
        /// </summary>
        public override void AddKickable(ItemBoxElement boxElement)
        {
            base.AddKickable(boxElement);

            base.AddKickable(this);
        }
    }
}
