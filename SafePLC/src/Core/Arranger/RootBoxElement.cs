using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// Represents a root BoxElement that holds the whole hierarchy (tree) of box elements.
    /// </summary>
    
    class RootBoxElement: StackPanelBoxElement
    {
        /// <summary>
        /// The flag passed to the base constructor is fixed for every root box.
        /// </summary>
        public RootBoxElement() : base(true) { }

        /// <summary>
        /// Finds all elements in box hierarchy that have a SheetAlign property not eNone and sets the specific element
        /// to the top/left/center/bottom/right corner of the sheet.
        /// </summary>
        public void CalculatePosition()
        {
            // reset position
            RelativePos = new Point();

            // calculate relativePositions of elements (recursively calls ArrangeElement() and AlignElement() for all children)
            ComputeRelativePosition();
            
             // create default position
            Size overallBox = Size;
            // Starts at (0,0). Each axis is overwritten below, either from the sheet-aligned
            // element or from the root's own alignment.
            Point finalPosition = new Point();
            
            // are horizontally/verticaly related elements aligned to sheet align box? 
            bool accordSheetAlignH = false;
            // Set per axis, so an element that aligns only one axis leaves the other axis to the
            // root's alignment.
            bool accordSheetAlignV = false;
            
            // find element that has a sheet alignment property
            BoxElement sheetAlignElement = FindSheetAlignBox();

            // if any element has sheet alignment property
            if(sheetAlignElement != null)
            {
                // get size and relative position of sheet align element
                Size elementSize = sheetAlignElement.Size;
                // Read after the root was moved to the origin, so this is the element's offset
                // inside the root box.
                Point elementPosition = sheetAlignElement.Pos;

                // if horizontal allignment is set and not eNone -> set true
                if(sheetAlignElement.SheetAlignH != BoxHAlignment.eUndefined)
                {
                    accordSheetAlignH = true;

                    // align horizontal position of sheet align element
                    if (sheetAlignElement.SheetAlignH == BoxHAlignment.eLeft)
                        finalPosition.X = 0;
                    else if (sheetAlignElement.SheetAlignH == BoxHAlignment.eCenter)
                        finalPosition.X = 0.5 * (  // center
                            SheetArranger.SheetSize.Width - elementSize.Width   // position
                            );
                    else
                        finalPosition.X = SheetArranger.SheetSize.Width - elementSize.Width;    // rigth

                    // Moves the root so the element, not the root, lands on the sheet target.
                    // Example: sheet 800 wide, element 200 wide, centred gives 300; element at X
                    // 50 inside the root gives root X 250.
                    finalPosition.X -= elementPosition.X;
                }

                // if vertical allignment is set and not eNone -> set true
                if (sheetAlignElement.SheetAlignV != BoxVAlignment.eUndefined)
                {
                    accordSheetAlignV = true;

                    // align vertical position of sheet align element
                    if (sheetAlignElement.SheetAlignV == BoxVAlignment.eTop)
                        finalPosition.Y = 0;
                    else if (sheetAlignElement.SheetAlignV == BoxVAlignment.eCenter)
                        finalPosition.Y = 0.5 * (  // center
                            SheetArranger.SheetSize.Height - elementSize.Height   // position
                            );
                    else
                        finalPosition.Y = SheetArranger.SheetSize.Height - elementSize.Height;    // bottom

                    finalPosition.Y -= elementPosition.Y;
                }
            }


            // align other elements if there is no element with sheet alignment property
            if(!accordSheetAlignH)  // horizontal
            {
                // Anything other than left or centre, including eNone, places the box at the
                // right. A box wider than the sheet gets a negative X when centred or
                // right-aligned.
                if (AlignH == BoxHAlignment.eLeft)
                    finalPosition.X = 0;
                else if (AlignH == BoxHAlignment.eCenter)
                    finalPosition.X = 0.5 * (  // center
                        SheetArranger.SheetSize.Width - overallBox.Width   // position
                        );
                else
                    finalPosition.X = SheetArranger.SheetSize.Width - overallBox.Width;   // right
            }

            if(!accordSheetAlignV)  // vertical
            {
                // Anything other than top or centre, including eNone, places the box at the
                // bottom.
                if (AlignV == BoxVAlignment.eTop)
                    finalPosition.Y = 0;
                else if (AlignV == BoxVAlignment.eCenter)
                    finalPosition.Y = 0.5 * (  // center
                        SheetArranger.SheetSize.Height - overallBox.Height   // position
                        );
                else
                    finalPosition.Y = SheetArranger.SheetSize.Height - overallBox.Height; // bottom
            }

            // Both axes are floored only after alignment, so half values from centring are snapped
            // down too.
            finalPosition.X = Utilities.MathUtils.FloorToSquareSize(finalPosition.X);
            finalPosition.Y = Utilities.MathUtils.FloorToSquareSize(finalPosition.Y);

            // set new position
            RelativePos = finalPosition;
        }

        /// <summary>
        /// Finds any box element that has a SheetAlign property that is not eNone.
        /// </summary>
        /// <returns>BoxElement that has a SheetAlign property that is not eNone, null if nothing was found.</returns>
        protected BoxElement FindSheetAlignBox()
        {
            // go thru the box elements hierarchy and find if any element has a SheetAlign property that is not eNone -> if yes then get this element
            System.Collections.Generic.Stack<BoxElement> stack = new System.Collections.Generic.Stack<BoxElement>();
            // Depth-first search that starts with the root itself. Only the first match is
            // returned, even if several elements set a sheet alignment.
            stack.Push(this);
            while (stack.Count > 0)
            {
                BoxElement current = stack.Pop();

                // One aligned axis is enough for a match; the element's other axis may still be
                // eNone.
                if(current.SheetAlignH != BoxHAlignment.eUndefined)
                {
                    // found element that has a SheetAlign property that is not eNone
                    return current;
                }

                if (current.SheetAlignV != BoxVAlignment.eUndefined)
                {
                    // found element that has a SheetAlign property that is not eNone
                    return current;
                }

                var element = current as ComplexBoxElement;
                if (element != null)
                {
                    var list = element.Children.ToList();
                    // Children are pushed in list order and popped in reverse, so later children
                    // are searched before earlier ones.
                    list.ForEach(obj => stack.Push(obj));
                }
            }

            return null; // nothing was found
        }
    }
}
