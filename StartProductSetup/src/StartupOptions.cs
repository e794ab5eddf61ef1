/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ActionOnNewerVersion_type
{
    /// <remarks/>
    Ignore,

    /// <remarks/>
    QueryUser,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ActionOnOlderVersion_type
{
    /// <remarks/>
    Ignore,

    /// <remarks/>
    QueryUser,

    /// <remarks/>
    Uninstall,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ComponentType_type
{
    /// <remarks/>
    Setup,

    /// <remarks/>
    SetupCpp2015,

    /// <remarks/>
    File,

    /// <remarks/>
    INF,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public enum InstallerCall_type
{
    /// <remarks/>
    SourceFileCall,

    /// <remarks/>
    RegistryCall,

    /// <remarks/>
    SpecialCall,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ProgramType_type
{
    /// <remarks/>
    x86,

    /// <remarks/>
    x64,

    /// <remarks/>
    any,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
public enum SetupType_type
{
    /// <remarks/>
    x86,

    /// <remarks/>
    x64,

    /// <remarks/>
    asSystem,
}
