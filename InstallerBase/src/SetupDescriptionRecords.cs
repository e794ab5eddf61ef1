using System.ComponentModel;
using System.Xml.Serialization;

// Records of the setup description (SetupCtrlSchema.xsd) that came without their generated classes:
// plain serializable classes with the members the installer reads, next to SetupCtrl_type.
namespace ControlApp_GeneratorSchema
{
    /// <summary>The default string list and one list per language, keyed by String/@identifier.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class LocalizedStrings
    {
        public StringList_type Default { get; set; } = new StringList_type();

        [XmlElement("Language")]
        public StringList_type[] Language { get; set; } = new StringList_type[0];
    }

    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class String_type
    {
        [XmlAttribute]
        public string identifier { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>A process that must be closed before the setup runs.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class Process_type
    {
        [XmlAttribute]
        public string Name { get; set; }
    }

    /// <summary>A named action profile that components refer to by Id.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class InstallerProfile_type
    {
        [XmlAttribute]
        public string Id { get; set; }

        public ActionProfile_type Action { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class UninstallerProfile_type
    {
        [XmlAttribute]
        public string Id { get; set; }

        public ActionProfile_type Action { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class IsinstalledProfile_type
    {
        [XmlAttribute]
        public string Id { get; set; }

        public ActionProfile_type Action { get; set; }
    }

    /// <summary>A text on the splash screen: its frame and its font.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class VisuTextElement_type
    {
        public VisuElement_type Frame { get; set; }

        public Font_type Font { get; set; }
    }

    /// <summary>A picture shown during (un)installation for Time_ms milliseconds.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class Slide_type
    {
        [XmlAttribute]
        public string Path { get; set; }

        [XmlAttribute]
        public int Time_ms { get; set; }
    }

    /// <summary>Settings of a file component.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class File_type
    {
        [XmlAttribute]
        [DefaultValue(false)]
        public bool IsZipFile { get; set; }
    }
}
