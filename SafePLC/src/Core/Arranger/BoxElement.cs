/*
 * Models a tree of rectangular layout boxes whose positions are measured in a grid unit of 60.
 * BoxElement holds the state every box shares: a parent link, alignment, margins counted in
 * squares, a set of kickable items and a position relative to the parent. ComplexBoxElement owns
 * an ordered child list and keeps each child's Parent in step with it. StackPanelBoxElement lines
 * up its non-empty children in a row or column: Size sums child sizes along the stack axis and
 * takes the largest one across it, and ComputeRelativePosition walks the same children in order,
 * laying out each one recursively before placing it. Absolute positions come from Pos, which adds
 * RelativePos up the parent chain, so ComputeRelativePosition has to run on the root before Pos
 * gives laid-out values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using SafePLC.Core.Utilities;


namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// BoxElement is the base class of all boxes.
    /// </summary>
    class BoxElement
    {
        /// <summary>
        /// Back-reference maintained by ComplexBoxElement.AddChild and RemoveChild; it is null for
        /// a root box, which ends the walk in Pos.
        /// </summary>
        ComplexBoxElement _parent = null;
        bool _isDirty = false;
        BoxHAlignment _alignH = BoxHAlignment.eCenter;
        BoxVAlignment _alignV = BoxVAlignment.eCenter;
        BoxHAlignment _sheetAlignH;
        BoxVAlignment _sheetAlignV;
        /// <summary>
        /// Margins are whole squares; Size and ComputeRelativePosition multiply them by Square to
        /// get layout units, so a margin of 2 adds 120.
        /// </summary>
        int[] _margin = new int[4];  //left, top, right, bottom (in squares)
        /// <summary>
        /// Offset from the parent's origin, written by the parent's ComputeRelativePosition; for a
        /// root box it is the absolute position.
        /// </summary>
        Point _relPos = new Point();
        /// <summary>
        /// A list rather than a set; AddKickable guards against duplicates, so a single Remove in
        /// RemoveKickable takes an item out completely.
        /// </summary>
        List<ItemBoxElement> _kickables = new List<ItemBoxElement>();

        protected BoxElement() { }

        /// <summary>
        /// Grid unit that converts margin counts into layout coordinates.
        /// </summary>
        public static double Square { get { return 60; } }

        /// <summary>
        /// the parent box
        /// </summary>
        public ComplexBoxElement Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                _isDirty = value;
            }
        }

        /// <summary>
        /// horizontal alignment of this box w.r.t. its horizontal neighbours
        /// </summary>
        public BoxHAlignment AlignH
        {
            get
            {
                return _alignH;
            }
            set
            {
                _alignH = value;
            }
        }

        /// <summary>
        /// vertical alignment of this box w.r.t. its vertical neighbours
        /// </summary>
        public BoxVAlignment AlignV
        {
            get
            {
                return _alignV;
            }
            set
            {
                _alignV = value;
            }
        }

        /// <summary>
        /// horizontal alignment of whole BoxArranger w.r.t. to sheet border
        /// </summary>
        public BoxHAlignment SheetAlignH
        {
            get
            {
                return _sheetAlignH;
            }
            set
            {
                _sheetAlignH = value;
            }
        }

        /// <summary>
        /// vertical alignment of whole BoxArranger w.r.t. to sheet border
        /// </summary>
        public BoxVAlignment SheetAlignV
        {
            get
            {
                return _sheetAlignV;
            }
            set
            {
                _sheetAlignV = value;
            }
        }

        /// <summary>
        /// True while at least one kickable item is referenced; it is derived from the list, so it
        /// follows AddKickable, RemoveKickable and ClearKickables.
        /// </summary>
        public bool IsKickable
        {
            get
            {
                return Kickables.Count() != 0;
            }
        }

        /// <summary>
        /// collection of kickable items referenced by child box/item.
        /// a box is kickable as long as it references kickable items.
        /// For instance if two different ComplexConnectors (real hor. connectors and joining hor. connectors)
        /// reference common box kick hor. direction or vert. direction depending on the strongest reference.
        /// A box may reference kickable items in both directions if not unified (at geometrical level)
        /// </summary>
        public IEnumerable<ItemBoxElement> Kickables
        {
            get
            {
                return _kickables;
            }
        }

        public Point RelativePos
        {
            get
            {
                return _relPos;
            }
            set
            {
                _relPos = value;
            }
        }

        /// <summary>
        /// Adds up RelativePos from this box to the root. Example: a child at (60, 0) inside a
        /// parent at (120, 180) under a root at (0, 0) gives (180, 180).
        /// </summary>
        public Point Pos
        {
            get
            {
                Point pos = new Point();
                for (BoxElement box = this; box != null; box = box.Parent)
                    pos += (Vector)box.RelativePos;
                return pos;
            }
        }

        /// <summary>
        /// Base boxes occupy no area; derived boxes override this, and StackPanelBoxElement builds
        /// its value from its children's sizes.
        /// </summary>
        public virtual Size Size
        {
            get
            {
                return new Size();
            }
        }

        /// <summary>
        /// Leaf boxes count as non-empty by default; stack panels skip empty children both when
        /// sizing and when positioning.
        /// </summary>
        public virtual bool IsEmpty
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all four margins at once; the values are square counts, not layout units.
        /// </summary>
        public void SetMargin(int left, int top, int right, int bottom)
        {
            _margin[(int)MarginPos.eLeft] = left;
            _margin[(int)MarginPos.eTop] = top;
            _margin[(int)MarginPos.eRight] = right;
            _margin[(int)MarginPos.eBottom] = bottom;
        }

        public int GetMargin(MarginPos pos)
        {
            return _margin[(int)pos];
        }

        /// <summary>
        /// Adding an item that is already present is ignored, so each item is held at most once.
        /// </summary>
        public virtual void AddKickable(ItemBoxElement boxElement)
        {
            if (!_kickables.Contains(boxElement))
                _kickables.Add(boxElement);
        }
        public void RemoveKickable(ItemBoxElement boxElement)
        {
            _kickables.Remove(boxElement);
        }
        public void ClearKickables()
        {
            _kickables.Clear();
        }

        /// <summary>
        /// Removes this box through the parent's RemoveChild, which also clears Parent; a root box
        /// is left unchanged.
        /// </summary>
        public void Disconnect()
        {
            if (_parent != null)
                _parent.RemoveChild(this);
        }

        /// <summary>
        /// Leaf boxes have nothing to place; containers override this to position their children.
        /// </summary>
        public virtual void ComputeRelativePosition()
        {
            // only for transparency
        }

        /// <summary>
        /// Base case of a pre-order traversal: this box is added when the predicate accepts it, and
        /// ComplexBoxElement extends the walk to children.
        /// </summary>
        public virtual void Collect(List<BoxElement> result, Predicate<BoxElement> accepter)
        {
            if (accepter.Invoke(this))
                result.Add(this);
        }
    }

    [DebuggerDisplay("{GetType().Name,nq}: children={_children.Count}")]
    class ComplexBoxElement : BoxElement
    {
        /// <summary>
        /// Order matters: StackPanelBoxElement stacks children in list order.
        /// </summary>
        protected List<BoxElement> _children = new List<BoxElement>();

        protected ComplexBoxElement() { }

        public IEnumerable<BoxElement> Children
        {
            get
            {
                return _children;
            }
        }

        /// <summary>
        /// A container with no children, or only empty children, counts as empty; one non-empty
        /// descendant at any depth makes it non-empty.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                foreach (BoxElement child in _children)
                {
                    if (!child.IsEmpty)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// add a child box
        /// </summary>
        /// <param name="childBox"></param>
        public virtual void AddChild(BoxElement childBox)
        {
            // Duplicates are ignored. Parent is set to this box, but the child is not taken out of
            // a previous parent's child list.
            if (!_children.Contains(childBox))
            {
                _children.Add(childBox);
                childBox.Parent = this;
            }
        }

        /// <summary>
        /// remove a child box
        /// </summary>
        /// <param name="childBox"></param>
        public virtual void RemoveChild(BoxElement childBox)
        {
            // Parent is cleared only when the box really was a child here, so removing an
            // unrelated box leaves its Parent untouched.
            if (_children.Contains(childBox))
            {
                _children.Remove(childBox);
                childBox.Parent = null;
            }
        }

        /// <summary>
        /// remove all child boxes
        /// </summary>
        public virtual void Clear()
        {
            _children.Clear();
        }

        /// <summary>
        /// collect box and descendants if accepted by predicate
        /// </summary>
        /// <param name="result">resulting collection</param>
        /// <param name="accepter">predicate</param>
        public override void Collect(List<BoxElement> result, Predicate<BoxElement> accepter)
        {
            // This container is tested before its children, so results come out in pre-order: the
            // parent first, then each subtree in child order.
            base.Collect(result, accepter);
            foreach (BoxElement child in _children)
            {
                child.Collect(result, accepter);
            }
        }
    }

    [DebuggerDisplay("{GetType().Name,nq}: horiz={_isHorizontal}, children={_children.Count}")]
    class StackPanelBoxElement : ComplexBoxElement
    {
        /// <summary>
        /// True stacks children left to right; false stacks them top to bottom.
        /// </summary>
        bool _isHorizontal = false;

        public StackPanelBoxElement(bool isHorizontal) { _isHorizontal = isHorizontal; }

        public bool IsHorizontal
        {
            get
            {
                return _isHorizontal;
            }
            set
            {
                _isHorizontal = value;
            }
        }

        /// <summary>
        /// stack panel size depends horizontally / vertically on child size
        /// </summary>
        public override Size Size
        {
            get
            {
                // An empty panel returns a zero size with no margins added, so it takes no space
                // inside its own parent.
                Size ret = new Size();
                if (IsEmpty)
                    return ret;

                // Example, horizontal: children of 120x60 and 180x120 with a left margin of 1 give
                // a width of 120+180+60 = 360 and a height of 120.
                if (IsHorizontal)
                {
                    for (int i = 0; i < _children.Count; i++)
                    {
                        BoxElement child = _children[i];
                        if (!child.IsEmpty)
                        {
                            Size childSize = child.Size;
                            ret.Width += childSize.Width;
                            ret.Height = Math.Max(ret.Height, childSize.Height);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _children.Count; i++)
                    {
                        BoxElement child = _children[i];
                        if (!child.IsEmpty)
                        {
                            Size childSize = child.Size;
                            ret.Height += childSize.Height;
                            ret.Width = Math.Max(ret.Width, childSize.Width);
                        }
                    }
                }

                ret.Width += Square * GetMargin(MarginPos.eLeft);
                ret.Width += Square * GetMargin(MarginPos.eRight);
                ret.Height += Square * GetMargin(MarginPos.eTop);
                ret.Height += Square * GetMargin(MarginPos.eBottom);

                return ret;
            }
        }

        /// <summary>
        /// recursively compute relative positions of all children
        /// </summary>
        public override void ComputeRelativePosition()
        {
            // The inner area without margins is the space across the stack axis in which each
            // child is aligned.
            Size size = this.Size;
            size.Width -= Square * GetMargin(MarginPos.eLeft);
            size.Width -= Square * GetMargin(MarginPos.eRight);
            size.Height -= Square * GetMargin(MarginPos.eTop);
            size.Height -= Square * GetMargin(MarginPos.eBottom);

            double sumWidth = 0;
            if (IsHorizontal)
            {
                //horizontal positioning
                sumWidth += Square * GetMargin(MarginPos.eLeft);
                // Each non-empty child's size is read before the child is laid out recursively;
                // the running offset starts after the left margin and grows by each child's width.
                for (int i = 0; i < _children.Count; i++)
                {
                    BoxElement child = _children[i];
                    if (!child.IsEmpty)
                    {
                        Size childSize = child.Size;
                        child.ComputeRelativePosition();
                        double y = 0;
                        // Top alignment keeps y at 0. Example: an inner height of 120 and a child
                        // height of 60 give y = 60 for bottom and 30 for center, before the top
                        // margin is added.
                        if (child.AlignV == BoxVAlignment.eBottom)
                            y = size.Height - childSize.Height;
                        else if (child.AlignV == BoxVAlignment.eCenter)
                            y = 0.5 * (size.Height - childSize.Height);
                        y += Square * GetMargin(MarginPos.eTop);
                        // Both the running offset and y go through MathUtils.FloorToSquareSize
                        // before RelativePos is set; the offset is reassigned, so the adjusted
                        // value carries over into later children.
                        sumWidth = MathUtils.FloorToSquareSize(sumWidth);
                        y = MathUtils.FloorToSquareSize(y);
                        child.RelativePos = new Point(sumWidth, y);
                        sumWidth += childSize.Width;
                    }
                }
            }
            else
            {
                //vertical arrangement
                sumWidth += Square * GetMargin(MarginPos.eTop);

                // In vertical mode the same variable holds the running y offset, starting after
                // the top margin and growing by each child's height.
                for (int i = 0; i < _children.Count; i++)
                {
                    BoxElement child = _children[i];
                    if (!child.IsEmpty)
                    {
                        Size childSize = child.Size;
                        child.ComputeRelativePosition();
                        double x = 0;
                        // Left alignment keeps x at 0; right and center alignment use the inner
                        // width, and then the left margin is added.
                        if (child.AlignH == BoxHAlignment.eRight)
                            x = size.Width - childSize.Width;
                        else if (child.AlignH == BoxHAlignment.eCenter)
                            x = 0.5 * (size.Width - childSize.Width);
                        x += Square * GetMargin(MarginPos.eLeft);
                        sumWidth = MathUtils.FloorToSquareSize(sumWidth);
                        x = MathUtils.FloorToSquareSize(x);
                        child.RelativePos = new Point(x, sumWidth);
                        sumWidth += childSize.Height;
                    }
                }
            }
        }
    }

}
