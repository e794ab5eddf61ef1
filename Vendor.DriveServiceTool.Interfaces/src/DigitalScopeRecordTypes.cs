/*
 * Plain data classes that XmlSerializer maps to and from a digital scope record. The record holds
 * a header, control flags, axis labels, a trigger, time settings and channels, and each channel
 * carries a signal description and its samples. All types carry the record schema's XML namespace,
 * so elements in any other namespace do not bind to them. Properties are public get/set so the
 * serializer can fill them. Channel_type also sets defaults in its constructor, which apply
 * whenever the elements are absent.
 */
using System;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.Interfaces
{
    // The element types of DigitalScopeRecord (DigitalScopeRecord.xsd): plain serializable data.

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class Header_type
    {
        public string Originator { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Serialized as an xs:dateTime value.
        /// </summary>
        public DateTime Time { get; set; }
        public string Path { get; set; }
        public bool MainRecord { get; set; }
        public bool SecondRecord { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class Control_type
    {
        public bool StartScopeOnDeviceStartup { get; set; }
        public int AdjustableMaximumRecordingTime { get; set; }
        public bool EnableSerial { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class AddInfo_type
    {
        public string Comment { get; set; }
        public string XAxisLabel { get; set; }
        public string Y1AxisLabel { get; set; }
        public string Y2AxisLabel { get; set; }
        public bool XLogarithmic { get; set; }
        public bool YLogarithmic { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class Trigger_type
    {
        public double Pre { get; set; }
        public double Level { get; set; }
        public bool IsBitTrigger { get; set; }
        public int TriggerBitNo { get; set; }
        /// <summary>
        /// The trigger has a Signal_type object of its own, separate from the signals held by the
        /// channels.
        /// </summary>
        public TriggerMode_type TriggerMode { get; set; }
        public Signal_type Signal { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class TimeSetting_type
    {
        public double Sample { get; set; }
        public double Record { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class Channel_type
    {
        // The record format's defaults: no colour of its own (the plot's palette gives one), a line 1 wide;
        // a record file without these elements reads them.
        public Channel_type()
        {
            // Both values are stored as int rather than as the enums, so the XML holds plain
            // numbers. The serializer calls this constructor before reading, so a record without
            // these elements keeps these defaults.
            SignalColor = (int)Interfaces.SignalColor.UndefinedColor;
            Thickness = (int)SignalThickness.DefaultOne;
        }

        public int Id { get; set; }
        public bool On { get; set; }
        public bool RightAxis { get; set; }
        public int SignalColor { get; set; }
        public int Thickness { get; set; }
        public Signal_type Signal { get; set; }
        /// <summary>
        /// XmlElement writes each sample as a repeated Sample element directly inside the channel,
        /// with no wrapping array element. When no Sample element occurs, the property can stay
        /// null, so readers should allow for that.
        /// </summary>
        [XmlElement("Sample")]
        public Sample_type[] Sample { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class Signal_type
    {
        public int Id { get; set; }
        public int SubId { get; set; }
        public string Name { get; set; }
        public string Introduction { get; set; }
        public string Unit { get; set; }
        public SignalType_Type Type { get; set; }
        public SignalValueType_Type ValueType { get; set; }
        /// <summary>
        /// Repeated directly inside the signal in the same way as the channel samples, and it can
        /// likewise be null when the element is absent.
        /// </summary>
        [XmlElement("BitTextTable")]
        public BitTextTable_type[] BitTextTable { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class Sample_type
    {
        /// <summary>
        /// Each sample pairs a time stamp with one value, both held as doubles.
        /// </summary>
        public double TimeStamp { get; set; }
        public double Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
    public partial class BitTextTable_type
    {
        public string BitText { get; set; }
    }
}
