[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
public enum TriggerMode_type
{
    Auto = 0,
    FallingEdge = 1,
    RisingEdge = 2,
    Both = 3,
    FallingEdgeSymmetrical = 4,
    RisingEdgeSymmetrical = 5,
    BothSymmetrical = 6,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
public enum SignalValueType_Type
{
    None,
    U8,
    U16,
    U32,
    I8,
    I16,
    I32,
    F32,
    F64,
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/DigitalScopeRecord.xsd")]
public enum SignalType_Type
{
    None,
    ScopeSignal,
    Parameter,
    IEC61131Variable,
}
