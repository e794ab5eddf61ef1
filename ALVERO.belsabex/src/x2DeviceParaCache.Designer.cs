namespace Vendor.DriveServiceTool.belsabex {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class x2DeviceParaCache : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TBx_DeviceDescriptionRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Id {
                get {
                    return ((uint)(this[this.tableTBx_DeviceDescription.IdColumn]));
                }
                set {
                    this[this.tableTBx_DeviceDescription.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTBx_DeviceDescription.NameColumn]));
                }
                set {
                    this[this.tableTBx_DeviceDescription.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwVersionString {
                get {
                    return ((string)(this[this.tableTBx_DeviceDescription.SwVersionStringColumn]));
                }
                set {
                    this[this.tableTBx_DeviceDescription.SwVersionStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint SwVersion {
                get {
                    return ((uint)(this[this.tableTBx_DeviceDescription.SwVersionColumn]));
                }
                set {
                    this[this.tableTBx_DeviceDescription.SwVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint ParaCount {
                get {
                    return ((uint)(this[this.tableTBx_DeviceDescription.ParaCountColumn]));
                }
                set {
                    this[this.tableTBx_DeviceDescription.ParaCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_GroupsRow[] GetTBx_GroupsRows() {
                if ((this.Table.ChildRelations["TBx_DeviceDescription_TBx_Groups"] == null)) {
                    return new TBx_GroupsRow[0];
                }
                else {
                    return ((TBx_GroupsRow[])(base.GetChildRows(this.Table.ChildRelations["TBx_DeviceDescription_TBx_Groups"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_SaveGroupsRow[] GetTBx_SaveGroupsRows() {
                if ((this.Table.ChildRelations["TBx_DeviceDescription_TBx_SaveGroups"] == null)) {
                    return new TBx_SaveGroupsRow[0];
                }
                else {
                    return ((TBx_SaveGroupsRow[])(base.GetChildRows(this.Table.ChildRelations["TBx_DeviceDescription_TBx_SaveGroups"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_ParameterRow[] GetTBx_ParameterRows() {
                if ((this.Table.ChildRelations["TBx_DeviceDescription_TBx_Parameter"] == null)) {
                    return new TBx_ParameterRow[0];
                }
                else {
                    return ((TBx_ParameterRow[])(base.GetChildRows(this.Table.ChildRelations["TBx_DeviceDescription_TBx_Parameter"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBx_GroupsRow : global::System.Data.DataRow {
            private TBx_GroupsDataTable tableTBx_Groups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBx_GroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBx_Groups = ((TBx_GroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Groups_Id {
                get {
                    return ((int)(this[this.tableTBx_Groups.TB_Groups_IdColumn]));
                }
                set {
                    this[this.tableTBx_Groups.TB_Groups_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_DeviceDescription_Id {
                get {
                    try {
                        return ((int)(this[this.tableTBx_Groups.TB_DeviceDescription_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_DeviceDescription_Id in Tabelle TBx_Groups ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_Groups.TB_DeviceDescription_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_DeviceDescriptionRow TBx_DeviceDescriptionRow {
                get {
                    return ((TBx_DeviceDescriptionRow)(this.GetParentRow(this.Table.ParentRelations["TBx_DeviceDescription_TBx_Groups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TBx_DeviceDescription_TBx_Groups"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_DeviceDescription_IdNull() {
                return this.IsNull(this.tableTBx_Groups.TB_DeviceDescription_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_DeviceDescription_IdNull() {
                this[this.tableTBx_Groups.TB_DeviceDescription_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_GroupListRow[] GetTBx_GroupListRows() {
                if ((this.Table.ChildRelations["TBx_Groups_TBx_GroupList"] == null)) {
                    return new TBx_GroupListRow[0];
                }
                else {
                    return ((TBx_GroupListRow[])(base.GetChildRows(this.Table.ChildRelations["TBx_Groups_TBx_GroupList"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBx_GroupListRow : global::System.Data.DataRow {
            private TBx_GroupListDataTable tableTBx_GroupList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBx_GroupListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBx_GroupList = ((TBx_GroupListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Groups_Id {
                get {
                    try {
                        return ((int)(this[this.tableTBx_GroupList.TB_Groups_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_Groups_Id in Tabelle TBx_GroupList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_GroupList.TB_Groups_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTBx_GroupList.NameColumn]));
                }
                set {
                    this[this.tableTBx_GroupList.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_GroupsRow TBx_GroupsRow {
                get {
                    return ((TBx_GroupsRow)(this.GetParentRow(this.Table.ParentRelations["TBx_Groups_TBx_GroupList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TBx_Groups_TBx_GroupList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_Groups_IdNull() {
                return this.IsNull(this.tableTBx_GroupList.TB_Groups_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_Groups_IdNull() {
                this[this.tableTBx_GroupList.TB_Groups_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBx_SaveGroupsRow : global::System.Data.DataRow {
            private TBx_SaveGroupsDataTable tableTBx_SaveGroups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBx_SaveGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBx_SaveGroups = ((TBx_SaveGroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_SaveGroups_Id {
                get {
                    return ((int)(this[this.tableTBx_SaveGroups.TB_SaveGroups_IdColumn]));
                }
                set {
                    this[this.tableTBx_SaveGroups.TB_SaveGroups_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_DeviceDescription_Id {
                get {
                    try {
                        return ((int)(this[this.tableTBx_SaveGroups.TB_DeviceDescription_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_DeviceDescription_Id in Tabelle TBx_SaveGroups ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_SaveGroups.TB_DeviceDescription_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_DeviceDescriptionRow TBx_DeviceDescriptionRow {
                get {
                    return ((TBx_DeviceDescriptionRow)(this.GetParentRow(this.Table.ParentRelations["TBx_DeviceDescription_TBx_SaveGroups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TBx_DeviceDescription_TBx_SaveGroups"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_DeviceDescription_IdNull() {
                return this.IsNull(this.tableTBx_SaveGroups.TB_DeviceDescription_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_DeviceDescription_IdNull() {
                this[this.tableTBx_SaveGroups.TB_DeviceDescription_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_SaveGroupListRow[] GetTBx_SaveGroupListRows() {
                if ((this.Table.ChildRelations["TBx_SaveGroups_TBx_SaveGroupList"] == null)) {
                    return new TBx_SaveGroupListRow[0];
                }
                else {
                    return ((TBx_SaveGroupListRow[])(base.GetChildRows(this.Table.ChildRelations["TBx_SaveGroups_TBx_SaveGroupList"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBx_SaveGroupListRow : global::System.Data.DataRow {
            private TBx_SaveGroupListDataTable tableTBx_SaveGroupList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBx_SaveGroupListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBx_SaveGroupList = ((TBx_SaveGroupListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TBx_SaveGroups_Id {
                get {
                    try {
                        return ((int)(this[this.tableTBx_SaveGroupList.TBx_SaveGroups_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TBx_SaveGroups_Id in Tabelle TBx_SaveGroupList ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_SaveGroupList.TBx_SaveGroups_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTBx_SaveGroupList.NameColumn]));
                }
                set {
                    this[this.tableTBx_SaveGroupList.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_SaveGroupsRow TBx_SaveGroupsRow {
                get {
                    return ((TBx_SaveGroupsRow)(this.GetParentRow(this.Table.ParentRelations["TBx_SaveGroups_TBx_SaveGroupList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TBx_SaveGroups_TBx_SaveGroupList"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTBx_SaveGroups_IdNull() {
                return this.IsNull(this.tableTBx_SaveGroupList.TBx_SaveGroups_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTBx_SaveGroups_IdNull() {
                this[this.tableTBx_SaveGroupList.TBx_SaveGroups_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBx_ParameterRow : global::System.Data.DataRow {
            private TBx_ParameterDataTable tableTBx_Parameter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBx_ParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBx_Parameter = ((TBx_ParameterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Parameter_Id {
                get {
                    return ((int)(this[this.tableTBx_Parameter.TB_Parameter_IdColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.TB_Parameter_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_DeviceDescription_Id {
                get {
                    try {
                        return ((int)(this[this.tableTBx_Parameter.TB_DeviceDescription_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_DeviceDescription_Id in Tabelle TBx_Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_Parameter.TB_DeviceDescription_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Id {
                get {
                    return ((uint)(this[this.tableTBx_Parameter.IdColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint SubCount {
                get {
                    return ((uint)(this[this.tableTBx_Parameter.SubCountColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.SubCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTBx_Parameter.NameColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ReadLevel {
                get {
                    return ((byte)(this[this.tableTBx_Parameter.ReadLevelColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.ReadLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte WriteLevel {
                get {
                    return ((byte)(this[this.tableTBx_Parameter.WriteLevelColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.WriteLevelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Introduction {
                get {
                    return ((string)(this[this.tableTBx_Parameter.IntroductionColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.IntroductionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Attributes {
                get {
                    return ((uint)(this[this.tableTBx_Parameter.AttributesColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.AttributesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint ServiceAttributes {
                get {
                    return ((uint)(this[this.tableTBx_Parameter.ServiceAttributesColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.ServiceAttributesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComplex {
                get {
                    return ((bool)(this[this.tableTBx_Parameter.IsComplexColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.IsComplexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInteractive {
                get {
                    return ((bool)(this[this.tableTBx_Parameter.IsInteractiveColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.IsInteractiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint GroupId {
                get {
                    return ((uint)(this[this.tableTBx_Parameter.GroupIdColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.GroupIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint SaveGroups {
                get {
                    return ((uint)(this[this.tableTBx_Parameter.SaveGroupsColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.SaveGroupsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stream {
                get {
                    return ((string)(this[this.tableTBx_Parameter.StreamColumn]));
                }
                set {
                    this[this.tableTBx_Parameter.StreamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DetailedDescription {
                get {
                    try {
                        return ((string)(this[this.tableTBx_Parameter.DetailedDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte DetailedDescription in Tabelle TBx_Parameter ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_Parameter.DetailedDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_DeviceDescriptionRow TBx_DeviceDescriptionRow {
                get {
                    return ((TBx_DeviceDescriptionRow)(this.GetParentRow(this.Table.ParentRelations["TBx_DeviceDescription_TBx_Parameter"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TBx_DeviceDescription_TBx_Parameter"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_DeviceDescription_IdNull() {
                return this.IsNull(this.tableTBx_Parameter.TB_DeviceDescription_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_DeviceDescription_IdNull() {
                this[this.tableTBx_Parameter.TB_DeviceDescription_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailedDescriptionNull() {
                return this.IsNull(this.tableTBx_Parameter.DetailedDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailedDescriptionNull() {
                this[this.tableTBx_Parameter.DetailedDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_SubParameterRow[] GetTBx_SubParameterRows() {
                if ((this.Table.ChildRelations["TBx_Parameter_TBx_SubParameter"] == null)) {
                    return new TBx_SubParameterRow[0];
                }
                else {
                    return ((TBx_SubParameterRow[])(base.GetChildRows(this.Table.ChildRelations["TBx_Parameter_TBx_SubParameter"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBx_SubParameterRow : global::System.Data.DataRow {
            private TBx_SubParameterDataTable tableTBx_SubParameter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBx_SubParameterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBx_SubParameter = ((TBx_SubParameterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Parameter_Id {
                get {
                    return ((int)(this[this.tableTBx_SubParameter.TB_Parameter_IdColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.TB_Parameter_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Id {
                get {
                    return ((uint)(this[this.tableTBx_SubParameter.IdColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTBx_SubParameter.NameColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    return ((string)(this[this.tableTBx_SubParameter.UnitColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Introduction {
                get {
                    return ((string)(this[this.tableTBx_SubParameter.IntroductionColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.IntroductionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DataType {
                get {
                    return ((byte)(this[this.tableTBx_SubParameter.DataTypeColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.DataTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sDataTypeName {
                get {
                    return ((string)(this[this.tableTBx_SubParameter.sDataTypeNameColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.sDataTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint Attributes {
                get {
                    return ((uint)(this[this.tableTBx_SubParameter.AttributesColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.AttributesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Min {
                get {
                    return ((string)(this[this.tableTBx_SubParameter.MinColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.MinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Max {
                get {
                    return ((string)(this[this.tableTBx_SubParameter.MaxColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.MaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Default {
                get {
                    return ((string)(this[this.tableTBx_SubParameter.DefaultColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.DefaultColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint MaxStringLen {
                get {
                    return ((uint)(this[this.tableTBx_SubParameter.MaxStringLenColumn]));
                }
                set {
                    this[this.tableTBx_SubParameter.MaxStringLenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_ParameterRow TBx_ParameterRow {
                get {
                    return ((TBx_ParameterRow)(this.GetParentRow(this.Table.ParentRelations["TBx_Parameter_TBx_SubParameter"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TBx_Parameter_TBx_SubParameter"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_SubParaTextRow[] GetTBx_SubParaTextRows() {
                if ((this.Table.ChildRelations["TBx_SubParameter_TBx_SubParaText"] == null)) {
                    return new TBx_SubParaTextRow[0];
                }
                else {
                    return ((TBx_SubParaTextRow[])(base.GetChildRows(this.Table.ChildRelations["TBx_SubParameter_TBx_SubParaText"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TBx_SubParaTextRow : global::System.Data.DataRow {
            private TBx_SubParaTextDataTable tableTBx_SubParaText;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TBx_SubParaTextRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTBx_SubParaText = ((TBx_SubParaTextDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public uint SubParaId {
                get {
                    try {
                        return ((uint)(this[this.tableTBx_SubParaText.SubParaIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte SubParaId in Tabelle TBx_SubParaText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_SubParaText.SubParaIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Parameter_Id {
                get {
                    try {
                        return ((int)(this[this.tableTBx_SubParaText.TB_Parameter_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_Parameter_Id in Tabelle TBx_SubParaText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_SubParaText.TB_Parameter_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TextId {
                get {
                    try {
                        return ((int)(this[this.tableTBx_SubParaText.TextIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TextId in Tabelle TBx_SubParaText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_SubParaText.TextIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableTBx_SubParaText.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Name in Tabelle TBx_SubParaText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_SubParaText.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Introduction {
                get {
                    try {
                        return ((string)(this[this.tableTBx_SubParaText.IntroductionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Introduction in Tabelle TBx_SubParaText ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTBx_SubParaText.IntroductionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TBx_SubParameterRow TBx_SubParameterRowParent {
                get {
                    return ((TBx_SubParameterRow)(this.GetParentRow(this.Table.ParentRelations["TBx_SubParameter_TBx_SubParaText"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TBx_SubParameter_TBx_SubParaText"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubParaIdNull() {
                return this.IsNull(this.tableTBx_SubParaText.SubParaIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubParaIdNull() {
                this[this.tableTBx_SubParaText.SubParaIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_Parameter_IdNull() {
                return this.IsNull(this.tableTBx_SubParaText.TB_Parameter_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_Parameter_IdNull() {
                this[this.tableTBx_SubParaText.TB_Parameter_IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTextIdNull() {
                return this.IsNull(this.tableTBx_SubParaText.TextIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTextIdNull() {
                this[this.tableTBx_SubParaText.TextIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableTBx_SubParaText.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableTBx_SubParaText.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIntroductionNull() {
                return this.IsNull(this.tableTBx_SubParaText.IntroductionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIntroductionNull() {
                this[this.tableTBx_SubParaText.IntroductionColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
