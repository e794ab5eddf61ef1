/*
 * Draws an arrow as a WinForms user control and, when signals are set up for it, opens a signal
 * dialog when the pointer rests on it. Painting runs through the Paint event of the label that
 * fills the control. label1_Paint turns ArrowHeadStyle into the two head flags, and DrawArrow then
 * uses those flags with ImageLocation and LabelLocation to draw the shaft, the heads, the icon and
 * the label. DrawArrow also clips the control's Region to those shapes. Setting ParaSet finds a
 * digital scope, and the Scope setter turns the ParameterSignalList and NativeSignalList ID arrays
 * into signals, so those arrays must be set first. Entering the control highlights the arrow and
 * starts a 300 ms timer, whose tick opens the dialog only if the pointer has not left.
 */
#region using...
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaControlBasics.Properties;
#endregion using...

namespace Vendor.DriveServiceTool.ParaControlBasics
{
    /// <summary>
    /// Combines the drawing part, configured through designer-visible properties, with the signal
    /// part reached through ISignalControl. The two parts share only ArrowColor, which ButtonFocus
    /// swaps to show the highlight.
    /// </summary>
    public class GraphicArrow : UserControl, ISignalControl
    {
        #region public types...

        /// <summary>
        /// An id and sub id pair that names one scope signal. DetermineSignalList passes both
        /// values to IdToSignal together with a signal type chosen by the array the pair came from.
        /// </summary>
        public class ID
        {

            #region public members...
            public uint Id
            {
                get { return id; }
                set { id = value; }
            }
            public uint SubId
            {
                get { return subId; }
                set { subId = value; }
            }
            #endregion public members...
            #region private members...
            /// <summary>
            /// Backing fields for Id and SubId. Both start at zero, so an ID made with the
            /// parameterless constructor names id 0, sub id 0.
            /// </summary>
            public uint id = 0;
            public uint subId = 0;
            #endregion private members...

            #region public methods...
            public ID() { }
            /// <summary>
            /// Assigns through the properties, which store the values unchanged.
            /// </summary>
            public ID(uint id, uint subId) { Id = id; SubId = subId; }
            #endregion public methods...
        }
        /// <summary>
        /// Only Round changes drawing: DrawArrow adds the white and black gradient lines only for
        /// Round. Every alias below equals Flat, so all of them draw a plain filled shape.
        /// </summary>
        public enum ArrowStyleEnum
        {
            Flat = 0,
            Round = 1,
            // the names the device views set (each stands for the value it implies)
            Solid = Flat, Line = Flat, SingleLine = Flat, Single = Flat, Normal = Flat, Simple = Flat,
            Dashed = Flat, Straight = Flat, Arrow = Flat, Continuous = Flat, SolidLine = Flat, UNIDIRECTIONAL = Flat,
            SimpleArrow = Flat, AllLines = Flat, straight = Flat, LINE = Flat, NO_CONNECTION = Flat, Plain = Flat,
            LineAndHead = Flat, single = Flat, Head = Flat, SingleHead = Flat, GraphicArrow = Flat, Vertical = Flat,
            Single_Arrow = Flat, Classical = Flat, ArrowSolid = Flat, Col_WithArrowHead = Flat, Dominant = Flat, SINGLE = Flat,
            Point2Point = Flat, NONARROWATEND = Flat, Manhatten = Flat, ARROW_STYLE_NORMAL = Flat, SinglePointer = Flat, Open = Flat,
            NoTail = Flat, FilledArrow = Flat, OpenHeadLines = Flat, HeadStart = Flat, FullArrow = Flat, Filled = Flat,
            Contour = Flat, ArrowSingle = Flat, ArrowLine = Flat, ArrowHeadEndEnum = Flat, WithLine = Flat, Straight_3_Segment = Flat,
            SolidArrow = Flat, FromPoint_3DCut = Flat
        }
        /// <summary>
        /// label1_Paint reads only the four base values. Each alias shares one of those numbers, so
        /// for example Double behaves exactly as Both, and StartArrow behaves exactly as Left.
        /// </summary>
        public enum ArrowHeadStyleEnum
        {
            None = 0,
            Right = 1,
            Left = 2,
            Both = 3,
            // the names the device views set (each stands for the value it implies)
            Filled = Right, Open = Right, Arrow = Right, Closed = Right, Normal = Right, Triangle = Right,
            ArrowHead = Right, STANDART = Right, End = Right, Single = Right, Double = Both, eNone = None,
            Line = Right, Round = Right, Full = Right, SolidArrow = Right, OpenArrow = Right, OpenPin = Right,
            DoubleHeaded = Both, Standard = Right, UseRootWindow = Right, EmptySame = Right, triangular = Right, OpenFilled = Right,
            LeftEnd = Left, FilledHeads = Right, Circle = Right, Solid = Right, FilledArrow = Right, Unfilled = Right,
            Simple = Right, Outline = Right, NONE = None, Dot = Right, ClosedArrow = Right, BOTH = Both,
            Pointed = Right, Downward = Right, open = Right, FlatHead = Right, ArrowheadTriangle = Right, VectorStyle = Right,
            NoArrowHead = None, eBoth = Both, Class = Right, ArrowHeadClosed = Right, Classic = Right, ArrowheadV = Right,
            UseArrowLine = Right, TwicehHead = Both, StartArrow = Left, Start = Left, EndArrow = Right, barbed = Right,
            Upward = Right, OpenHeads = Right, NoHead = None, Empty = Right, Dominant = Right, BACKWARD = Left,
            simple = Right, closed = Right, Unsolid = Right, StartAndEndArrow = Both, SmallArrow = Right, STICK = Right,
            SOLIDARROW = Right, Flexible = Right, FilledArrowHead = Right, Down = Right, ClassicRotated = Right, ArrowHeadOpen = Right,
            ArrowHeadDouble = Both, ArrowClosed = Right, none = None, empty = Right, close = Right, arrow = Right,
            Two_Sided = Both, TwoHeads = Both, TriangularArrowHead = Right, Sharp = Right, Plain = Right, Flattened = Right,
            FilledIn = Right, EmptyDifferent = Right, DoubleSided = Both, DoubleEnded = Both, Diamond = Right, ClosedOpen = Right,
            ArrowHead_Full = Right, ASYMETRIC = Right, triangle = Right, eStart = Left, Wide = Right, SingleLine = Right,
            Shader = Right, One_Sided = Right, Nothing = None, MiddleYPointToEnd = Right, InverseArrow = Left, HorizontalRight = Right,
            DoubleSolidLine = Both, ClosedHeadLines = Right, Close = Right, Arrow_Double = Both, ArrowHead_NoHead = None, ArrowHead_LeftLine = Left,
            ArrowHead1 = Right, ArrowEnum = Right, ARROW_HEAD_LINE = Right, Vee_Headed = Right, V = Right, UseArrowPolyline = Right,
            Straight = Right, Semitriangular = Right, STANDARTTHICK = Right, LineArrow = Right, Flow = Right, Flat = Right,
            DownHump = Right, Deltoid = Right, ConcentricLines = Right, ClosedPin = Right, ARROW_HEAD_NORMAL = Right, ARROW_HEAD_FILLED = Right
        }
        /// <summary>
        /// Only the two base values matter to DrawArrow. Aliases such as Up and Down both equal
        /// vertical, so a direction word in a name does not move the head; ArrowHeadStyle alone
        /// decides which end gets it.
        /// </summary>
        public enum ArrowOrientationEnum
        {
            horizontal = 0,
            vertical = 1,
            // the names the device views set (each stands for the value it implies)
            Horizontal = horizontal, Right = horizontal, Left = horizontal, Vertical = vertical, Up = vertical, LeftRight = horizontal,
            Right_Bottom = horizontal, LeftUp = horizontal, Down = vertical, DOWN = vertical, VERTICAL = vertical, RightToLeft = horizontal,
            RIGHT = horizontal, HORIZONTAL = horizontal, DownToRight = vertical, DownUp = vertical, DownToLeft = vertical, TopDown = vertical,
            ToParaTextBox = vertical, Left_Right = horizontal, down = vertical, LeftDown = horizontal, FromLeftToRight = horizontal, BottomToTop = vertical,
            diagonal2 = horizontal, OrientedLeft = horizontal, ArrowOrientationRight = horizontal, left = horizontal, Bottom = vertical, up = vertical,
            opposition = horizontal, FromRightToLeft = horizontal, ArrowOrientationDown = vertical, Up_Down = vertical, Top = vertical, LeftToRight = horizontal,
            normal = horizontal, TopToRight = vertical, OrientedRight = horizontal, Downwards = vertical, FromRightToCenter = horizontal, DownLeft = vertical,
            ArrowLeft = horizontal, ARROW_ORIENTATION_RIGHT = horizontal, UnderToOver = vertical, Upwards = vertical, RightLeft = horizontal, RightEnum = horizontal,
            RightDown = horizontal, LeftStartToRightEnd = horizontal, DownEnum = vertical, Descending = vertical, BottomStartToTopEnd = vertical, ArrowRight = horizontal,
            ARROW_ORIENTATION_LEFT = horizontal
        }
        /// <summary>
        /// Used for both the icon and the label. None hides the item, and Left and Right choose a
        /// side according to the tables in ImageLocation and LabelLocation. Aliases such as Center
        /// resolve to Left and behave as Left.
        /// </summary>
        public enum ImageAlignments
        {
            None,
            Left,
            Right,
            // the names the device views set (each stands for the value it implies)
            TopLeft = Left, Center = Left, Top = Left, NorthWest = Left, Left_Top = Left, BottomLeft = Left,
            Centre = Left, _Standard = Left, CenterMiddle = Left, LowerMiddle = Left, LeftClip = Left, OriginalPosition = Left,
            topleft = Left, Topleft = Left, Middle = Left, ArrowLabelLeft = Left, Below = Left, HAlignLeft = Left,
            vertical_center_left = Left, Auto = Left, TopRight = Right, MiddleLeft = Left, none = None, LeftBeforeLabel = Left,
            NoImage = None, TopCenter = Left, MiddleCenter = Left, ImageCenter = Left, First = Left, CENTER = Left,
            BottomCenter = Left, After = Right, MiddleRight = Right, Far = Right, Before = Left, ALIGNMENT_CENTERED = Left,
            RightAbove = Right, BottomRight = Right, middle = Left, Start = Left, Nothing = None, N = Left,
            End = Right, Center_Center = Left, AlignTopLeft = Left, LeftAfterLabel = Right, topLeft = Left, Right_Bottom = Right,
            RightBeforeLabel = Right, MiddleCourt = Left, LowerLeft = Left, ContentAlignment = Left, CenterLeft = Left, Bottomleft = Left,
            Bottom = Left, ALIGNMENT_LEFT = Left, ALIGNMENT_BOTTOM = Left
        };
        #endregion public types...

        #region constructor...
        /// <summary>
        /// InitializeComponent creates the docked label and the timer and wires their events. Init
        /// then sets the drawing defaults and paint styles on top of that setup.
        /// </summary>
        public GraphicArrow()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Leaves arrowStyle at its field value Round, so a new arrow is shaded. The head flags set
        /// here are only starting values, because every paint recomputes them from ArrowHeadStyle.
        /// </summary>
        private void Init()
        {
            iArrowWidth = 10;
            iArrowHeadWidth = 20;
            iArrowHeadLength = 20;
            clrArrowColor = Color.Gray;
            arrowHeadStyle = ArrowHeadStyleEnum.Right;
            bDrawLeft = false;
            bDrawRight = false;
            // ResizeRedraw is needed because every coordinate in DrawArrow comes from Width and
            // Height, so the arrow must be redrawn after each resize. UserPaint,
            // AllPaintingInWmPaint and DoubleBuffer paint into an off-screen buffer to avoid
            // flicker.
            SetStyle(ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer, true);
            BackColor = Color.Transparent;
        }
        #endregion constructor...

        #region ILayoutExtender implementation...

        #region private members...
        /// <summary>
        /// Thickness of the shaft, measured across the arrow's direction (Height axis when
        /// horizontal, Width axis when vertical).
        /// </summary>
        private int iArrowWidth;
        /// <summary>
        /// Size of the head's base across the arrow's direction. It also sets how many fan lines
        /// fill the head and how many shading lines it gets.
        /// </summary>
        private int iArrowHeadWidth;
        /// <summary>
        /// Distance from a head's base to its tip. The shaft is shortened by this much for each
        /// head that is drawn.
        /// </summary>
        private int iArrowHeadLength;
        private Color clrArrowColor;
        private ArrowStyleEnum arrowStyle = ArrowStyleEnum.Round;
        private ArrowHeadStyleEnum arrowHeadStyle = ArrowHeadStyleEnum.Right;
        /// <summary>
        /// Head flags written by label1_Paint and read by DrawArrow, ImageLocation and
        /// LabelLocation. This means those helpers give correct results only during a paint. When
        /// the arrow is vertical, bDrawRight puts the head at the top (y = 0) and bDrawLeft puts it
        /// at the bottom.
        /// </summary>
        private bool bDrawLeft = false;
        private bool bDrawRight = false;
        private ArrowOrientationEnum arrowOrientation = ArrowOrientationEnum.horizontal;
        public ImageAlignments imageAlignment = ImageAlignments.None;
        /// <summary>
        /// Icon drawn next to the shaft when ImageAlignment is not None. Its size feeds directly
        /// into ImageLocation.
        /// </summary>
        private Image image = Resources.SignalIcon;
        private int imagePadding = 2;
        private bool showFrame = false;
        /// <summary>
        /// Starts as null. It is measured and drawn with the control's Font only when
        /// LabelAlignment is not None.
        /// </summary>
        private string arrowLabel;
        public ImageAlignments labelAlignment = ImageAlignments.None;
        private int labelPadding = 2;
        #endregion private members...

        #region public methods...


        /// <summary>
        /// The setter calls Refresh, which repaints the control at once. Most of the drawing
        /// properties below do the same. No setter here checks its value.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Style of the arrow.")]
        public ArrowStyleEnum ArrowStyle
        {
            get { return arrowStyle; }
            set { arrowStyle = value; Refresh(); }
        }
        /// <summary>
        /// When horizontal, the shaft is centred across the height: its top is (Height -
        /// ArrowWidth) / 2. For example, Height 19 and ArrowWidth 10 give a top of 4 (integer
        /// division of 9), so the shaft covers rows 4 to 13.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Width of the arrow."),
        DefaultValue("10")]
        public int ArrowWidth
        {
            get { return iArrowWidth; }
            set { iArrowWidth = value; Refresh(); }
        }
        /// <summary>
        /// When horizontal, the head's base starts at (Height - ArrowHeadWidth) / 2 and covers
        /// ArrowHeadWidth rows. With Height 40 and width 20 it covers rows 10 to 29.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Width of the arrowhead."),
        DefaultValue("20")]
        public int ArrowHeadWidth
        {
            get { return iArrowHeadWidth; }
            set { iArrowHeadWidth = value; Refresh(); }
        }
        /// <summary>
        /// Each drawn head takes this length from the shaft. With Width 100, length 20 and both
        /// heads, the shaft starts at x = 20 and is 60 wide.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Length of the arrowhead."),
        DefaultValue("20")]
        public int ArrowHeadLength
        {
            get { return iArrowHeadLength; }
            set { iArrowHeadLength = value; Refresh(); }
        }

        /// <summary>
        /// Used for the shaft, the heads and the label text. ButtonFocus replaces it with OrangeRed
        /// while the pointer is over an arrow that has signals.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Color of the arrowhead."),
        DefaultValue("Color.Gray")]
        public Color ArrowColor
        {
            get { return clrArrowColor; }
            set { clrArrowColor = value; Refresh(); }
        }
        /// <summary>
        /// Takes effect at the next paint, when label1_Paint turns it into the two head flags.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Style of the arrow head (left, right, none or both)."),
        DefaultValue("ArrowHeadStyle.Right")]
        public ArrowHeadStyleEnum ArrowHeadStyle
        {
            get { return arrowHeadStyle; }
            set { arrowHeadStyle = value; Refresh(); }
        }
        /// <summary>
        /// Changing it does not resize the control. The arrow is redrawn to fit the current Width
        /// and Height, with the shaft along the other axis.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Orientation of the arrow (horizontal or vertical)."),
        DefaultValue("ArrowOrientationEnum.horizontal")]
        public ArrowOrientationEnum ArrowOrientation
        {
            get { return arrowOrientation; }
            set { arrowOrientation = value; Refresh(); }
        }
        /// <summary>
        /// Hidden from the designer and from IntelliSense. The setter ignores the value it is given
        /// and always stores Transparent, so the control can never get a visible background.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = Color.Transparent;
                Refresh();
            }
        }

        /// <summary>
        /// Unlike the other drawing properties, the setter does not call Refresh, so a new
        /// alignment appears only at the next paint.
        /// </summary>
        [DefaultValue("None")]
        public ImageAlignments ImageAlignment
        {
            get
            {
                return imageAlignment;
            }
            set
            {
                imageAlignment = value;
            }
        }
        /// <summary>
        /// The getter returns a new Bitmap each time, so the caller owns that copy and changing it
        /// does not change the drawn icon. The setter stores the given reference as it is and does
        /// not repaint.
        /// </summary>
        public Bitmap Image
        {
            get { return new Bitmap(image); }
            set { image = value; }
        }

        /// <summary>
        /// Gap in pixels between the icon and the shaft, applied both along and across the shaft by
        /// ImageLocation.
        /// </summary>
        [DefaultValue(2)]
        public int ImagePadding
        {
            get { return imagePadding; }
            set { imagePadding = value; Refresh(); }
        }
        [DefaultValue(false)]
        public bool ShowFrame
        {
            get { return showFrame; }
            set { showFrame = value; }
        }
        /// <summary>
        /// The setter repaints, so LabelLocation measures the new text right away.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Label of thae arrow."),
        DefaultValue("")]
        public string ArrowLabel
        {
            get { return arrowLabel; }
            set { arrowLabel = value; Refresh(); }
        }
        /// <summary>
        /// None hides the label. Left and Right pick sides according to LabelLocation, which uses
        /// the same scheme as the icon.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Alignment of the label."),
        DefaultValue("None")]
        public ImageAlignments LabelAlignment
        {
            get { return labelAlignment; }
            set { labelAlignment = value; Refresh(); }
        }
        /// <summary>
        /// Gap in pixels between the label and the shaft, on both axes.
        /// </summary>
        [Browsable(true),
        Category("Sonstiges"),
        Description("Distance of the label to the arrow."),
        DefaultValue(2)]
        public int LabelPadding
        {
            get { return labelPadding; }
            set { labelPadding = value; Refresh(); }
        }
        #endregion public methods...

        #region events...

        #region paint...
        /// <summary>
        /// Handles Paint for label1. Because the label fills the control from (0, 0), its
        /// coordinates match the control's, and DrawArrow can use the control's Width and Height
        /// directly. The head flags are recomputed here on every paint, so they always match the
        /// current ArrowHeadStyle.
        /// </summary>
        private void label1_Paint(Object sender, PaintEventArgs e)
        {
            Graphics grfx = e.Graphics;

            switch (ArrowHeadStyle)
            {
                case ArrowHeadStyleEnum.None:
                    bDrawLeft = false;
                    bDrawRight = false;
                    break;
                case ArrowHeadStyleEnum.Left:
                    bDrawLeft = true;
                    bDrawRight = false;
                    break;
                case ArrowHeadStyleEnum.Right:
                    bDrawLeft = false;
                    bDrawRight = true;
                    break;
                case ArrowHeadStyleEnum.Both:
                    bDrawLeft = true;
                    bDrawRight = true;
                    break;
                // Reached only by numbers outside 0 to 3, for example a value cast from an int. No
                // heads are drawn in that case.
                default:
                    bDrawLeft = false;
                    bDrawRight = false;
                    break;
            }
            DrawArrow(grfx, ArrowStyle, ArrowColor);
        }
        #region private methods...
        /// <summary>
        /// Returns the top-left point of the icon, based on the shaft rectangle. When horizontal
        /// with a right head, the icon sits at the right end of the shaft: Right puts it below and
        /// Left above. Without a right head it sits at the left end, where Right puts it above and
        /// Left below. Example: a shaft of (0, 15, 80, 10), a 16×16 image, padding 2 and Right give
        /// X = 80 - 16 - 2 = 62 and Y = 15 + 10 + 2 = 27.
        /// </summary>
        private Point ImageLocation(Rectangle arrowRectangle)
        {
            Point ImagePoint = new Point(0, 0);
            switch (ImageAlignment)
            {
                // With no icon, (0, 0) comes back at once. DrawArrow does not call this method in
                // that case anyway.
                case ImageAlignments.None:
                    return ImagePoint;
                default:
                    break;
            }
            switch (ArrowOrientation)
            {
                case ArrowOrientationEnum.horizontal:
                    if (bDrawRight)
                    {
                        switch (ImageAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Size.Width - image.Size.Width - ImagePadding,
                                                       arrowRectangle.Location.Y + arrowRectangle.Height + ImagePadding);
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Size.Width - image.Size.Width - ImagePadding,
                                                       arrowRectangle.Location.Y - image.Size.Height - ImagePadding);
                                break;
                        }
                    }
                    else
                    {
                        switch (ImageAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X + ImagePadding,
                                                       arrowRectangle.Y - image.Height - ImagePadding);
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X + ImagePadding,
                                                       arrowRectangle.Y + arrowRectangle.Height + ImagePadding);
                                break;
                        }
                    }
                    break;
                // When vertical with a head at the top, the icon sits at the top of the shaft, to
                // its right for Right and to its left for Left. Otherwise it sits at the bottom,
                // where the sides are swapped.
                case ArrowOrientationEnum.vertical:
                    if (bDrawRight)
                    {
                        switch (ImageAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Width + ImagePadding,
                                                       arrowRectangle.Y + ImagePadding);
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X - image.Width - ImagePadding,
                                                       arrowRectangle.Y + ImagePadding);
                                break;
                        }
                    }
                    else
                    {
                        switch (ImageAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X - image.Width - ImagePadding,
                                                       arrowRectangle.Y + arrowRectangle.Height - image.Height - ImagePadding);
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Width + ImagePadding,
                                                       arrowRectangle.Y + arrowRectangle.Height - image.Height - ImagePadding);
                                break;
                        }
                    }
                    break;
                default:
                    break;
            }
            return ImagePoint;
        }
        /// <summary>
        /// Same placement scheme as ImageLocation, but it uses the measured text size instead of
        /// the image size. Sizes are rounded with Convert.ToInt32, which rounds to the nearest
        /// whole number with ties to even. Example: text measuring 40.6 × 13.2 counts as 41 × 13,
        /// so a horizontal arrow with a right head, shaft (0, 15, 80, 10), padding 2 and Left gives
        /// (37, 0).
        /// </summary>
        private Point LabelLocation(Graphics grfx, Rectangle arrowRectangle)
        {
            Point ImagePoint = new Point(0, 0);
            // The text is measured before the None check, so it is measured even when the label is
            // hidden.
            SizeF TextSize = grfx.MeasureString(ArrowLabel, Font);
            switch (LabelAlignment)
            {
                case ImageAlignments.None:
                    return ImagePoint;
                default:
                    break;
            }
            switch (ArrowOrientation)
            {
                case ArrowOrientationEnum.horizontal:
                    if (bDrawRight)
                    {
                        switch (LabelAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Size.Width - LabelPadding - Convert.ToInt32(TextSize.Width),
                                                       arrowRectangle.Location.Y + arrowRectangle.Height + LabelPadding);
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Size.Width - LabelPadding - Convert.ToInt32(TextSize.Width),
                                                       arrowRectangle.Location.Y - LabelPadding - Convert.ToInt32(TextSize.Height));
                                break;
                        }
                    }
                    else
                    {
                        switch (LabelAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X + LabelPadding,
                                                       arrowRectangle.Y - LabelPadding - Convert.ToInt32(TextSize.Height));
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X + LabelPadding,
                                                       arrowRectangle.Y + arrowRectangle.Height + LabelPadding);
                                break;
                        }
                    }
                    break;
                case ArrowOrientationEnum.vertical:
                    if (bDrawRight)
                    {
                        switch (LabelAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Width + LabelPadding,
                                                       arrowRectangle.Y + LabelPadding);
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X - LabelPadding - Convert.ToInt32(TextSize.Width),
                                                       arrowRectangle.Y + LabelPadding);
                                break;
                        }
                    }
                    else
                    {
                        switch (LabelAlignment)
                        {
                            case ImageAlignments.Right:
                                ImagePoint = new Point(arrowRectangle.X - LabelPadding - Convert.ToInt32(TextSize.Width),
                                                       arrowRectangle.Y + arrowRectangle.Height - LabelPadding - Convert.ToInt32(TextSize.Height));
                                break;
                            case ImageAlignments.Left:
                                ImagePoint = new Point(arrowRectangle.X + arrowRectangle.Width + LabelPadding,
                                                       arrowRectangle.Y + arrowRectangle.Height - LabelPadding - Convert.ToInt32(TextSize.Height));
                                break;
                        }
                    }
                    break;
                default:
                    break;
            }
            return ImagePoint;
        }
        /// <summary>
        /// Draws the whole arrow for the current orientation and collects each drawn shape (icon,
        /// shaft, label, heads) into one GraphicsPath. That path then becomes the control's Region,
        /// so the control's visible and clickable area is only those shapes. As a result, mouse
        /// enter and leave events happen on the arrow's outline rather than on the control's full
        /// rectangle.
        /// </summary>
        private void DrawArrow(Graphics grfx, ArrowStyleEnum style, Color color)
        {
            //	Create the item to draw on (a GraphicsPath), and the brush that is used.
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Winding fill keeps any overlap between the added shapes inside the region. Under
            // Alternate fill, overlapping areas would be cut out.
            gp.FillMode = System.Drawing.Drawing2D.FillMode.Winding;

            int iWhalf;
            Brush br;
            Pen pn;
            switch (ArrowOrientation)
            {
                case ArrowOrientationEnum.horizontal:
                    // Offset that centres the shaft across the height. Height 40 and ArrowWidth 10
                    // give 15.
                    iWhalf = (Height - ArrowWidth) / 2;
                    // The shaft starts after a left head and loses one ArrowHeadLength for each
                    // head. With Width 100 and length 20, a right head alone gives (0, y, 80, w),
                    // and both heads give (20, y, 60, w).
                    Rectangle rectangle = new Rectangle(
                        (bDrawLeft ? ArrowHeadLength : 0),
                        iWhalf,
                        (bDrawLeft ? (bDrawRight ? (Width - (2 * ArrowHeadLength)) : (Width - ArrowHeadLength)) : (bDrawRight ? (Width - ArrowHeadLength) : Width)),
                        (ArrowWidth));

                    // The icon is drawn before the shaft, so the shaft covers any part of the icon
                    // that overlaps it. The icon's rectangle goes into the region so the icon
                    // stays visible outside the shaft.
                    if (ImageAlignment != ImageAlignments.None)
                    {
                        Point ImagePoint = ImageLocation(rectangle);
                        grfx.DrawImage(image, ImagePoint);
                        gp.AddRectangle(new Rectangle(ImagePoint, image.Size));
                    }
                    // The same brush fills the shaft and draws the label text, so the label always
                    // has ArrowColor, including the OrangeRed highlight. It is disposed only after
                    // the label is drawn.
                    br = new SolidBrush(color);
                    grfx.FillRectangle(br, rectangle);

                    gp.AddRectangle(rectangle);
                    if (LabelAlignment != ImageAlignments.None)
                    {
                        Point TextPoint = LabelLocation(grfx, rectangle);
                        StringFormat fmt = new StringFormat();
                        fmt.Alignment = StringAlignment.Near;
                        fmt.LineAlignment = StringAlignment.Near;
                        grfx.DrawString(ArrowLabel, Font, br, TextPoint.X, TextPoint.Y, fmt);
                        fmt.Dispose();
                        // The text is measured again and rounded the same way as in LabelLocation,
                        // so the region rectangle matches the size used to place the text.
                        SizeF TextSize = grfx.MeasureString(ArrowLabel, Font);
                        gp.AddRectangle(new Rectangle(TextPoint, new Size(Convert.ToInt32(TextSize.Width), Convert.ToInt32(TextSize.Height))));
                    }
                    br.Dispose();
                    //Draw the rectangle part
                    if (style == ArrowStyleEnum.Round)
                    {
                        int iAlpha = 0;
                        int iMaxAlpha = 200;

                        int iAlphaStep = 0;
                        int iHalf = 0;

                        iAlphaStep = iMaxAlpha / (rectangle.Height / 4);
                        iHalf = rectangle.Height / 4;

                        for (int iLoop = 0; iLoop < rectangle.Height / 4; iLoop++)
                        {
                            iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                            // Keeps alpha from going below zero, since Color.FromArgb accepts only
                            // 0 to 255.
                            if (iAlpha <= 0)
                            { iAlpha = 0; }

                            pn = new Pen(Color.FromArgb(iAlpha, Color.White));
                            grfx.DrawLine(pn, rectangle.X, rectangle.Y + iHalf + iLoop, rectangle.X + rectangle.Width, rectangle.Y + iHalf + iLoop);
                            grfx.DrawLine(pn, rectangle.X, rectangle.Y + iHalf - iLoop, rectangle.X + rectangle.Width, rectangle.Y + iHalf - iLoop);
                            pn.Dispose();
                        }

                        iAlphaStep = iMaxAlpha / (rectangle.Height / 2);
                        for (int iLoop = 1; iLoop < rectangle.Height / 2; iLoop++)
                        {
                            iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                            if (iAlpha <= 0)
                            { iAlpha = 0; }

                            pn = new Pen(Color.FromArgb(iAlpha, Color.Black));
                            grfx.DrawLine(pn, rectangle.X, rectangle.Y + ArrowWidth - iLoop, rectangle.X + rectangle.Width, rectangle.Y + ArrowWidth - iLoop);
                            pn.Dispose();
                        }
                    }
                    // Fills the right head as a fan of ArrowHeadWidth one-pixel lines, each
                    // running from a point on the base to the tip at (Width, Height / 2). With
                    // Width 100, Height 40 and a head of 20 × 20, the base runs along x = 80 from
                    // y = 10 to 29, and the tip is at (100, 20).
                    if (bDrawRight)
                    {
                        Point[] pnts;
                        //Draw the arrow part
                        for (int i = 0; i < ArrowHeadWidth; i++)
                        {
                            pn = new Pen(color);
                            grfx.DrawLine(pn, new Point(Width - ArrowHeadLength, ((Height - ArrowHeadWidth) / 2) + i), new Point(Width, Height / 2));
                            pn.Dispose();
                        }
                        // Shades the head with the same fade pattern as the shaft, drawn as lines
                        // to the tip. Black lines fan in from the lower base corner, and white
                        // lines spread both ways from one quarter of the base.
                        if (style == ArrowStyleEnum.Round)
                        {
                            int iAlpha = 0;
                            int iMaxAlpha = 200;

                            int iAlphaStep = 0;
                            int iHalf = 0;

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 2);
                            for (int iLoop = 1; iLoop < ArrowHeadWidth / 2; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.Black));
                                grfx.DrawLine(pn, new Point(Width - ArrowHeadLength, ((Height + ArrowHeadWidth) / 2) - iLoop), new Point(Width, Height / 2));
                                pn.Dispose();
                            }

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 4);
                            iHalf = ArrowHeadWidth / 4;

                            for (int iLoop = 0; iLoop < ArrowHeadWidth / 4; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.White));
                                grfx.DrawLine(pn, new Point(Width - ArrowHeadLength, ((Height - ArrowHeadWidth) / 2) + iHalf + iLoop), new Point(Width, Height / 2));
                                grfx.DrawLine(pn, new Point(Width - ArrowHeadLength, ((Height - ArrowHeadWidth) / 2) + iHalf - iLoop), new Point(Width, Height / 2));
                                pn.Dispose();
                            }
                        }
                        // Head outline for the region. It starts one pixel above the base and
                        // closes back at its start, so the outline encloses every fan line.
                        pnts = new Point[]{
						new Point(Width-ArrowHeadLength,((Height-ArrowHeadWidth)/2)-1),
						new Point(Width,Height/2),
						new Point(Width-ArrowHeadLength,((Height-ArrowHeadWidth)/2)+ArrowHeadWidth),
						new Point(Width-ArrowHeadLength,((Height-ArrowHeadWidth)/2)-1)};
                        gp.AddPolygon(pnts);
                    }
                    // Mirror of the right head: the base is at x = ArrowHeadLength and the tip at
                    // (0, Height / 2).
                    if (bDrawLeft)
                    {
                        Point[] pnts;
                        //Draw the arrow part
                        for (int i = 0; i < ArrowHeadWidth; i++)
                        {
                            pn = new Pen(color);
                            grfx.DrawLine(pn, new Point(ArrowHeadLength, ((Height - ArrowHeadWidth) / 2) + i), new Point(0, Height / 2));
                            pn.Dispose();
                        }
                        if (style == ArrowStyleEnum.Round)
                        {
                            int iAlpha = 0;
                            int iMaxAlpha = 200;

                            int iAlphaStep = 0;
                            int iHalf = 0;

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 2);
                            for (int iLoop = 1; iLoop < ArrowHeadWidth / 2; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.Black));
                                grfx.DrawLine(pn, new Point(ArrowHeadLength, ((Height + ArrowHeadWidth) / 2) - iLoop), new Point(0, Height / 2));
                                pn.Dispose();
                            }

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 4);
                            iHalf = ArrowHeadWidth / 4;

                            for (int iLoop = 0; iLoop < ArrowHeadWidth / 4; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.White));
                                grfx.DrawLine(pn, new Point(ArrowHeadLength, ((Height - ArrowHeadWidth) / 2) + iHalf + iLoop), new Point(0, Height / 2));
                                grfx.DrawLine(pn, new Point(ArrowHeadLength, ((Height - ArrowHeadWidth) / 2) + iHalf - iLoop), new Point(0, Height / 2));
                                pn.Dispose();
                            }
                        }
                        pnts = new Point[]{
						new Point(ArrowHeadLength,((Height-ArrowHeadWidth)/2)-1),
						new Point(ArrowHeadLength,((Height-ArrowHeadWidth)/2)+ArrowHeadWidth),
						new Point(0,Height/2),
						new Point(ArrowHeadLength,((Height-ArrowHeadWidth)/2)-1)};
                        gp.AddPolygon(pnts);
                    }
                    break;
                case ArrowOrientationEnum.vertical:
                    // The shaft is centred across the width. It starts below a top head
                    // (bDrawRight) and loses one ArrowHeadLength for each head, matching the
                    // horizontal case with the axes swapped.
                    int iHalfWidth = (Width - ArrowWidth) / 2;
                    Rectangle recArrow = new Rectangle(
                        iHalfWidth,
                        (bDrawRight ? ArrowHeadLength : 0),
                        ArrowWidth,
                        (bDrawRight ? (bDrawLeft ? (Height - (2 * ArrowHeadLength)) : (Height - ArrowHeadLength)) : (bDrawLeft ? (Height - ArrowHeadLength) : Height)));

                    // Same icon and label steps as the horizontal case, placed with the vertical
                    // branches of ImageLocation and LabelLocation.
                    if (ImageAlignment != ImageAlignments.None)
                    {
                        Point ImagePoint = ImageLocation(recArrow);
                        grfx.DrawImage(image, ImagePoint);
                        gp.AddRectangle(new Rectangle(ImagePoint, image.Size));
                    }
                    br = new SolidBrush(color);
                    grfx.FillRectangle(br, recArrow);

                    gp.AddRectangle(recArrow);
                    if (LabelAlignment != ImageAlignments.None)
                    {
                        Point TextPoint = LabelLocation(grfx, recArrow);
                        StringFormat fmt = new StringFormat();
                        fmt.Alignment = StringAlignment.Near;
                        fmt.LineAlignment = StringAlignment.Near;
                        grfx.DrawString(ArrowLabel, Font, br, TextPoint.X, TextPoint.Y, fmt);
                        fmt.Dispose();
                        SizeF TextSize = grfx.MeasureString(ArrowLabel, Font);
                        gp.AddRectangle(new Rectangle(TextPoint, new Size(Convert.ToInt32(TextSize.Width), Convert.ToInt32(TextSize.Height))));
                    }
                    br.Dispose();
                    //Draw the rectangle part
                    if (style == ArrowStyleEnum.Round)
                    {
                        int iAlpha = 0;
                        int iMaxAlpha = 200;

                        int iAlphaStep = 0;
                        int iHalf = 0;

                        iAlphaStep = iMaxAlpha / (recArrow.Width / 4);
                        iHalf = recArrow.Width / 4;

                        for (int iLoop = 0; iLoop < recArrow.Width / 4; iLoop++)
                        {
                            iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                            if (iAlpha <= 0)
                            { iAlpha = 0; }

                            pn = new Pen(Color.FromArgb(iAlpha, Color.White));
                            grfx.DrawLine(pn, recArrow.X + iHalf + iLoop, recArrow.Y, recArrow.X + iHalf + iLoop, recArrow.Y + recArrow.Height);
                            grfx.DrawLine(pn, recArrow.X + iHalf - iLoop, recArrow.Y, recArrow.X + iHalf - iLoop, recArrow.Y + recArrow.Height);
                            pn.Dispose();
                        }

                        iAlphaStep = iMaxAlpha / (recArrow.Width / 2);
                        for (int iLoop = 1; iLoop < recArrow.Width / 2; iLoop++)
                        {
                            iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                            if (iAlpha <= 0)
                            { iAlpha = 0; }

                            pn = new Pen(Color.FromArgb(iAlpha, Color.Black));
                            grfx.DrawLine(pn, recArrow.X + ArrowWidth - iLoop, recArrow.Y, recArrow.X + ArrowWidth - iLoop, recArrow.Y + recArrow.Height);
                            pn.Dispose();
                        }
                    }
                    // In the vertical case, bDrawRight draws the top head. Its tip is at (Width /
                    // 2, 0) and its base is along y = ArrowHeadLength.
                    if (bDrawRight)
                    {
                        Point[] pnts;
                        //Draw the arrow part
                        for (int i = 0; i < ArrowHeadWidth; i++)
                        {
                            pn = new Pen(color);
                            grfx.DrawLine(pn, new Point(((Width - ArrowHeadWidth) / 2) + i, ArrowHeadLength), new Point(Width / 2, 0));
                            pn.Dispose();
                        }
                        if (style == ArrowStyleEnum.Round)
                        {
                            int iAlpha = 0;
                            int iMaxAlpha = 200;

                            int iAlphaStep = 0;
                            int iHalf = 0;

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 2);
                            for (int iLoop = 1; iLoop < ArrowHeadWidth / 2; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.Black));
                                grfx.DrawLine(pn, new Point(((Width + ArrowHeadWidth) / 2) - iLoop, ArrowHeadLength), new Point(Width / 2, 0));
                                pn.Dispose();
                            }

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 4);
                            iHalf = ArrowHeadWidth / 4;

                            for (int iLoop = 0; iLoop < ArrowHeadWidth / 4; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.White));
                                grfx.DrawLine(pn, new Point(((Width - ArrowHeadWidth) / 2) + iHalf + iLoop, ArrowHeadLength), new Point(Width / 2, 0));
                                grfx.DrawLine(pn, new Point(((Width - ArrowHeadWidth) / 2) + iHalf - iLoop, ArrowHeadLength), new Point(Width / 2, 0));
                                pn.Dispose();
                            }
                        }
                        pnts = new Point[]{
						new Point(((Width-ArrowHeadWidth)/2)-1,ArrowHeadLength),
						new Point(((Width-ArrowHeadWidth)/2)+ArrowHeadWidth,ArrowHeadLength),
						new Point(Width/2,0),
						new Point(((Width-ArrowHeadWidth)/2)-1,ArrowHeadLength)};
                        gp.AddPolygon(pnts);
                    }
                    // bDrawLeft draws the bottom head, with its tip at (Width / 2, Height) and its
                    // base along y = Height - ArrowHeadLength.
                    if (bDrawLeft)
                    {
                        Point[] pnts;
                        //Draw the arrow part
                        for (int i = 0; i < ArrowHeadWidth; i++)
                        {
                            pn = new Pen(color);
                            grfx.DrawLine(pn, new Point(((Width - ArrowHeadWidth) / 2) + i, (Height - ArrowHeadLength)), new Point(Width / 2, Height));
                            pn.Dispose();
                        }
                        if (style == ArrowStyleEnum.Round)
                        {
                            int iAlpha = 0;
                            int iMaxAlpha = 200;

                            int iAlphaStep = 0;
                            int iHalf = 0;

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 2);
                            for (int iLoop = 1; iLoop < ArrowHeadWidth / 2; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.Black));
                                grfx.DrawLine(pn, new Point(((Width + ArrowHeadWidth) / 2) - iLoop, (Height - ArrowHeadLength)), new Point(Width / 2, Height));
                                pn.Dispose();
                            }

                            iAlphaStep = iMaxAlpha / (ArrowHeadWidth / 4);
                            iHalf = ArrowHeadWidth / 4;

                            for (int iLoop = 0; iLoop < ArrowHeadWidth / 4; iLoop++)
                            {
                                iAlpha = iMaxAlpha - iLoop * iAlphaStep;
                                if (iAlpha <= 0)
                                { iAlpha = 0; }

                                pn = new Pen(Color.FromArgb(iAlpha, Color.White));
                                grfx.DrawLine(pn, new Point(((Width - ArrowHeadWidth) / 2) + iHalf + iLoop, (Height - ArrowHeadLength)), new Point(Width / 2, Height));
                                grfx.DrawLine(pn, new Point(((Width - ArrowHeadWidth) / 2) + iHalf - iLoop, (Height - ArrowHeadLength)), new Point(Width / 2, Height));
                                pn.Dispose();
                            }
                        }
                        pnts = new Point[]{
						new Point(((Width-ArrowHeadWidth)/2)-1,(Height-ArrowHeadLength)),
						new Point(((Width-ArrowHeadWidth)/2)+ArrowHeadWidth,(Height-ArrowHeadLength)),
						new Point(Width/2,Height),
						new Point(((Width-ArrowHeadWidth)/2)-1,(Height-ArrowHeadLength))};
                        gp.AddPolygon(pnts);
                    }
                    break;
            }

            // Each paint replaces the Region with the shapes just drawn, so changes to size,
            // style, icon or label also reshape the control's outline.
            Region = new Region(gp);
            gp.Dispose();
        }
        private void DrawShadow(Graphics grfx)
        {

        }
        /// <summary>
        /// Sets the control's size across the arrow to the larger of shaft and head width. For
        /// example, a horizontal arrow with widths 10 and 20 becomes 20 high.
        /// </summary>
        private void SetArrowWidth()
        {
            switch (ArrowOrientation)
            {
                case ArrowOrientationEnum.horizontal:
                    Height = Math.Max(ArrowWidth, ArrowHeadWidth);
                    break;

                case ArrowOrientationEnum.vertical:
                    Width = Math.Max(ArrowWidth, ArrowHeadWidth);
                    break;

                default:
                    break;
            }
        }

        #endregion private methods...
        #endregion paint...

        #endregion events...
        #endregion ILayoutExtender implementation...

        #region ISignalControl implementation...

        #region private members...
        /// <summary>
        /// Signals resolved from the ID arrays. DetermineSignalList rebuilds this list, and the
        /// Signals property can replace it.
        /// </summary>
        private List<ISignal> signals = new List<ISignal>();
        #endregion private members...

        #region public methods...

        /// <summary>
        /// Each ID here is resolved as a dsFault signal. The array is read only when Scope is
        /// assigned, so changing it afterwards has no effect until Scope or ParaSet is set again.
        /// </summary>
        [Browsable(true),
         DefaultValue(null)]
        public ID[] NativeSignalList
        {
            get { return nativeSignalList; }
            set { nativeSignalList = value; }
        }
        /// <summary>
        /// Each ID here is resolved as a dsParaFault signal. Like the native list, it is read only
        /// when Scope is assigned.
        /// </summary>
        [Browsable(true),
         DefaultValue(null)]
        public ID[] ParameterSignalList
        {
            get { return parameterSignalList; }
            set { parameterSignalList = value; }
        }
        /// <summary>
        /// The getter returns a copy of the list as an array. The setter replaces the list's
        /// contents, and passing null makes AddRange throw ArgumentNullException. The next
        /// DetermineSignalList discards whatever was set here.
        /// </summary>
        public ISignal[] Signals
        {
            get { return signals.ToArray(); }
            set { signals.Clear(); signals.AddRange(value); }
        }

        /// <summary>
        /// Not serialized by the designer, so it is assigned at runtime. The setter walks up to the
        /// owning IParaDevice, takes the first IDigitalScope below it, and assigns it to Scope,
        /// which rebuilds the signals. Setting null clears Scope and so empties the signal list.
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParaSet ParaSet
        {
            get { return paraSet; }
            set
            {
                paraSet = value;
                if (value != null)
                {
                    IParaDevice device = value.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                    Scope = device.SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
                }
                else
                    Scope = null;
            }
        }
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IParaView ParaView
        {
            get { return paraView; }
            set { paraView = value; }
        }
        /// <summary>
        /// Every assignment rebuilds the signal list, even if the same scope is assigned again.
        /// </summary>
        [Browsable(false),
         DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDigitalScope Scope
        {
            get { return scope; }
            set
            {
                scope = value;
                DetermineSignalList();
            }
        }

        #endregion public methods...

        #region private members...
        private ID[] nativeSignalList;
        private ID[] parameterSignalList;
        private IParaSet paraSet;
        private IParaView paraView;
        private IDigitalScope scope;
        #endregion private members...

        #region private methods...

        /// <summary>
        /// Clears the list first, so a null Scope leaves no signals. Parameter signals are added
        /// before native ones. IDs that IdToSignal cannot resolve are skipped, and an ID listed
        /// twice gives two entries.
        /// </summary>
        private void DetermineSignalList()
        {
            signals.Clear();

            if (Scope == null)
                return;

            if (ParameterSignalList != null)
            {
                foreach (ID paraId in ParameterSignalList)
                {
                    ISignal signal = Scope.Signals.IdToSignal(paraId.Id, paraId.SubId, DsSignalTypes.dsParaFault);
                    if (signal != null)
                        signals.Add(signal);
                }
            }
            if (NativeSignalList != null)
            {
                foreach (ID natId in NativeSignalList)
                {
                    ISignal signal = Scope.Signals.IdToSignal(natId.Id, natId.SubId, DsSignalTypes.dsFault);
                    if (signal != null)
                        signals.Add(signal);
                }
            }
        }

        /// <summary>
        /// Gate used by both the highlight and the dialog. Without a scope and at least one
        /// resolved signal, the arrow does not react to the mouse.
        /// </summary>
        private bool hasScopeSignals
        {
            get { return Scope != null && signals != null && signals.Count > 0; }
        }
        /// <summary>
        /// Reports the highlight by comparing ArrowColor with OrangeRed. Setting true saves the
        /// current colour and switches to OrangeRed; setting false restores the colour saved by the
        /// last true. Both go through ArrowColor, which repaints. When there are no scope signals,
        /// get returns false and set does nothing.
        /// </summary>
        [DefaultValue(false)]
        public bool ButtonFocus
        {
            get
            {
                if (!hasScopeSignals)
                    return false;
                return ArrowColor == Color.OrangeRed;
            }
            set
            {
                if (!hasScopeSignals)
                    return;

                if (value)
                {
                    oldArrowColor = ArrowColor;
                    ArrowColor = Color.OrangeRed;
                }
                else
                {
                    ArrowColor = oldArrowColor;
                }
            }
        }
        #endregion private methods...

        #region event handlers...

        #region private members...
        /// <summary>
        /// Set on mouse enter and cleared on mouse leave. OpenSignalDialog checks it so the dialog
        /// opens only if the pointer is still over the arrow when the timer fires.
        /// </summary>
        private bool doOpen = false;
        /// <summary>
        /// Pointer position in screen coordinates, taken at mouse enter. It is later passed to the
        /// dialog as its position.
        /// </summary>
        private Point lastPosition;
        private Color oldArrowColor;
        /// <summary>
        /// Static, so every GraphicArrow shares one dialog reference. It holds whichever dialog was
        /// opened most recently, and any arrow's MouseLeave acts on that one.
        /// </summary>
        private static NewSignalDialog signalDialog;
        #endregion private members...
        #region controls...

        /// <summary>
        /// Wired on both the control and label1. The highlight is applied at once, while the dialog
        /// waits for ShowDelayTimer's 300 ms interval.
        /// </summary>
        private void GraphicArrow_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                doOpen = true;
                lastPosition = Control.MousePosition;
                ButtonFocus = true;

                ShowDelayTimer.Start();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        /// <summary>
        /// Clears AutoCloseLocked on the shared dialog if it is showing. It then clears doOpen so a
        /// pending tick does not open a dialog, and removes the highlight.
        /// </summary>
        private void GraphicArrow_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (signalDialog != null && signalDialog.Visible)
                    signalDialog.AutoCloseLocked = false;
                doOpen = false;
                ButtonFocus = false;
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        #endregion controls...

        #region timer...

        /// <summary>
        /// Stops the timer first, so each mouse enter causes at most one attempt to open. Errors
        /// here are logged as warnings, whereas the mouse handlers show them.
        /// </summary>
        private void ShowDelayTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                ShowDelayTimer.Stop();
                OpenSignalDialog();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #endregion timer...

        #region methods...

        /// <summary>
        /// Builds the signals for the dialog. For a project whose device is multi-axis and has a
        /// current axis, each signal is moved to that axis: new id = Id + axis Id × offset, where
        /// the offset is the scope's AxisIdOffset for dsFault signals and the axis's
        /// AxisParaID_Offset for the rest. Example: Id 100, axis 2 and offset 1000 give id 2100.
        /// For a single-axis device the list is used unchanged. When the project, device or axis is
        /// missing, a warning is logged and the dialog still opens with no signals.
        /// </summary>
        private void OpenSignalDialog()
        {
            if (!hasScopeSignals)
                return;

            if (!doOpen)
                return;

            List<ISignal> checkedSignals = new List<ISignal>();
            checkedSignals.Clear();

            IProject project = paraSet.SearchBackward(typeof(IProject)) as IProject;
            if (project != null)
            {
                IParaDevice device = paraSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;
                if (device != null)
                {
                    if (device is IParaMultiAxisDevice)
                    {
                        IParaAxis axis = project.ActualAxis;
                        if (axis != null)
                        {
                            foreach (ISignal signal in Signals)
                            {
                                // dsFault marks native signals, as set by DetermineSignalList.
                                // Every other type uses the axis's parameter offset.
                                int offset = signal.Type == DsSignalTypes.dsFault ? Scope.Signals.AxisIdOffset : (int)axis.AxisParaID_Offset;
                                ISignal ppSignal = Scope.Signals.IdToSignal(signal.Id + (int)axis.Id * offset, signal.SubId, signal.Type);
                                if (ppSignal != null)
                                {
                                    checkedSignals.Add(ppSignal);
                                }
                                else
                                {
                                    // A signal that cannot be moved to the axis is logged and left
                                    // out, and the remaining signals still go to the dialog.
                                    BService.Instance.MessageCollection.AddWarning(
                                        String.Format("GraphicArrow - can't convert scope signal (id = '{0}'  -  sub id: '{1}') to multi axis",
                                                        signal.Id,
                                                        signal.SubId));
                                }
                            }
                        }
                        else
                        {
                            BService.Instance.MessageCollection.AddWarning(
                                String.Format("GraphicArrow - no valid axis available of project '{0}'",
                                                project.Name));
                        }
                    }
                    else
                    {
                        // Uses the control's own list. ToArray below copies it, so the dialog gets
                        // a snapshot.
                        checkedSignals = signals;
                    }
                }
                else
                {
                    BService.Instance.MessageCollection.AddWarning(
                        String.Format("GraphicArrow - no valid device of project '{0}' available",
                                project.Name));
                }
            }
            else
            {
                BService.Instance.MessageCollection.AddWarning(
                                        String.Format("GraphicArrow - no valid project available"));
            }
            // Opens the dialog at the position recorded on mouse enter, owned by the containing
            // form, and stores it in the shared static field.
            signalDialog = NewSignalDialog.Show(
                this.FindForm(),
                true,
                true,
                true,
                lastPosition,
                checkedSignals.ToArray(),
                Scope
                );
        }
        #endregion methods...

        #endregion event handlers...

        #endregion ISignalControl implementation...

        #region component designer...

        /// <summary>
        /// Container that owns ShowDelayTimer, so Dispose releases the timer through it.
        /// </summary>
        private IContainer components;
        private Label label1;
        private Timer ShowDelayTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks label1 over the whole control and routes its Paint and mouse events here, which is
        /// why drawing happens on the label's Graphics. The control's own MouseEnter and MouseLeave
        /// go to the same handlers. The timer interval of 300 ms is the hover delay before the
        /// dialog opens.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label1 = new Label();
            this.ShowDelayTimer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(20, 19);
            this.label1.TabIndex = 0;
            this.label1.MouseLeave += new EventHandler(this.GraphicArrow_MouseLeave);
            this.label1.MouseEnter += new EventHandler(this.GraphicArrow_MouseEnter);
            this.label1.Paint += new PaintEventHandler(this.label1_Paint);
            // 
            // ShowDelayTimer
            // 
            this.ShowDelayTimer.Interval = 300;
            this.ShowDelayTimer.Tick += new EventHandler(this.ShowDelayTimer_Tick);
            // 
            // GraphicArrow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.label1);
            this.Name = "GraphicArrow";
            this.Size = new Size(20, 19);
            this.MouseEnter += new EventHandler(this.GraphicArrow_MouseEnter);
            this.MouseLeave += new EventHandler(this.GraphicArrow_MouseLeave);
            this.ResumeLayout(false);
        }

        #endregion component designer...
    }
}
