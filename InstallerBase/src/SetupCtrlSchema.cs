using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ActionOnNewerVersion_type
{
  Ignore,
  QueryUser,
}


[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ActionOnOlderVersion_type
{
  Ignore,
  QueryUser,
  Uninstall,
}


[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ComponentType_type
{
  Setup,
  SetupCpp2015,
  File,
  INF,
}


[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
public enum InstallerCall_type
{
  SourceFileCall,
  RegistryCall,
  SpecialCall,
}


[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
public enum ProgramType_type
{
  x86,
  x64,
  any,
}


[Serializable]
[GeneratedCode("xsd", "4.6.1055.0")]
[XmlType(Namespace = "http://tempuri.org/SetupCtrlSchema.xsd")]
public enum SetupType_type
{
  x86,
  x64,
  asSystem,
}
