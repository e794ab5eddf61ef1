/*
 * An editor panel for a drive's motor-type and encoder parameters, bound to a parameter set
 * through a ParaView, with a button that runs a commutation detection sequence. The group
 * constructor finds the device and its parameter set, builds the controls, and registers the
 * ParaView. It then sets the text box's enabled state from the first combo box and starts a
 * one-second polling timer through the service's timer controller. Changes in either combo box
 * re-run that enabling rule. The commutation button shows a safety note and a settings dialog,
 * then writes control parameters, polling a state parameter between steps.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification;
using Vendor.DriveServiceTool.Tools.BaseXT.CultureDictionary;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    public class EncoderSelection : SignedAppli
    {
    
    //##### Members #####

        private ITimerController _activateAllowedTimer;
        /// <summary>
        /// Found by searching backward from the group given to the constructor; stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private readonly IParaDevice _device;
        /// <summary>
        /// The first parameter set under the device; the timer tick and the commutation sequence
        /// read and write through it.
        /// </summary>
        private readonly IParaSet _paraSet;
        /// <summary>
        /// Cache filled lazily by Dic; stays null while lookup fails.
        /// </summary>
        private ICultureDictionary _dic;

        private IContainer components;
        private ParaView paraView1;
        private Panel panel1;
        private Label label1;
        private SubParaComboBox subParaComboBox1;
        private Label label2;
        /// <summary>
        /// Enabled or disabled by EncoderSelection_SetButtonGUID according to the value shown in
        /// subParaComboBox1.
        /// </summary>
        private SubParaFullTextBox subParaFullTextBox1;
        private Label label3;
        private SubParaComboBox subParaComboBox2;
        private Label label4;
        /// <summary>
        /// Created in InitializeComponent with a 1000 ms interval but started only through the
        /// controller in Init.
        /// </summary>
        private Timer timer_ActivateAllowedChecker;
        private SubParaOptionButton subParaOptionButton2;
        private SubParaOptionButton subParaOptionButton1;
        private Button buttonComOffset;

        /// <summary>
        /// Resolves the dictionary once, from the device's culture manager, for the best match to
        /// the UI culture, and caches it. If the device is not an ICultureDictionaryClient (the
        /// cast throws), or the lookup fails or yields null, a new BDictionary is returned, nothing
        /// is cached, and the lookup is tried again on the next access.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                try
                {
                    if (_dic == null)
                    {
                        ICultureDictionaryClient client = (ICultureDictionaryClient)_device;
                        _dic = client.CultureManager.GetAny(client.CultureManager.GetBestMatching(((IBaseService)BService.Instance).UiCulture));
                    }
                }
                catch (Exception)
                {
                    return new BDictionary();
                }

                if (_dic == null)
                    return new BDictionary();

                return _dic;
            }
        }
    
        #region Construction

        /// <summary>
        /// Builds only the controls; no device, parameter set, ParaView registration or timer are
        /// set up, because Init is not called.
        /// </summary>
        public EncoderSelection()
        {
            InitializeComponent();
        }

        public EncoderSelection(IDmObject group)
            : base(group)
        {
            // The group must lead to an IParaDevice by backward search; otherwise _device is null
            // and the next line throws.
            _device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;

            // Must run before the ParaView registration and the enabling rule below, since both
            // use controls created here.
            InitializeComponent();
                        
            this.ParaView = paraView1; // Register ParaView for parameter communication
            paraView1.ParentControl = this;
            paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);
            // Sets the text box's initial enabled state from the combo box's current value.
            this.EncoderSelection_SetButtonGUID();
            
            // Runs last so the timer only starts once _paraSet and the ParaView are in place.
            this.Init();
        }

        /// <summary>
        /// Closing and nulling the controller makes the tick handler return at its null check and
        /// keeps its finally block from restarting the timer.
        /// </summary>
        void paraView1_AfterShutDown(IParaView view)
        {
            if (this._activateAllowedTimer != null)
            {
                _activateAllowedTimer.Close();
                _activateAllowedTimer = null;
            }
        }

        /**
		 * for automation
		 */
		public EncoderSelection(String[] args): this(BService.Instance.Project.ChildAt(args[0])) {
		}

        ~EncoderSelection()
        {
        }

        #endregion Construction

        #region Private methods

        
        /// <summary>
        /// Wraps the form timer in a controller from the base service and starts it, then puts
        /// focus on the first combo box.
        /// </summary>
        private void Init()
        {            
            _activateAllowedTimer = BService.Instance.GetTimerController(timer_ActivateAllowedChecker,this );
            _activateAllowedTimer.Start();

            subParaComboBox1.Focus();
        }

        /// <summary>
        /// Converts the combo box's parameter value to int, then disables the text box for 0,
        /// enables it for 1, 2 and 3, and disables it for anything else. Convert.ToInt32 rounds a
        /// double to the nearest integer, with ties going to even, so 1.6 becomes 2 and enables the
        /// box. If reading or converting throws, a warning is added and the box is disabled.
        /// </summary>
        private void EncoderSelection_SetButtonGUID()
        {
            
            if (this.subParaComboBox1 != null)
            {
                try
                {
                    switch (Convert.ToInt32(subParaComboBox1.SubPara.DirectAsDouble))
                    {
                        case (int)Mot_Type_value.OFF:
                            this.subParaFullTextBox1.Enabled = false;
                            break;
                        case (int)Mot_Type_value.PSM:
                            try
                            {
                                this.subParaFullTextBox1.Enabled = true;

                            }
                            catch (Exception ex)
                            {
                                ex.Message.ToString();

                            }
                            break;
                        case (int)Mot_Type_value.ASM:

                            try
                            {
                                this.subParaFullTextBox1.Enabled = true;

                            }
                            catch (Exception ex)
                            {
                                ex.Message.ToString();
                            }
                            break;
                            
                      
                        // Has no member in Mot_Type_value but enables the text box like 1 and 2.
                        case 3:

                            try
                            {
                                this.subParaFullTextBox1.Enabled = true;

                            }
                            catch (Exception er)
                            {
                                er.Message.ToString();
                            }break;

                            
                        default:
                            this.subParaFullTextBox1.Enabled = false;
                                break;
                    }
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex);
                    this.subParaFullTextBox1.Enabled = false;
                }
            }
        }

        #endregion Private methods
        #region Parameter

        /// <summary>
        /// Parameter numbers read by the timer tick through _paraSet.Parameter.
        /// </summary>
        public enum ParameterList
            {
            
                MPRO_INPUT_STATE = 121,
                MOT_Type=1290,
                
                

            }

        #endregion
        #region Parameter

        /// <summary>
        /// Values compared with the combo box value in EncoderSelection_SetButtonGUID.
        /// </summary>
        public enum Mot_Type_value
        {
            OFF=0,
            PSM=1,
            ASM=2,
            

        }

        #endregion

        private void subParaComboBox1_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            this.EncoderSelection_SetButtonGUID();
        }

        private void subParaComboBox2_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            this.EncoderSelection_SetButtonGUID();
        }

        private void subParaComboBox3_AfterSubParaValueChanged(IParaEditControl ParameterControl, object OldValue, object NewValue)
        {
            this.EncoderSelection_SetButtonGUID();
        }

        /// <summary>
        /// Vetoes the automatic function through RetVal when the global user level is below 1 and
        /// tells the user why.
        /// </summary>
        private void AutomaticFunctionButton1_CheckUserLevel(object obj, EventArgs ea)
        {           
            if (BService.Instance.GlobalUserLevel < 1)
            {
                (obj as SubParaAutomaticFunctionButton).RetVal = false;

                MessageBox.Show((BService.Instance as IRegisterService).MainForm,
                    Dic.Translate("to start manual mode you have to be at least in user level \"fitter\"!"),
                   GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                return;
            }            
        }

        /// <summary>
        /// Any dialog result other than OK vetoes the function through RetVal; the dialog is
        /// disposed afterwards.
        /// </summary>
        private void AutomaticFunctionButton1_ShowSecurityDialog(object obj, EventArgs ea)
        {
            SecurityNote securityNote = new SecurityNote((BService.Instance as IRegisterService).MainForm);

            if (securityNote.ShowDialog() != DialogResult.OK)
                (obj as SubParaAutomaticFunctionButton).RetVal = false;    
            securityNote.Dispose();
        }

        private void AutomaticFunctionButton1_Success(object obj, EventArgs ea)
        {
            this.ShowSuccessMessageBox();
        }

        private void AutomaticFunctionButton1_Fail(object obj, EventArgs ea)
        {
            this.ShowFailMessageBox();
        }

        /// <summary>
        /// Shows a modal dialog owned by the containing form and disposes it once closed.
        /// </summary>
        private void ShowSuccessMessageBox()
        {
            OKCancelDialog oKCancelDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Note,
                GeneralRessources.Text.CalculationSuccessful, 
                GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false,
                Images.Info32x32);
            oKCancelDialog.ShowDialog(this.FindForm());
            oKCancelDialog.Dispose();
        }

        private void ShowFailMessageBox()
        {
            OKCancelDialog oKCancelDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution,
                GeneralRessources.Text.CalculationNotSuccessful,
                GeneralRessources.Text.OK, true, GeneralRessources.Text.Cancel, false,
                Images.Info32x32);
            oKCancelDialog.ShowDialog(this.FindForm());
            oKCancelDialog.Dispose();
        }
        /// <summary>
        /// Stops the controller before reading so ticks do not overlap; if the controller is gone
        /// or Stop returns false, it returns without restarting. The finally block restarts it even
        /// after an exception, which is shown through ShowException.
        /// </summary>
        private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
        {
            if ((_activateAllowedTimer == null) || !_activateAllowedTimer.Stop())
                return;

            try
            {
               
                // Index 0 selects the first sub-parameter of each parameter.
                UInt32 Actionselection = Convert.ToUInt32(_paraSet.Parameter((uint)EncoderSelection.ParameterList.MPRO_INPUT_STATE)[0].DirectAsDouble);
                Int32 TypeOfMotor = Convert.ToInt32(_paraSet.Parameter((uint)EncoderSelection.ParameterList.MOT_Type)[0].DirectAsDouble);

            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            finally
            {
                if (_activateAllowedTimer != null)
                    _activateAllowedTimer.Start();
            }
        }

        private void subParaOptionButton1_Load(object sender, System.EventArgs e)
        {

        }

        private void subParaAutomaticFunctionButton1_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Runs commutation detection in steps: safety note, settings dialog, switch the selection
        /// parameter to 2, wait for state 3, set bit 4 of the control word, wait for state 5, clear
        /// that bit, then write back the saved selection.
        /// </summary>
        private void buttonComOffset_Click(object sender, EventArgs e)
        {
            
            SecurityNote securityNote = new SecurityNote(this, Dic.Translate("to do the commutation detection the following preconditions have to be fulfilled:\r\n- the encoder for motor commutation is configured correctly\r\n- an optional brake is lifted when control is active"),
                Dic.Translate("attention! \r\nread following safety instructions carefully!"));
            // Cancelling here aborts before any parameter is written.
            if (securityNote.ShowDialog(this) != DialogResult.OK)
                return;

            // config
            CommutationSettings commutationSettings = new CommutationSettings(null, null, _device as SmartEnergyKernel.SmartEnergy
            );


            if( commutationSettings.ShowDialog(this) != DialogResult.OK )
                return;

            // start commutation 
                ((IBaseService)BService.Instance).WaitMessage.ShowMessage("Please wait...");
                // The finally block closes the wait message on every exit, including timeouts and
                // exceptions.
                try
                {
                    double control = _paraSet.Parameter(ParaID.MOTMPRO_PARA_CTRL)[0].DirectAsDouble;
                    double motorSelect = _paraSet.Parameter(ParaID.MOTMPRO_CTRL_SEL)[0].DirectAsDouble;

                    // set commutation mode
                    _paraSet.Parameter(ParaID.MOTMPRO_CTRL_SEL)[0].DirectAsDouble = 2;
                    var actState = _paraSet.Parameter(ParaID.MOTMPRO_DRVCOM_ACTSTATE);
                    // Polls up to 300 times at 100 ms intervals, about 30 seconds, blocking the UI
                    // thread, until the state parameter reads 3; n reaching 0 means timeout.
                    int n = 300;
                    while( actState[0].DirectAsUnsigned != 3u && n > 0 )
                    {
                        n--;
                        System.Threading.Thread.Sleep(100);
                    }
                    if (n <= 0)
                    {
                        MessageBox.Show(Dic.Translate("Timeout reached for parameter ActState"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // start activate fold1 motor commutation
                    _paraSet.Parameter(ParaID.MOTMPRO_PARA_CTRL)[0].DirectAsUnsigned |= 4;
                    // Second wait with the same 30-second budget, this time for state 5 after bit
                    // 4 has been set.
                    n = 300;
                    while (actState[0].DirectAsUnsigned != 5u && n > 0)
                    {
                        n--;
                        System.Threading.Thread.Sleep(100);
                    }
                    if (n <= 0)
                    {
                        MessageBox.Show(Dic.Translate("Timeout reached for parameter ActState"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // reset fold1 bit
                    var val = (int)_paraSet.Parameter(ParaID.MOTMPRO_PARA_CTRL)[0].DirectAsUnsigned;
                    const int fold1= 4;
                    val &= ~fold1;
                    _paraSet.Parameter(ParaID.MOTMPRO_PARA_CTRL)[0].DirectAsUnsigned = (uint)val;

                    // reset motor changes
                    _paraSet.Parameter(ParaID.MOTMPRO_CTRL_SEL)[0].DirectAsDouble = motorSelect;
                }
                finally
                {
                    ((IBaseService)BService.Instance).WaitMessage.Close();
                }

        }

        /// <summary>
        /// Disposing components also disposes the timer, since the timer was created with that
        /// container.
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
        /// Builds the controls and applies localized layout from resources. subParaComboBox1 and
        /// subParaOptionButton1 bind the same parameter id, as do subParaComboBox2 and
        /// subParaOptionButton2. Only the two combo boxes are wired to the enabling rule.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncoderSelection));
            this.paraView1 = new ParaView();
            this.panel1 = new Panel();
            this.buttonComOffset = new Button();
            this.subParaOptionButton2 = new SubParaOptionButton();
            this.subParaOptionButton1 = new SubParaOptionButton();
            this.subParaComboBox2 = new SubParaComboBox();
            this.label4 = new Label();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.label3 = new Label();
            this.subParaComboBox1 = new SubParaComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.timer_ActivateAllowedChecker = new Timer(this.components);
            this.panel1.SuspendLayout();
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
            this.panel1.Controls.Add(this.buttonComOffset);
            this.panel1.Controls.Add(this.subParaOptionButton2);
            this.panel1.Controls.Add(this.subParaOptionButton1);
            this.panel1.Controls.Add(this.subParaComboBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.subParaFullTextBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.subParaComboBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Name = "panel1";
            // 
            // buttonComOffset
            // 
            resources.ApplyResources(this.buttonComOffset, "buttonComOffset");
            this.buttonComOffset.Name = "buttonComOffset";
            this.buttonComOffset.UseVisualStyleBackColor = true;
            this.buttonComOffset.Click += new System.EventHandler(this.buttonComOffset_Click);
            // 
            // subParaOptionButton2
            // 
            resources.ApplyResources(this.subParaOptionButton2, "subParaOptionButton2");
            this.subParaOptionButton2.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton2.F1Enable = true;
            this.subParaOptionButton2.IdPara = "1382";
            this.subParaOptionButton2.IdSubPara = "0";
            this.subParaOptionButton2.Name = "subParaOptionButton2";
            this.subParaOptionButton2.ToolTipEnable = true;
            // 
            // subParaOptionButton1
            // 
            resources.ApplyResources(this.subParaOptionButton1, "subParaOptionButton1");
            this.subParaOptionButton1.BackColor = System.Drawing.SystemColors.Control;
            this.subParaOptionButton1.F1Enable = true;
            this.subParaOptionButton1.IdPara = "1381";
            this.subParaOptionButton1.IdSubPara = "0";
            this.subParaOptionButton1.Name = "subParaOptionButton1";
            this.subParaOptionButton1.ToolTipEnable = true;
            this.subParaOptionButton1.Load += new System.EventHandler(this.subParaOptionButton1_Load);
            // 
            // subParaComboBox2
            // 
            resources.ApplyResources(this.subParaComboBox2, "subParaComboBox2");
            this.subParaComboBox2.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox2.ComboBox.AccessibleDescription");
            this.subParaComboBox2.ComboBox.AccessibleName = resources.GetString("subParaComboBox2.ComboBox.AccessibleName");
            this.subParaComboBox2.ComboBox.Anchor = ((AnchorStyles)(resources.GetObject("subParaComboBox2.ComboBox.Anchor")));
            this.subParaComboBox2.ComboBox.BackgroundImage = ((Image)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImage")));
            this.subParaComboBox2.ComboBox.BackgroundImageLayout = ((ImageLayout)(resources.GetObject("subParaComboBox2.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox2.ComboBox.Dock = ((DockStyle)(resources.GetObject("subParaComboBox2.ComboBox.Dock")));
            this.subParaComboBox2.ComboBox.FlatStyle = ((FlatStyle)(resources.GetObject("subParaComboBox2.ComboBox.FlatStyle")));
            this.subParaComboBox2.ComboBox.Font = ((Font)(resources.GetObject("subParaComboBox2.ComboBox.Font")));
            this.subParaComboBox2.ComboBox.FormattingEnabled = true;
            this.subParaComboBox2.ComboBox.ImeMode = ((ImeMode)(resources.GetObject("subParaComboBox2.ComboBox.ImeMode")));
            this.subParaComboBox2.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox2.ComboBox.IntegralHeight")));
            this.subParaComboBox2.ComboBox.Location = ((Point)(resources.GetObject("subParaComboBox2.ComboBox.Location")));
            this.subParaComboBox2.ComboBox.Margin = ((Padding)(resources.GetObject("subParaComboBox2.ComboBox.Margin")));
            this.subParaComboBox2.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxDropDownItems")));
            this.subParaComboBox2.ComboBox.MaximumSize = ((Size)(resources.GetObject("subParaComboBox2.ComboBox.MaximumSize")));
            this.subParaComboBox2.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox2.ComboBox.MaxLength")));
            this.subParaComboBox2.ComboBox.Name = "comboBox1";
            this.subParaComboBox2.ComboBox.RightToLeft = ((RightToLeft)(resources.GetObject("subParaComboBox2.ComboBox.RightToLeft")));
            this.subParaComboBox2.ComboBox.Size = ((Size)(resources.GetObject("subParaComboBox2.ComboBox.Size")));
            this.subParaComboBox2.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox2.ComboBox.TabIndex")));
            this.subParaComboBox2.F1Enable = true;
            this.subParaComboBox2.IdPara = "1382";
            this.subParaComboBox2.IdSubPara = "0";
            this.subParaComboBox2.Name = "subParaComboBox2";
            this.subParaComboBox2.ToolTipEnable = true;
            this.subParaComboBox2.AfterSubParaValueChanged += new SubParaChangedHandler(this.subParaComboBox2_AfterSubParaValueChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.AutoEllipsis = true;
            this.label4.Name = "label4";
            // 
            // subParaFullTextBox1
            // 
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.F1Enable = true;
            this.subParaFullTextBox1.IdPara = "1259";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.AccessibleDescription = resources.GetString("subParaFullTextBox1.TextBox.AccessibleDescription");
            this.subParaFullTextBox1.TextBox.AccessibleName = resources.GetString("subParaFullTextBox1.TextBox.AccessibleName");
            this.subParaFullTextBox1.TextBox.Anchor = ((AnchorStyles)(resources.GetObject("subParaFullTextBox1.TextBox.Anchor")));
            this.subParaFullTextBox1.TextBox.BackgroundImage = ((Image)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImage")));
            this.subParaFullTextBox1.TextBox.BackgroundImageLayout = ((ImageLayout)(resources.GetObject("subParaFullTextBox1.TextBox.BackgroundImageLayout")));
            this.subParaFullTextBox1.TextBox.Dock = ((DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Font = ((Font)(resources.GetObject("subParaFullTextBox1.TextBox.Font")));
            this.subParaFullTextBox1.TextBox.ImeMode = ((ImeMode)(resources.GetObject("subParaFullTextBox1.TextBox.ImeMode")));
            this.subParaFullTextBox1.TextBox.Location = ((Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Margin = ((Padding)(resources.GetObject("subParaFullTextBox1.TextBox.Margin")));
            this.subParaFullTextBox1.TextBox.MaximumSize = ((Size)(resources.GetObject("subParaFullTextBox1.TextBox.MaximumSize")));
            this.subParaFullTextBox1.TextBox.MaxLength = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.MaxLength")));
            this.subParaFullTextBox1.TextBox.Multiline = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.Multiline")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.PasswordChar = ((char)(resources.GetObject("subParaFullTextBox1.TextBox.PasswordChar")));
            this.subParaFullTextBox1.TextBox.RightToLeft = ((RightToLeft)(resources.GetObject("subParaFullTextBox1.TextBox.RightToLeft")));
            this.subParaFullTextBox1.TextBox.ScrollBars = ((ScrollBars)(resources.GetObject("subParaFullTextBox1.TextBox.ScrollBars")));
            this.subParaFullTextBox1.TextBox.Size = ((Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.TextBox.WordWrap = ((bool)(resources.GetObject("subParaFullTextBox1.TextBox.WordWrap")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.AutoEllipsis = true;
            this.label3.Name = "label3";
            // 
            // subParaComboBox1
            // 
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.ComboBox.AccessibleDescription = resources.GetString("subParaComboBox1.ComboBox.AccessibleDescription");
            this.subParaComboBox1.ComboBox.AccessibleName = resources.GetString("subParaComboBox1.ComboBox.AccessibleName");
            this.subParaComboBox1.ComboBox.Anchor = ((AnchorStyles)(resources.GetObject("subParaComboBox1.ComboBox.Anchor")));
            this.subParaComboBox1.ComboBox.BackgroundImage = ((Image)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImage")));
            this.subParaComboBox1.ComboBox.BackgroundImageLayout = ((ImageLayout)(resources.GetObject("subParaComboBox1.ComboBox.BackgroundImageLayout")));
            this.subParaComboBox1.ComboBox.Dock = ((DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FlatStyle = ((FlatStyle)(resources.GetObject("subParaComboBox1.ComboBox.FlatStyle")));
            this.subParaComboBox1.ComboBox.Font = ((Font)(resources.GetObject("subParaComboBox1.ComboBox.Font")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.ImeMode = ((ImeMode)(resources.GetObject("subParaComboBox1.ComboBox.ImeMode")));
            this.subParaComboBox1.ComboBox.IntegralHeight = ((bool)(resources.GetObject("subParaComboBox1.ComboBox.IntegralHeight")));
            this.subParaComboBox1.ComboBox.Location = ((Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Margin = ((Padding)(resources.GetObject("subParaComboBox1.ComboBox.Margin")));
            this.subParaComboBox1.ComboBox.MaxDropDownItems = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxDropDownItems")));
            this.subParaComboBox1.ComboBox.MaximumSize = ((Size)(resources.GetObject("subParaComboBox1.ComboBox.MaximumSize")));
            this.subParaComboBox1.ComboBox.MaxLength = ((int)(resources.GetObject("subParaComboBox1.ComboBox.MaxLength")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.RightToLeft = ((RightToLeft)(resources.GetObject("subParaComboBox1.ComboBox.RightToLeft")));
            this.subParaComboBox1.ComboBox.Size = ((Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            this.subParaComboBox1.IdPara = "1381";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            this.subParaComboBox1.AfterSubParaValueChanged += new SubParaChangedHandler(this.subParaComboBox1_AfterSubParaValueChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.AutoEllipsis = true;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.AutoEllipsis = true;
            this.label1.Name = "label1";
            // 
            // timer_ActivateAllowedChecker
            // 
            this.timer_ActivateAllowedChecker.Interval = 1000;
            this.timer_ActivateAllowedChecker.Tick += new System.EventHandler(this.timer_ActivateAllowedChecker_Tick);
            // 
            // EncoderSelection
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Encoder selection entry";
            this.DesignedBy = "Jane Doe";
            this.DesignedFor = "SmartEnergy";
            this.Guid = new System.Guid("c8aab390-f237-487b-932e-99526a52918c");
            this.Name = "EncoderSelection";
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        // ----------------------------------------------------------------------
    }
}
