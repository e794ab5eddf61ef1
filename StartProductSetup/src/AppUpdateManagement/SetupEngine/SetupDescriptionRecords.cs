using System.Xml.Serialization;
using setup;

// Records of the setup description (SetupCtrlSchema.xsd) that came without their generated classes:
// plain serializable classes with the members the product setup reads, next to its SetupCtrl_type.
namespace AppUpdateManagement.SetupEngine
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

    /// <summary>A text element with its fixed text (e.g. the vendor's homepage link).</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class VisuStaticTextElement_type : VisuTextElement_type
    {
        [XmlAttribute]
        public string Text { get; set; }
    }

    /// <summary>A fixed text element that may be replaced by another text (welcome title, intro, details).</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class VisuStaticAlternativeTextElement_type : VisuStaticTextElement_type
    {
        [XmlAttribute]
        public string AlternativeText { get; set; }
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

    /// <summary>The path of a shortcut that already exists and is to be moved or removed.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class ExistingShortCut_type
    {
        [XmlText]
        public string Value { get; set; }
    }
}

namespace StartProductSetup
{
    /// <summary>A process that must be closed before the setup runs.</summary>
    [XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
    public partial class Process_type
    {
        [XmlAttribute]
        public string Name { get; set; }
    }
}
