#pragma warning disable 1591

namespace SetupApplication {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TB_Root : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TB_HelpDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.aq != null)) {
                    this.aq(this, new TB_HelpRowChangeEvent(((TB_HelpRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ap != null)) {
                    this.ap(this, new TB_HelpRowChangeEvent(((TB_HelpRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTB_HelpRow(TB_HelpRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                TB_Root ds = new TB_Root();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TB_HelpDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_SettingsRow : global::System.Data.DataRow {
            
            private TB_SettingsDataTable tableTB_Settings;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_SettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Settings = ((TB_SettingsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebugMode {
                get {
                    return ((bool)(this[this.tableTB_Settings.DebugModeColumn]));
                }
                set {
                    this[this.tableTB_Settings.DebugModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Help {
                get {
                    return ((string)(this[this.tableTB_Settings.HelpColumn]));
                }
                set {
                    this[this.tableTB_Settings.HelpColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_ProgramsRow : global::System.Data.DataRow {
            
            private TB_ProgramsDataTable tableTB_Programs;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_ProgramsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Programs = ((TB_ProgramsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Programs_Id {
                get {
                    return ((int)(this[this.tableTB_Programs.TB_Programs_IdColumn]));
                }
                set {
                    this[this.tableTB_Programs.TB_Programs_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTB_Programs.NameColumn]));
                }
                set {
                    this[this.tableTB_Programs.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    return ((string)(this[this.tableTB_Programs.VersionColumn]));
                }
                set {
                    this[this.tableTB_Programs.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Setup {
                get {
                    return ((string)(this[this.tableTB_Programs.SetupColumn]));
                }
                set {
                    this[this.tableTB_Programs.SetupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ShowWaitForm {
                get {
                    return ((byte)(this[this.tableTB_Programs.ShowWaitFormColumn]));
                }
                set {
                    this[this.tableTB_Programs.ShowWaitFormColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckIndexVersion {
                get {
                    return ((bool)(this[this.tableTB_Programs.CheckIndexVersionColumn]));
                }
                set {
                    this[this.tableTB_Programs.CheckIndexVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Checked {
                get {
                    return ((bool)(this[this.tableTB_Programs.CheckedColumn]));
                }
                set {
                    this[this.tableTB_Programs.CheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Setup64 {
                get {
                    if (this.IsSetup64Null()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTB_Programs.Setup64Column]));
                    }
                }
                set {
                    this[this.tableTB_Programs.Setup64Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSetup64Null() {
                return this.IsNull(this.tableTB_Programs.Setup64Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSetup64Null() {
                this[this.tableTB_Programs.Setup64Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_InfoRow[] GetTB_InfoRows() {
                if ((this.Table.ChildRelations["TB_Programs_TB_Info"] == null)) {
                    return new TB_InfoRow[0];
                }
                else {
                    return ((TB_InfoRow[])(base.GetChildRows(this.Table.ChildRelations["TB_Programs_TB_Info"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_UninstallBeforeRow[] GetTB_UninstallBeforeRows() {
                if ((this.Table.ChildRelations["TB_Programs_TB_UninstallBefore"] == null)) {
                    return new TB_UninstallBeforeRow[0];
                }
                else {
                    return ((TB_UninstallBeforeRow[])(base.GetChildRows(this.Table.ChildRelations["TB_Programs_TB_UninstallBefore"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_InfoRow : global::System.Data.DataRow {
            
            private TB_InfoDataTable tableTB_Info;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_InfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Info = ((TB_InfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Programs_Id {
                get {
                    try {
                        return ((int)(this[this.tableTB_Info.TB_Programs_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_Programs_Id in Tabelle TB_Info ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_Info.TB_Programs_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string variant {
                get {
                    return ((string)(this[this.tableTB_Info.variantColumn]));
                }
                set {
                    this[this.tableTB_Info.variantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string de {
                get {
                    return ((string)(this[this.tableTB_Info.deColumn]));
                }
                set {
                    this[this.tableTB_Info.deColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_ProgramsRow TB_ProgramsRow {
                get {
                    return ((TB_ProgramsRow)(this.GetParentRow(this.Table.ParentRelations["TB_Programs_TB_Info"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TB_Programs_TB_Info"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_Programs_IdNull() {
                return this.IsNull(this.tableTB_Info.TB_Programs_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_Programs_IdNull() {
                this[this.tableTB_Info.TB_Programs_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_UninstallBeforeRow : global::System.Data.DataRow {
            
            private TB_UninstallBeforeDataTable tableTB_UninstallBefore;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_UninstallBeforeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_UninstallBefore = ((TB_UninstallBeforeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Programs_Id {
                get {
                    try {
                        return ((int)(this[this.tableTB_UninstallBefore.TB_Programs_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_Programs_Id in Tabelle TB_UninstallBefore ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_UninstallBefore.TB_Programs_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string module {
                get {
                    return ((string)(this[this.tableTB_UninstallBefore.moduleColumn]));
                }
                set {
                    this[this.tableTB_UninstallBefore.moduleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_ProgramsRow TB_ProgramsRow {
                get {
                    return ((TB_ProgramsRow)(this.GetParentRow(this.Table.ParentRelations["TB_Programs_TB_UninstallBefore"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TB_Programs_TB_UninstallBefore"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_Programs_IdNull() {
                return this.IsNull(this.tableTB_UninstallBefore.TB_Programs_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_Programs_IdNull() {
                this[this.tableTB_UninstallBefore.TB_Programs_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_BatchesRow : global::System.Data.DataRow {
            
            private TB_BatchesDataTable tableTB_Batches;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_BatchesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Batches = ((TB_BatchesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Batches_Id {
                get {
                    return ((int)(this[this.tableTB_Batches.TB_Batches_IdColumn]));
                }
                set {
                    this[this.tableTB_Batches.TB_Batches_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTB_Batches.NameColumn]));
                }
                set {
                    this[this.tableTB_Batches.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Install {
                get {
                    return ((string)(this[this.tableTB_Batches.InstallColumn]));
                }
                set {
                    this[this.tableTB_Batches.InstallColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsInstalledFileFlag {
                get {
                    return ((string)(this[this.tableTB_Batches.IsInstalledFileFlagColumn]));
                }
                set {
                    this[this.tableTB_Batches.IsInstalledFileFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnInstall {
                get {
                    return ((string)(this[this.tableTB_Batches.UnInstallColumn]));
                }
                set {
                    this[this.tableTB_Batches.UnInstallColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Checked {
                get {
                    return ((bool)(this[this.tableTB_Batches.CheckedColumn]));
                }
                set {
                    this[this.tableTB_Batches.CheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ShowWaitForm {
                get {
                    return ((byte)(this[this.tableTB_Batches.ShowWaitFormColumn]));
                }
                set {
                    this[this.tableTB_Batches.ShowWaitFormColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Install64 {
                get {
                    if (this.IsInstall64Null()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTB_Batches.Install64Column]));
                    }
                }
                set {
                    this[this.tableTB_Batches.Install64Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HideAfterInstallation {
                get {
                    try {
                        return ((bool)(this[this.tableTB_Batches.HideAfterInstallationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte HideAfterInstallation in Tabelle TB_Batches ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_Batches.HideAfterInstallationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ShowInstallMessage {
                get {
                    try {
                        return ((bool)(this[this.tableTB_Batches.ShowInstallMessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte ShowInstallMessage in Tabelle TB_Batches ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_Batches.ShowInstallMessageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstall64Null() {
                return this.IsNull(this.tableTB_Batches.Install64Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstall64Null() {
                this[this.tableTB_Batches.Install64Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHideAfterInstallationNull() {
                return this.IsNull(this.tableTB_Batches.HideAfterInstallationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHideAfterInstallationNull() {
                this[this.tableTB_Batches.HideAfterInstallationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShowInstallMessageNull() {
                return this.IsNull(this.tableTB_Batches.ShowInstallMessageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShowInstallMessageNull() {
                this[this.tableTB_Batches.ShowInstallMessageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_Info1Row[] GetTB_Info1Rows() {
                if ((this.Table.ChildRelations["TB_Batches_TB_Info1"] == null)) {
                    return new TB_Info1Row[0];
                }
                else {
                    return ((TB_Info1Row[])(base.GetChildRows(this.Table.ChildRelations["TB_Batches_TB_Info1"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_Info1Row : global::System.Data.DataRow {
            
            private TB_Info1DataTable tableTB_Info1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_Info1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Info1 = ((TB_Info1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Batches_Id {
                get {
                    try {
                        return ((int)(this[this.tableTB_Info1.TB_Batches_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_Batches_Id in Tabelle TB_Info1 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_Info1.TB_Batches_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string variant {
                get {
                    return ((string)(this[this.tableTB_Info1.variantColumn]));
                }
                set {
                    this[this.tableTB_Info1.variantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string de {
                get {
                    return ((string)(this[this.tableTB_Info1.deColumn]));
                }
                set {
                    this[this.tableTB_Info1.deColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_BatchesRow TB_BatchesRow {
                get {
                    return ((TB_BatchesRow)(this.GetParentRow(this.Table.ParentRelations["TB_Batches_TB_Info1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TB_Batches_TB_Info1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_Batches_IdNull() {
                return this.IsNull(this.tableTB_Info1.TB_Batches_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_Batches_IdNull() {
                this[this.tableTB_Info1.TB_Batches_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_ArchivesRow : global::System.Data.DataRow {
            
            private TB_ArchivesDataTable tableTB_Archives;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_ArchivesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Archives = ((TB_ArchivesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Archives_Id {
                get {
                    return ((int)(this[this.tableTB_Archives.TB_Archives_IdColumn]));
                }
                set {
                    this[this.tableTB_Archives.TB_Archives_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTB_Archives.NameColumn]));
                }
                set {
                    this[this.tableTB_Archives.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetDir {
                get {
                    return ((string)(this[this.tableTB_Archives.TargetDirColumn]));
                }
                set {
                    this[this.tableTB_Archives.TargetDirColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Archive {
                get {
                    return ((string)(this[this.tableTB_Archives.ArchiveColumn]));
                }
                set {
                    this[this.tableTB_Archives.ArchiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UnInstall {
                get {
                    return ((string)(this[this.tableTB_Archives.UnInstallColumn]));
                }
                set {
                    this[this.tableTB_Archives.UnInstallColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Checked {
                get {
                    return ((bool)(this[this.tableTB_Archives.CheckedColumn]));
                }
                set {
                    this[this.tableTB_Archives.CheckedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ShowWaitForm {
                get {
                    return ((byte)(this[this.tableTB_Archives.ShowWaitFormColumn]));
                }
                set {
                    this[this.tableTB_Archives.ShowWaitFormColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_Info2Row[] GetTB_Info2Rows() {
                if ((this.Table.ChildRelations["TB_Archives_TB_Info2"] == null)) {
                    return new TB_Info2Row[0];
                }
                else {
                    return ((TB_Info2Row[])(base.GetChildRows(this.Table.ChildRelations["TB_Archives_TB_Info2"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_Info2Row : global::System.Data.DataRow {
            
            private TB_Info2DataTable tableTB_Info2;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_Info2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Info2 = ((TB_Info2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TB_Archives_Id {
                get {
                    try {
                        return ((int)(this[this.tableTB_Info2.TB_Archives_IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte TB_Archives_Id in Tabelle TB_Info2 ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_Info2.TB_Archives_IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string variant {
                get {
                    return ((string)(this[this.tableTB_Info2.variantColumn]));
                }
                set {
                    this[this.tableTB_Info2.variantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string de {
                get {
                    return ((string)(this[this.tableTB_Info2.deColumn]));
                }
                set {
                    this[this.tableTB_Info2.deColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_ArchivesRow TB_ArchivesRow {
                get {
                    return ((TB_ArchivesRow)(this.GetParentRow(this.Table.ParentRelations["TB_Archives_TB_Info2"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["TB_Archives_TB_Info2"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTB_Archives_IdNull() {
                return this.IsNull(this.tableTB_Info2.TB_Archives_IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTB_Archives_IdNull() {
                this[this.tableTB_Info2.TB_Archives_IdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_AlreadyInstalledFragmentsRow : global::System.Data.DataRow {
            
            private TB_AlreadyInstalledFragmentsDataTable tableTB_AlreadyInstalledFragments;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_AlreadyInstalledFragmentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_AlreadyInstalledFragments = ((TB_AlreadyInstalledFragmentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableTB_AlreadyInstalledFragments.NameColumn]));
                }
                set {
                    this[this.tableTB_AlreadyInstalledFragments.NameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_HelpRow : global::System.Data.DataRow {
            
            private TB_HelpDataTable tableTB_Help;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TB_HelpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTB_Help = ((TB_HelpDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string variant {
                get {
                    try {
                        return ((string)(this[this.tableTB_Help.variantColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte variant in Tabelle TB_Help ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_Help.variantColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string de {
                get {
                    try {
                        return ((string)(this[this.tableTB_Help.deColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte de in Tabelle TB_Help ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableTB_Help.deColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvariantNull() {
                return this.IsNull(this.tableTB_Help.variantColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvariantNull() {
                this[this.tableTB_Help.variantColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeNull() {
                return this.IsNull(this.tableTB_Help.deColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeNull() {
                this[this.tableTB_Help.deColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_SettingsRowChangeEvent : global::System.EventArgs {
            
            private TB_SettingsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_SettingsRowChangeEvent(TB_SettingsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_SettingsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TB_ProgramsRowChangeEvent : global::System.EventArgs {
            
            private TB_ProgramsRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_ProgramsRowChangeEvent(TB_ProgramsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TB_ProgramsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TB_InfoRowChangeEvent : global::System.EventArgs {
            
            private TB_InfoRow eventRow;

            private global::System.Data.DataRowAction eventAction;
        }
    }
}

#pragma warning restore 1591
