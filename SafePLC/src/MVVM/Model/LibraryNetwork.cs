using System;
using SafePLC.Core.Serialization;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Purpose of LibraryNetwork is to provide visual and logical structure for new NetworkM instances (which are used for printed circuit board connections).
    /// </summary>
    [Serializable]
    internal class LibraryNetwork : LibraryLogicalElement
    {
        public string Kind { get; set; }
        public string ConnectionType { get; set; }

        /// <summary>
        /// Ignores LogicalTypes and children entirely; a network is always a single NetworkM built
        /// from Kind and ConnectionType.
        /// </summary>
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            return new NetworkM(Version, Kind, ConnectionType, elementData);
        }
    }
}
