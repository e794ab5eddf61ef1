/*
 * Serializable category holding the property entries and layout settings of a description grid. It
 * also holds a report key plus the value and lock keys used in the xml values data file.
 */
using System.Runtime.Serialization;
using SafePLC.Core.RulesEngine;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Document;
using UtilitiesInterfaces;
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class DescriptionGridCategory : BaseCategory
    {
        /// <summary>
        /// Only the property list is undo-aware. The other setters write their fields directly, so
        /// changing them records no undo step.
        /// </summary>
        [DataMember]
        UndoObservableCollection<PropertyInCategory> _propertiesIds = new UndoObservableCollection<PropertyInCategory>();
        public UndoObservableCollection<PropertyInCategory> PropertiesIds { get { return _propertiesIds; } }


        [DataMember]
        string _reportKey;
        public string ReportKey { get { return _reportKey; } set { _reportKey = value; } }

        [DataMember]
        string _xmlValueKey;
        /// <summary>
        /// Key in the xml values data file.
        /// </summary>
        public string XmlValueKey { get { return _xmlValueKey; } set { _xmlValueKey = value; } }

        [DataMember]
        string _xmlLockKey;
        /// <summary>
        /// Lock key in the xml values data file.
        /// </summary>
        public string XmlLockKey { get { return _xmlLockKey; } set { _xmlLockKey = value; } }

        /// <summary>
        /// Width and Height are stored as given, with no range or sign check.
        /// </summary>
        [DataMember]
        double _width;
        public double Width { get { return _width; } set { _width = value; } }

        [DataMember]
        double _height;
        public double Height { get { return _height; } set { _height = value; } }

        /// <summary>
        /// WrapText and AcceptsReturn are plain flags kept with the layout. Nothing in this class
        /// relates them to each other.
        /// </summary>
        [DataMember]
        bool _wrapText;
        public bool WrapText { get { return _wrapText; } set { _wrapText = value; } }

        [DataMember]
        bool _acceptsReturn;
        public bool AcceptsReturn { get { return _acceptsReturn; } set { _acceptsReturn = value; } }
    }
}
