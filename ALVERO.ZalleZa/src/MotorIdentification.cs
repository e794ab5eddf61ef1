/*
 * Provides a page for entering a drive device's motor settings. The constructor that takes a
 * device group calls Init. Init builds the controls, finds the owning device from the link object,
 * loads a culture dictionary and the device's first parameter set, and then sets up the motor
 * buttons. The motor-type combo box is bound to parameter 1290, and every selection change reruns
 * that button setup. A reset button writes the default value into the matching subparameters of
 * the parameter set and collects failures for a single error box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.FBlockParameter;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaAppBase;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.ParaParserLibrary;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.DmTreeView;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.FileLink;
using Vendor.DriveServiceTool.FileSystem;
using Vendor.DriveServiceTool.Files;
using Vendor.DriveServiceTool.Frames;
using Vendor.DriveServiceTool.Functions;
using Vendor.DriveServiceTool.ParaLinkObject;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Instruments.DigitalScope;
using System.Text;

namespace Vendor.DriveServiceTool.SE.ZalleZa

{
    /// <summary>
    /// Derives from SignedAppli; the fields below are the designer-built controls that this page
    /// shows and updates.
    /// </summary>
    public class MotorIdentification : SignedAppli
    {
        /// <summary>
        /// Set by GetActualDevice. It is the source of the culture dictionary, the parameter-set
        /// lookup, file loading and the reset log messages.
        /// </summary>
        private IParaDevice _device;
        /// <summary>
        /// The first IParaSet under _device, set as the last step of Init; the reset handler walks
        /// its Parameters.
        /// </summary>
        private IParaSet _paraSet;

        private MotorIdentState _state;
        /// <summary>
        /// Cached dictionary, filled by Init or lazily by Dic; it stays null when the lookup
        /// throws.
        /// </summary>
        private ICultureDictionary _dic;

        private System.ComponentModel.IContainer components;
        private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button1;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox subParaTextBox1;
        private System.Windows.Forms.Panel panel4;
        private Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox subParaComboBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_Button4;
        private System.Windows.Forms.Panel panel7;
        private Vendor.DriveServiceTool.Tools.MotorDataLoader motorDataLoader1;
        private System.Windows.Forms.Button buttonMotords;
        private System.Windows.Forms.Panel panel8;
        private Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button callParaAppli_ButtonProtection;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonResetMotorData;

        /// <summary>
        /// Resolves the dictionary for the current UI culture from the device's culture manager. If
        /// that throws, including when _device is null, or yields null, a new BDictionary is
        /// returned without caching, so the lookup runs again on the next access.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    if (_dic == null)
                        _dic = ((ICultureDictionaryClient)_device).CultureManager.GetAny(((ICultureDictionaryClient)_device).CultureManager.GetBestMatching(BService.Instance.UiCulture));
                }
                catch (Exception)
                {
                    return new BDictionary();
                }
                if (_dic == null)
                {
                    return new BDictionary();
                }

                return _dic;
            }
        }

        /// <summary>
        /// Compared against each child's own Id during the reset, not the owning parameter's id;
        /// matching subparameters keep their values.
        /// </summary>
        private List<uint> ListOfMotorExcludeParameter = new List<uint>() { 1201, 1350, 1353, 1354 };

        /// <summary>
        /// Sets the descriptive properties and builds the controls but never calls Init, so no
        /// device, dictionary or parameter set is resolved.
        /// </summary>
        public MotorIdentification()
        {
            this.Guid = new Guid("2ac7c892-f627-4008-aaa4-4e6ed329110c");
            this.Description = "Motor settings entry";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
            InitializeComponent();
        }

        /// <summary>
        /// The base takes the group first, so LinkObject is available when Init searches it for the
        /// device.
        /// </summary>
        public MotorIdentification(IDmObject group)
            : base(group)
        {
            Init();
        }

        /// <param name="args">arg[0] = device id</param>
        public MotorIdentification(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        { }

        /// <summary>
        /// Plain accessor with no side effects; buttonAppli_Click writes Calculation into the same
        /// field.
        /// </summary>
        public MotorIdentState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Order matters: the controls must exist before the button setup reads the combo box, and
        /// _device must be found before the dictionary and parameter-set lookups. Only the
        /// dictionary lookup is guarded, so GetParaSet needs a non-null device.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            GetActualDevice();
            try
            {
                _dic = ((ICultureDictionaryClient)_device).CultureManager.GetAny(((ICultureDictionaryClient)_device).CultureManager.GetBestMatching(BService.Instance.UiCulture));
            }
            catch (Exception)
            {
            }
            // Hands the parameter view to the base and makes this page its parent control.
            ParaView = paraView1 as IParaView;
            paraView1.ParentControl = this;
            MotorSettings_SetMotorDataButtonGUID();
            GetParaSet();
        }

        private void buttonAppli_Click(object sender, EventArgs e)
        {
            _state = MotorIdentState.Calculation;
        }

        private void GetActualDevice()
        {
            // The as-cast leaves _device null when the search result is not an IParaDevice.
            _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        private void GetParaSet()
        {
            // Yields null when the first match is not an IParaSet.
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>
        /// Maps the combo box index to button visibility, target GUIDs and motor picture. Indexes 1
        /// and 2 share Button4's target and differ only in Button1's. Index 0, or 3 and above,
        /// hides the buttons and shows the empty picture but leaves GUIDs and Enabled as they were.
        /// Index -1 matches no branch.
        /// </summary>
        private void MotorSettings_SetMotorDataButtonGUID()
        {
            // Skips the setup while either button or the combo box's bound subparameter is absent.
            if (this.callParaAppli_Button1 == null || this.callParaAppli_Button4 == null || this.subParaComboBox1.SubPara == null)
            {
                return;
            }

            try
            {
                // SelectedIndex is the position in the list, so selecting the second entry gives 1
                // and the synchronous branch.
                int motortype = Convert.ToInt32(this.subParaComboBox1.ComboBox.SelectedIndex);
                if (motortype == 0 || motortype >= 3) //invalid selection       
                {
                    this.callParaAppli_Button1.Visible = false;
                    this.callParaAppli_Button4.Visible = false;
                    this.label7.Visible = false;
                    this.buttonMotords.Visible = false;
                    this.panel3.BackgroundImage = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.motor_none;
                }
                if (motortype == 1) //PS = synchron
                {
                    this.callParaAppli_Button1.Visible = true;
                    this.callParaAppli_Button4.Visible = true;
                    this.buttonMotords.Visible = true;
                    this.label7.Visible = true;
                    this.panel3.BackgroundImage = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.MotorSynchron_97_64x64;
                    this.callParaAppli_Button4.Guid = SmartEnergyRessources.GroupUniqueIdentification.MotoridentificationAS_PS;
                    this.callParaAppli_Button1.Guid = SmartEnergyRessources.GroupUniqueIdentification.MotorIdentificationAsPsNonCalcForPs;
                    this.callParaAppli_Button1.Enabled = true;
                    this.callParaAppli_Button4.Enabled = true;
                }
                if (motortype == 2) //AS = asynchron
                {
                    this.callParaAppli_Button1.Visible = true;
                    this.callParaAppli_Button4.Visible = true;
                    this.buttonMotords.Visible = true;
                    this.label7.Visible = true;
                    this.panel3.BackgroundImage = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.MotorAsynchron_98_64x64;
                    this.callParaAppli_Button4.Guid = SmartEnergyRessources.GroupUniqueIdentification.MotoridentificationAS_PS;
                    this.callParaAppli_Button1.Guid = SmartEnergyRessources.GroupUniqueIdentification.MotorIdentificationAsPsNonCalcForAs;
                    this.callParaAppli_Button1.Enabled = true;
                    this.callParaAppli_Button4.Enabled = true;

                }
                // The protection target does not depend on motor type and is set on every pass
                // that does not throw.
                this.callParaAppli_ButtonProtection.Guid = SmartEnergyRessources.GroupUniqueIdentification.MotorProtection;
            }
            catch (Exception e)
            {
                // On any failure, a warning is logged and both motor buttons lose their target and
                // are disabled, so neither keeps a target from an earlier selection.
                Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddWarning(e);
                this.callParaAppli_Button1.Guid = null;
                this.callParaAppli_Button1.Enabled = false;
                this.callParaAppli_Button4.Guid = null;
                this.callParaAppli_Button4.Enabled = false;
            }

        }

        /// <summary>
        /// Keeps the buttons in step with every selection change.
        /// </summary>
        private void subParaComboBox1_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            MotorSettings_SetMotorDataButtonGUID();
        }

        /// <summary>
        /// Wired to buttonMotords; hands file loading to the device actions helper.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            new ParaDeviceActions(_device).LoadSettingFromFile();
        }

        /// <summary>
        /// Reset the motor data parameters
        /// </summary>
        private void buttonResetMotorData_Click(object sender, EventArgs e)
        {
            // One entry per subparameter that failed to reset, shown together after the loop.
            List<string> listOfFaults = new List<string>();
            // Nothing is changed unless the user answers Yes.
            if (System.Windows.Forms.MessageBox.Show(this.FindForm(), string.Format("{0}\r\n{1}", Dic.Translate("Do you want to reset the motor data to default settings?"), Dic.Translate("(motor data, motor control, motor encoder and motor monitoring)")), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                BService.Instance.MessageCollection.AddInformation(Dic.Translate("Resetting motor data to default"), _device);
                BService.Instance.ProgressView.Show();
                try
                {
                // Loops over a copy of the parameter array, so replacing entries in the set's
                // array during the resets does not disturb the loop.
                var parameters = (IPara[])this._paraSet.Parameters.Clone();
                foreach (IPara FBlockparameter in parameters)
                {
                    // Only parameters with the SaveGroups flag at index 13 are reset; the length
                    // check keeps a shorter array from throwing.
                    if (FBlockparameter.SaveGroups.Length > 13 && FBlockparameter.SaveGroups[13])
                    {
                        // find motor data
                        foreach (IDmObject @object in FBlockparameter.Childs)
                        {
                            // A failing child is recorded and the loop continues with the next
                            // one.
                            try
                            {
                                // Children that are not ISubPara are skipped.
                                if (@object is ISubPara)
                                {
                                    // reset motor data parameters
                                    if (!ListOfMotorExcludeParameter.Contains(@object.Id))
                                    {

                                        ISubPara subPara = (ISubPara)@object;
                                        // Writes the default string, shows the subparameter's text
                                        // in the progress view and calls Sleep(10) before the next
                                        // write.
                                        subPara.DirectAsString = subPara.SDefault;
                                        BService.Instance.ProgressView.Text = subPara.TextId;
                                        BService.Instance.Sleep(10);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Entry format is parameter id, the subparameter id in brackets,
                                // then the exception text, for example "12[3] " followed by the
                                // message.
                                listOfFaults.Add(string.Format("{0}[{1}] {2}", FBlockparameter.Id, @object.Id, ex.Message));

                            }
                        }
                    }
                }

                }
                finally
                {
                    // Closes the progress view even if the outer loop throws; such an exception
                    // then skips the result boxes.
                    BService.Instance.ProgressView.Close();
                }
                // Any single fault suppresses both the success log entry and the success box, and
                // the error box lists the faults one per line.
                if (listOfFaults.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show(string.Join("\r\n", listOfFaults.ToArray()), "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                else
                {
                    BService.Instance.MessageCollection.AddInformation(Dic.Translate("Finished resetting motor data to default"), _device);
                    System.Windows.Forms.MessageBox.Show(this.FindForm(), Dic.Translate("Finished motor reset"), Dic.Translate("Finished motor reset"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Subscribed to Button4's Load event in InitializeComponent; runs no code.
        /// </summary>
        private void callParaAppli_Button4_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribed to AfterSubParaValueChanged; button setup follows the inner ComboBox's
        /// SelectedIndexChanged instead.
        /// </summary>
        private void subParaComboBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {

        }

        /// <summary>
        /// Disposes the designer container that motorDataLoader1 was created with, then runs the
        /// base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls from the resource file. The combo box is bound to
        /// parameter 1290 and the text box to 1291, both at subparameter 0. It wires the reset,
        /// file-load, selection and load handlers and sets the page's Guid and descriptive
        /// properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorIdentification));
            this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonResetMotorData = new System.Windows.Forms.Button();
            this.callParaAppli_ButtonProtection = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.subParaComboBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button4 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.buttonMotords = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.callParaAppli_Button1 = new Vendor.DriveServiceTool.ParaControlLibrary.CallParaAppli_Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.subParaTextBox1 = new Vendor.DriveServiceTool.ParaControlLibrary.SubParaTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.motorDataLoader1 = new Vendor.DriveServiceTool.Tools.MotorDataLoader(this.components);
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            this.paraView1.Name = "paraView1";
            this.paraView1.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.buttonMotords);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.callParaAppli_Button1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.buttonResetMotorData);
            this.panel8.Controls.Add(this.callParaAppli_ButtonProtection);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.label5);
            this.panel8.Controls.Add(this.subParaComboBox1);
            this.panel8.Controls.Add(this.panel7);
            this.panel8.Controls.Add(this.callParaAppli_Button4);
            this.panel8.Name = "panel8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.AutoEllipsis = true;
            this.label7.Name = "label7";
            // 
            // buttonResetMotorData
            // 
            resources.ApplyResources(this.buttonResetMotorData, "buttonResetMotorData");
            this.buttonResetMotorData.Name = "buttonResetMotorData";
            this.buttonResetMotorData.UseVisualStyleBackColor = true;
            this.buttonResetMotorData.Click += new System.EventHandler(this.buttonResetMotorData_Click);
            // 
            // callParaAppli_ButtonProtection
            // 
            resources.ApplyResources(this.callParaAppli_ButtonProtection, "callParaAppli_ButtonProtection");
            this.callParaAppli_ButtonProtection.BackColor = System.Drawing.Color.Transparent;
            this.callParaAppli_ButtonProtection.Guid = null;
            this.callParaAppli_ButtonProtection.Name = "callParaAppli_ButtonProtection";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.AutoEllipsis = true;
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.AutoEllipsis = true;
            this.label5.Name = "label5";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((System.Drawing.Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.ComboBox.SelectedIndexChanged += new System.EventHandler(this.subParaComboBox1_ComboBox_SelectedIndexChanged);
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "1290";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            this.subParaComboBox1.AfterSubParaValueChanged += new Vendor.DriveServiceTool.IFrame.SubParaChangedHandler(this.subParaComboBox1_AfterSubParaValueChanged);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Name = "panel7";
            // 
            // callParaAppli_Button4
            // 
            resources.ApplyResources(this.callParaAppli_Button4, "callParaAppli_Button4");
            this.callParaAppli_Button4.BackColor = System.Drawing.Color.Transparent;
            this.callParaAppli_Button4.Guid = null;
            this.callParaAppli_Button4.Name = "callParaAppli_Button4";
            this.callParaAppli_Button4.Load += new System.EventHandler(this.callParaAppli_Button4_Load);
            // 
            // buttonMotords
            // 
            resources.ApplyResources(this.buttonMotords, "buttonMotords");
            this.buttonMotords.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMotords.Name = "buttonMotords";
            this.buttonMotords.UseVisualStyleBackColor = false;
            this.buttonMotords.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Name = "panel5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.Name = "label3";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Name = "panel4";
            // 
            // callParaAppli_Button1
            // 
            resources.ApplyResources(this.callParaAppli_Button1, "callParaAppli_Button1");
            this.callParaAppli_Button1.BackColor = System.Drawing.Color.Transparent;
            this.callParaAppli_Button1.Guid = null;
            this.callParaAppli_Button1.Name = "callParaAppli_Button1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.subParaTextBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Name = "panel2";
            // 
            // subParaTextBox1
            // 
            resources.ApplyResources(this.subParaTextBox1, "subParaTextBox1");
            this.subParaTextBox1.F1Enable = true;
            this.subParaTextBox1.IdPara = "1291";
            this.subParaTextBox1.IdSubPara = "0";
            this.subParaTextBox1.Name = "subParaTextBox1";
            this.subParaTextBox1.ToolTipEnable = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.SystemColors.Window;
            this.panel3.BackgroundImage = global::Vendor.DriveServiceTool.SE.ZalleZa.Properties.Resource.motor_none;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Name = "panel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            // 
            // motorDataLoader1
            // 
            this.motorDataLoader1.AnyDriveObject = null;
            this.motorDataLoader1.Directory = new string[0];
            // 
            // MotorIdentification
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Motor settings entry";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new Guid("f6c19e7b-5cf2-4cd8-98fd-f114746c347c");
            this.Name = "MotorIdentification";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
