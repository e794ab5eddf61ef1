using System;
using System.Xml;
using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DeleteFolder_type : object {

    private string pathField;

    private bool afterUninstallationField;

    private bool noFurtherProductGroupMemberExisitingField;

    private string valueField;

    public DeleteFolder_type()
	{
		this.afterUninstallationField = true;
		this.noFurtherProductGroupMemberExisitingField = false;
	}
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string Path
	{
		get
		{
			return this.pathField;
		}
		set
		{
			this.pathField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(true)]
	public bool AfterUninstallation
	{
		get
		{
			return this.afterUninstallationField;
		}
		set
		{
			this.afterUninstallationField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(false)]
	public bool NoFurtherProductGroupMemberExisiting
	{
		get
		{
			return this.noFurtherProductGroupMemberExisitingField;
		}
		set
		{
			this.noFurtherProductGroupMemberExisitingField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTextAttribute()]
	public string Value
	{
		get
		{
			return this.valueField;
		}
		set
		{
			this.valueField = value;
		}
	}
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Vendor_type : object {

    private string nameField;

    private string homePageField;

    private string supportEmailField;

    private string keyNameField;

    private string colorField;

    public Vendor_type()
	{
		this.homePageField = "";
		this.supportEmailField = "0.0.0.0";
		this.keyNameField = "";
		this.colorField = "DarkGray";
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string Name
	{
		get
		{
			return this.nameField;
		}
		set
		{
			this.nameField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string HomePage
	{
		get
		{
			return this.homePageField;
		}
		set
		{
			this.homePageField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("0.0.0.0")]
	public string SupportEmail
	{
		get
		{
			return this.supportEmailField;
		}
		set
		{
			this.supportEmailField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string KeyName
	{
		get
		{
			return this.keyNameField;
		}
		set
		{
			this.keyNameField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("DarkGray")]
	public string Color
	{
		get
		{
			return this.colorField;
		}
		set
		{
			this.colorField = value;
		}
	}
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CommonFolder_type : object {

    private bool enabledField;

    private string pathField;

    private bool shortCut_Desktop_EnabledField;

    private string shortCut_DesktopField;

    private bool shortCut_StartMenu_EnabledField;

    private string shortCut_StartMenuField;

    private string iconField;

    private string informationField;

    public CommonFolder_type()
	{
		this.enabledField = true;
		this.pathField = "";
		this.shortCut_Desktop_EnabledField = true;
		this.shortCut_DesktopField = "";
		this.shortCut_StartMenu_EnabledField = false;
		this.shortCut_StartMenuField = "";
		this.iconField = "";
		this.informationField = "";
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(true)]
	public bool Enabled
	{
		get
		{
			return this.enabledField;
		}
		set
		{
			this.enabledField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string Path
	{
		get
		{
			return this.pathField;
		}
		set
		{
			this.pathField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(true)]
	public bool ShortCut_Desktop_Enabled
	{
		get
		{
			return this.shortCut_Desktop_EnabledField;
		}
		set
		{
			this.shortCut_Desktop_EnabledField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string ShortCut_Desktop
	{
		get
		{
			return this.shortCut_DesktopField;
		}
		set
		{
			this.shortCut_DesktopField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(false)]
	public bool ShortCut_StartMenu_Enabled
	{
		get
		{
			return this.shortCut_StartMenu_EnabledField;
		}
		set
		{
			this.shortCut_StartMenu_EnabledField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string ShortCut_StartMenu
	{
		get
		{
			return this.shortCut_StartMenuField;
		}
		set
		{
			this.shortCut_StartMenuField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string Icon
	{
		get
		{
			return this.iconField;
		}
		set
		{
			this.iconField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string Information
	{
		get
		{
			return this.informationField;
		}
		set
		{
			this.informationField = value;
		}
	}
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/SetupCtrlSchema.xsd")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Package_type : object {

    private CommonFolder_type commonFolderField;

    private string nameField;

    private string versionField;

    private string productCodeField;

    private string productGroupField;

    private bool isEvvarioSystemSetupField;

    private SetupType_type setupTypeField;

    private bool isEvvario32BitField;

    private int betaLevelField;

    public Package_type()
	{
		this.versionField = "0.0.0.0";
		this.productGroupField = "";
		this.isEvvarioSystemSetupField = false;
		this.setupTypeField = SetupType_type.asSystem;
		this.isEvvario32BitField = false;
		this.betaLevelField = 1;
	}
	
	/// <remarks/>
	public CommonFolder_type CommonFolder
	{
		get
		{
			return this.commonFolderField;
		}
		set
		{
			this.commonFolderField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string Name
	{
		get
		{
			return this.nameField;
		}
		set
		{
			this.nameField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("0.0.0.0")]
	public string Version
	{
		get
		{
			return this.versionField;
		}
		set
		{
			this.versionField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string ProductCode
	{
		get
		{
			return this.productCodeField;
		}
		set
		{
			this.productCodeField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute("")]
	public string ProductGroup
	{
		get
		{
			return this.productGroupField;
		}
		set
		{
			this.productGroupField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(false)]
	public bool IsEvvarioSystemSetup
	{
		get
		{
			return this.isEvvarioSystemSetupField;
		}
		set
		{
			this.isEvvarioSystemSetupField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(SetupType_type.asSystem)]
	public SetupType_type SetupType
	{
		get
		{
			return this.setupTypeField;
		}
		set
		{
			this.setupTypeField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(false)]
	public bool IsEvvario32Bit
	{
		get
		{
			return this.isEvvario32BitField;
		}
		set
		{
			this.isEvvario32BitField = value;
		}
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	[System.ComponentModel.DefaultValueAttribute(1)]
	public int BetaLevel
	{
		get
		{
			return this.betaLevelField;
		}
		set
		{
			this.betaLevelField = value;
		}
	}
}
