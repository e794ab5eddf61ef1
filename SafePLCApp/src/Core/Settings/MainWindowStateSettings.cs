/*
 * Keeps the main window's position, size and state as data-contract members, defaulting to the
 * origin, 1000 by 700 and Normal state. Those defaults are set both on construction and before
 * deserialization, and plain properties read and write the stored fields.
 */
using System.Runtime.Serialization;
using System.Windows;

namespace SafePLCApp.Core.Settings
{
    [DataContract]
    public class MainWindowStateSettings
    {
        [DataMember]
        private double _left;

        [DataMember]
        private double _top;

        [DataMember]
        private double _height;

        [DataMember]
        private double _width;

        [DataMember]
        private WindowState _windowState;

        public MainWindowStateSettings()
        {
            Initialize();
        }

        private void Initialize()
        {
            _left = 0;
            _top = 0;
            _height = 700;
            _width = 1000;
            _windowState = WindowState.Normal;
        }

        /// <summary>
        /// DataContractSerializer skips constructors, so without this hook any member missing from
        /// stored data would stay zero, e.g. a Width of 0 instead of 1000.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        public double Left
        {
            get { return _left; }
            set { _left = value; }
        }

        public double Top
        {
            get { return _top; }
            set { _top = value; }
        }

        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public WindowState WindowState
        {
            get { return _windowState; }
            set { _windowState = value; }
        }
    }
}
