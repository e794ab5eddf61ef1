/*
 * Shows one flow command in a panel and lets the user attach the file or data that command needs.
 * The constructor fills the labels through the device's culture dictionary, then ConfigFlowView
 * adapts the buttons and the open-file dialog to the command kind. The click handlers write their
 * results straight into the shared FlowCommand: FileName, Files for a folder of .pdi files, or
 * DataFileBinary when bytes are read or a new PDI image is built. The file label mirrors the
 * FileName last set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
    public class FlowView_FileActions : UserControl
    {
        /// <summary>
        /// Root folder that both dialogs open in; a file picked from directly inside it has only
        /// its name stored, not its bytes.
        /// </summary>
        private String _baseDirectory;
        /// <summary>
        /// Command being edited; the handlers change it in place, so the caller sees the user's
        /// choice through this same object.
        /// </summary>
        private FlowCommand _flowCommand;

        private IParaDevice _device;
        private ICultureDictionary _dic;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Button c1Button_SelectFirmware;
        private System.Windows.Forms.Label label_FileFirmware;
        private System.Windows.Forms.Label label_Introduction;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button c1ButtonCreatePDI;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public FlowView_FileActions(IParaDevice device, FlowCommand flowCommand, String baseDirectory, Bitmap icon)
        {
            // Controls must exist before the assignments below, and ConfigFlowView runs last so
            // its texts replace the ones loaded from resources.
            InitializeComponent();
            _device = device;
            _dic = device.CultureManager.GetAny(device.CultureManager.GetBestMatching(BService.Instance.UiCulture));
            _baseDirectory = baseDirectory;
            _flowCommand = flowCommand;
            this.label_Name.Text = String.Format("{0} : {1}", _dic.Translate("Name"), _dic.Translate(CommandInfo.CommandDictionary[flowCommand.Command].Name));
            this.label_Introduction.Text = String.Format("{0} : {1}", _dic.Translate("Introduction"), _dic.Translate(CommandInfo.CommandDictionary[flowCommand.Command].Introduction));
            // Keeps the resource text on the label while the command has no file yet.
            if (flowCommand.FileName != null)
            {
                this.label_FileFirmware.Text = flowCommand.FileName;
            }
            this.pictureBox1.Image = icon;
            ConfigFlowView();
        }

        private void ConfigFlowView()
        {
            // Commands not listed keep the resource button text and an unfiltered dialog.
            switch (_flowCommand.Command)
            {
                case CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_FW_UPDATE:
                    this.c1Button_SelectFirmware.Text = this._dic.Translate("Select firmware...");
                    this.openFileDialog1.Title = this._dic.Translate("Select firmware...");
                    this.openFileDialog1.Filter = "Firmware (*.sbi)|*.sbi";
                    break;

                case CommandInfo.LD_UpdateCommand.LD_CMD_DEVICE_BL_UPDATE:
                    this.c1Button_SelectFirmware.Text = this._dic.Translate("Select bootloader...");
                    this.openFileDialog1.Title = this._dic.Translate("Select bootloader...");
                    this.openFileDialog1.Filter = "Bootloader (*.sbi)|*.sbi";
                    break;

                case CommandInfo.LD_UpdateCommand.LD_CMD_FILE_2_DEVICE:
                    // Position für die beiden Bottons neu setzen
                    this.c1ButtonCreatePDI.Left = this.c1Button_SelectFirmware.Left;
                    this.c1ButtonCreatePDI.Width = this.c1Button_SelectFirmware.Width/2;
                    this.c1Button_SelectFirmware.Left = this.c1Button_SelectFirmware.Left + this.c1Button_SelectFirmware.Width/2 + 10;
                    this.c1Button_SelectFirmware.Width = this.c1Button_SelectFirmware.Width/8;
                    this.c1ButtonCreatePDI.Visible = true;
                    
                    c1ButtonCreatePDI.Text = this._dic.Translate("Create PDI file");
                    c1Button_SelectFirmware.Text = this._dic.Translate("..");
                    this.openFileDialog1.Title = this._dic.Translate("To file...");
                    this.openFileDialog1.Filter = "Parameter dataset (*.pdi)|*.pdi";
                    break;

                case CommandInfo.LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE:
                    // Only the text changes here because this command uses the folder dialog, not
                    // the open-file dialog.
                    c1Button_SelectFirmware.Text = "..";
                    break;

                case CommandInfo.LD_UpdateCommand.LD_CMD_DATASETBACKUP:
                    this.c1Button_SelectFirmware.Text = this._dic.Translate("From file...");
                    this.openFileDialog1.Title = this._dic.Translate("From file...");
                    this.openFileDialog1.Filter = "Parameter dataset (*.pdi)|*.pdi";
                    break;

                case CommandInfo.LD_UpdateCommand.LD_CMD_POWERSTAGE_2_DEVICE:
                    this.c1Button_SelectFirmware.Text = this._dic.Translate("Load PowerStage...");
                    this.openFileDialog1.Title = this._dic.Translate("Load PowerStage...");
                    this.openFileDialog1.Filter = "Parameter dataset (*.pdi)|*.pdi";
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Chooses the source by command: a folder of .pdi files, or one file from the open-file
        /// dialog. A cancelled open-file dialog or a name over 64 characters returns before
        /// FileName is touched.
        /// </summary>
        private void c1Button_SelectFirmware_Click(object sender, EventArgs e)
        {
            String filename = null;
            
            // special commands which doesn't have a file to define
            if (_flowCommand.Command == CommandInfo.LD_UpdateCommand.LD_CMD_DATASETBACKUP)
            {
                Form parent = FindParent(this);

                filename = "TODO";
                
                if (filename.Length > 64)
                {
                    MessageBox.Show(this, String.Format(_dic.Translate("Filename is to long! {0} chars are allowed"), 64), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return; // not set filename
                }
                else if (filename == "")
                {
                    return; // not set filename
                }
                else
                {
                    if (!filename.EndsWith(".pdi"))
                    {
                        filename += ".pdi";
                    }
                }
            }
            else if (_flowCommand.Command == CommandInfo.LD_UpdateCommand.LD_CMD_AUTOFILE_2_DEVICE)
            {
                // The list is replaced before the dialog opens, so a cancel leaves it empty;
                // filename stays null on this path, so FileName and the label are cleared at the
                // end.
                _flowCommand.Files = new List<FileInfo>();
                folderBrowserDialog1.SelectedPath = Path.Combine(_baseDirectory, "");
                if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    var directory = new DirectoryInfo(folderBrowserDialog1.SelectedPath);
                    // Only the top level of the chosen folder is searched.
                    var myFile = directory.GetFiles("*.pdi");
                    foreach (var file in myFile)
                    {
                        _flowCommand.Files.Add(file);
                    }
                }   
            }
            else  // regular including some specials (creationg of pdi file)
            {
                // Was File selected?
                openFileDialog1.FileName = "";
                openFileDialog1.InitialDirectory = Path.Combine(_baseDirectory, "");
                if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Only the bare name is kept and length-checked, so exactly 64 characters still
                // passes.
                filename = Path.GetFileName(openFileDialog1.FileName);

                String dirOpenFileDialog = Path.Combine(Path.Combine(_baseDirectory, ""), filename);

                // Is Filename too long?
                if (filename.Length > 64)
                {
                    MessageBox.Show(this, String.Format(_dic.Translate("Filename is to long! {0} chars are allowed"), 64), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // load file into the memory
                if (dirOpenFileDialog != openFileDialog1.FileName)
                {
                    _flowCommand.DataFileBinary = File.ReadAllBytes(openFileDialog1.FileName);
                }
            }
            _flowCommand.FileName = filename;
            this.label_FileFirmware.Text = filename;
        }

        /// <summary>
        /// Walks up the Parent chain until it reaches a Form.
        /// </summary>
        private Form FindParent(FlowView_FileActions flowView_FileActions)
        {
            Control parent = flowView_FileActions.Parent;
            while(!(parent is Form))
            {
                parent = parent.Parent;
            }
            return parent as Form;
        }

        private void c1ButtonCreatePDI_Click(object sender, EventArgs e)
        {
            // The finally block closes the wait message even when building the PDI data throws.
            IWaitMessage waitMessage = BService.Instance.WaitMessage;
            try
            {
                waitMessage.ShowMessage(_dic.Translate("Create PDI file please wait"));
                PdiInfo pdiInfo = new PdiInfo(_device);
                _flowCommand.DataFileBinary = pdiInfo.CreateNewPdiFile();
                // The name is "Dev" followed by the current local date as day-month-year with
                // dashes, then ".pdi".
                _flowCommand.FileName = String.Format("Dev{0}.pdi", DateTime.Now.ToString("dd-MM-yyyy"));
                this.label_FileFirmware.Text = _flowCommand.FileName;
            }
            finally
            {
                waitMessage.Close();
            }

           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, sizes and initial texts come from the control's resource file through
        /// ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowView_FileActions));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label_Name = new System.Windows.Forms.Label();
            this.c1Button_SelectFirmware = new System.Windows.Forms.Button();
            this.label_FileFirmware = new System.Windows.Forms.Label();
            this.label_Introduction = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.c1ButtonCreatePDI = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "TC_FIRM.sbi";
            // 
            // label_Name
            // 
            resources.ApplyResources(this.label_Name, "label_Name");
            this.label_Name.Name = "label_Name";
            // 
            // c1Button_SelectFirmware
            // 
            resources.ApplyResources(this.c1Button_SelectFirmware, "c1Button_SelectFirmware");
            this.c1Button_SelectFirmware.Name = "c1Button_SelectFirmware";
            this.c1Button_SelectFirmware.UseVisualStyleBackColor = true;
            this.c1Button_SelectFirmware.Click += new System.EventHandler(this.c1Button_SelectFirmware_Click);
            // 
            // label_FileFirmware
            // 
            resources.ApplyResources(this.label_FileFirmware, "label_FileFirmware");
            this.label_FileFirmware.Name = "label_FileFirmware";
            // 
            // label_Introduction
            // 
            resources.ApplyResources(this.label_Introduction, "label_Introduction");
            this.label_Introduction.Name = "label_Introduction";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // c1ButtonCreatePDI
            // 
            resources.ApplyResources(this.c1ButtonCreatePDI, "c1ButtonCreatePDI");
            this.c1ButtonCreatePDI.Name = "c1ButtonCreatePDI";
            this.c1ButtonCreatePDI.UseVisualStyleBackColor = true;
            this.c1ButtonCreatePDI.Click += new System.EventHandler(this.c1ButtonCreatePDI_Click);
            // 
            // FlowView_FileActions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1ButtonCreatePDI);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_Introduction);
            this.Controls.Add(this.label_FileFirmware);
            this.Controls.Add(this.c1Button_SelectFirmware);
            this.Controls.Add(this.label_Name);
            this.Name = "FlowView_FileActions";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
