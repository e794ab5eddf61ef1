// Stand-in for the outside chart component C1.Win.C1Chart (no registry serves it): its enums.
using System;

namespace C1.Win.C1Chart
{
    public enum Chart2DTypeEnum { XYPlot, Step, Area, Bar }
    public enum SymbolShapeEnum { None, Dot, Box, Tri, Diamond, Star, Cross, Circle }
    public enum PlotElementEnum { Series, Points, SeriesAndPoints }
    public enum ChartRegionEnum { Outside, ChartArea, PlotArea, Header, Footer, Legend, AxisX, AxisY, AxisY2 }
    public enum AnnotationMethodEnum { Values, ValueLabels, Mixed }
    public enum AxisLabelsSourceEnum { Auto, ChartData, ValueLabels }
    public enum PrintScaleEnum { NoScale, Stretch, FitPage, FitWidth }
    public enum FillTypeEnum { Solid, Gradient, Hatch, Image }
    public enum LegendOrientationEnum { Auto, Horizontal, Vertical }
    public enum CoordinateFocusEnum { XandYCoord, XCoord, YCoord }
    public enum GradientStyleEnum { None, Horizontal, Vertical, DiagonalUp, DiagonalDown, Radial }

    [Flags]
    public enum ValueLabelAppearanceEnum { Text = 0, Marker = 1, TriangleMarker = 2 }

    [Flags]
    public enum AxisFlagEnum { None = 0, AxisX = 1, AxisY = 2, AxisY2 = 4 }
}
