/*
 * Holds the print options saved with data-contract serialization: zoom, unit, margins, page range,
 * orientation, media size, grid visibility and copy count. Initialize supplies the defaults both
 * when a new instance is built and before a stored one is read, so fields absent from stored data
 * keep those defaults. The properties read and write the fields directly, with no checks.
 */
using System.Runtime.Serialization;
using System.Printing;

namespace SafePLC.Core.Settings
{
    [DataContract(IsReference=false)]
    public class PrintingSettings
    {
        public PrintingSettings()
        {
            Initialize();
        }

        /// <summary>
        /// Defaults: zoom 75, millimetres, zero margins, an empty page range, landscape A4, grid
        /// shown and one copy.
        /// </summary>
        private void Initialize()
        {
            _zoom = 75;
            _unit = "mm";
            _topMargin = 0.0;
            _rightMargin = 0.0;
            _pageRange = "";
            _pageOrientation = PageOrientation.Landscape;
            // Width and height equal A4's 210 by 297 mm in units of 1/96 inch: 210 / 25.4 × 96 ≈
            // 793.70 and 297 / 25.4 × 96 ≈ 1122.52.
            _pageMediaSizeWidth = 793.7007874015748;
            _pageMediaSizeName = PageMediaSizeName.ISOA4;
            _pageMediaSizeHeight = 1122.5196850393702;
            _leftMargin = 0.0;
            _isGridVisible = true;
            _copyCount = 1;
            _bottomMargin = 0.0;
        }

        /// <summary>
        /// DataMember sits on private fields, so stored data is keyed by these field names;
        /// renaming a field makes its stored value fall back to the Initialize default on the next
        /// load.
        /// </summary>
        [DataMember]
        private double _zoom;

        [DataMember]
        private string _unit;

        [DataMember]
        private double _topMargin;

        [DataMember]
        private double _rightMargin;

        [DataMember]
        private string _pageRange;

        [DataMember]
        private PageOrientation _pageOrientation;

        [DataMember]
        private double _pageMediaSizeWidth;

        [DataMember]
        private PageMediaSizeName _pageMediaSizeName;

        [DataMember]
        private double _pageMediaSizeHeight;

        [DataMember]
        private double _leftMargin;

        [DataMember]
        private bool _isGridVisible;

        [DataMember]
        private int _copyCount;

        [DataMember]
        private double _bottomMargin;

        /// <summary>
        /// The data-contract serializer builds the object without calling the constructor, so
        /// without this call every field missing from the stored data would be 0, null or false.
        /// Stored members then overwrite these defaults.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        public double Zoom
        {
            get { return _zoom; }
            set { _zoom = value; }
        }

        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public double TopMargin
        {
            get { return _topMargin; }
            set { _topMargin = value; }
        }

        public double RightMargin
        {
            get { return _rightMargin; }
            set { _rightMargin = value; }
        }

        public string PageRange
        {
            get { return _pageRange; }
            set { _pageRange = value; }
        }

        public PageOrientation PageOrientation
        {
            get { return _pageOrientation; }
            set { _pageOrientation = value; }
        }

        public double PageMediaSizeWidth
        {
            get { return _pageMediaSizeWidth; }
            set { _pageMediaSizeWidth = value; }
        }

        public PageMediaSizeName PageMediaSizeName
        {
            get { return _pageMediaSizeName; }
            set { _pageMediaSizeName = value; }
        }

        public double PageMediaSizeHeight
        {
            get { return _pageMediaSizeHeight; }
            set { _pageMediaSizeHeight = value; }
        }

        public double LeftMargin
        {
            get { return _leftMargin; }
            set { _leftMargin = value; }
        }

        public bool IsGridVisible
        {
            get { return _isGridVisible; }
            set { _isGridVisible = value; }
        }

        public int CopyCount
        {
            get { return _copyCount; }
            set { _copyCount = value; }
        }

        public double BottomMargin
        {
            get { return _bottomMargin; }
            set { _bottomMargin = value; }
        }
    }
}
