/*
 * Serializable canvas settings: fixed constants such as Square, TileWiresDensity, paper width and
 * height and default columns and rows, plus five stored values for margin, grid thickness, zoom
 * step and zoom limits. Defaults come from Initialize, which runs both in the constructor and
 * before deserialization, because DataContractSerializer does not call constructors. Members
 * missing from stored data therefore keep these defaults instead of zero.
 */
using System.Runtime.Serialization;
using SafePLC.MVVM.Model;

namespace SafePLC.Core.Settings
{
    [DataContract(IsReference = false)]
    public class CanvasSettings
    {
        public const double Square = 60;
        public const int TileWiresDensity = 18;
        public const int PaperWidth = 1980;
        public const int PaperHeight = 1440;
        public const int ColumnsDefault = 1;
        public const int RowsDefault = 1;
        /// <summary>
        /// Same value as Square, 60.
        /// </summary>
        public const double EmptySpace = Square;
        public const double DefaultSquare = 60;
        /// <summary>
        /// The serialized names are these private field names, so renaming a field changes the
        /// stored format, and older data then falls back to that field's default.
        /// </summary>
        [DataMember]
        private double _canvasMargin;
        [DataMember]
        private double _gridThickness;
        [DataMember]
        private double _zoomIncrement;
        [DataMember]
        private double _zoomMin;
        [DataMember]
        private double _zoomMax;

        public CanvasSettings()
        {
            Initialize();
        }

        private void Initialize()
        {
            _canvasMargin = 10;
            _gridThickness = 0.5;
            _zoomIncrement = 0.1;
            _zoomMin = 0.1;
            _zoomMax = 5.0;
        }

        [OnDeserializing]
        void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        public double CanvasMargin
        {
            get { return _canvasMargin; }
            set { _canvasMargin = value; }
        }

        public double GridThickness
        {
            get { return _gridThickness; }
            set { _gridThickness = value; }
        }

        public double ZoomIncrement
        {
            get { return _zoomIncrement; }
            set { _zoomIncrement = value; }
        }

        public double ZoomMin
        {
            get { return _zoomMin; }
            set { _zoomMin = value; }
        }

        public double ZoomMax
        {
            get { return _zoomMax; }
            set { _zoomMax = value; }
        }
    }
}
