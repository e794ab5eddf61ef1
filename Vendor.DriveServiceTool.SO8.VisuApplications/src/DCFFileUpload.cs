/*
 * Copies a device configuration (DCF) from the drive into a local text file, chunk by chunk, by
 * polling a control parameter. The start button checks that no upload is running, writes a mode
 * value to the file parameter, then calls StartUploadSequence. That sets the control parameter to
 * 2, opens the target file and starts a timer. Each tick runs SingleUploadSequence, which writes a
 * chunk whenever the device reports 1 and sets 2 again to request the next. It stops on 0 or -1.
 * The writer, the timer controller and the Line counter are shared by all of these methods, and
 * StopUpload or view shutdown releases them.
 */
#region Using Directives

using System;
using System.Resources;
using System.IO;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using System.Windows.Forms;

#endregion

namespace Vendor.DriveServiceTool.SO8.VisuApplications
{
  /// <summary>
  /// Application class for uploading the DCF file from the device
  /// </summary>
  public class DCFFileUpload : SignedAppli
  {
    #region Properties

    /// <summary>
    /// Set only by the group constructor, from the nearest IParaDevice above the group.
    /// </summary>
    private IParaDevice device;
    private IParaSet paraSet;
    /// <summary>
    /// Open only while an upload runs; every path that ends an upload closes it and sets it back to
    /// null.
    /// </summary>
    private StreamWriter writer;
    /// <summary>
    /// Wraps timer1; created on the first upload and reused by later ones.
    /// </summary>
    private ITimerController statusTimer;
    /// <summary>
    /// Number of chunks written in the current upload, read and written through Line.
    /// </summary>
    private int line;

    private string EdsFileDefaultDir
    {
      get { return BService.Instance.Directories.DirDocuments_DeviceSettings; }
    }

    private string EdsFileDefaultName
    {
      get
      {
        // Searches upward from the parameter set for the owning device; its text id and software
        // version form the name, e.g. "X_1.0.DCF" before ConvertToFileName adapts it.
        IParaDevice d = this.ParaSet.SearchBackward(typeof(IParaDevice)) as IParaDevice;

        return BService.Instance.Directories.ConvertToFileName(string.Format("{0}_{1}.DCF", d.TextId, d.SwVersionString));

      }

    }

    private string EdsFileDefaultPath
    {
      get { return System.IO.Path.Combine(EdsFileDefaultDir, EdsFileDefaultName); }
    }
    private int Line
    {
      get
      {
        try
        {
          return this.line;
        }
        catch
        {
          return 0;
        }
      }
      // The setter also switches the panel: any value above zero locks file selection and start
      // and shows stop, the counter and the progress bar; zero or less restores the idle layout.
      set
      {
        this.line = value;

        if (value > 0)
        {
          button_SelectFile.Enabled = button_StartUpload.Enabled = false;

          button_StopUpload.Visible = label_Line.Visible = label_LineText.Visible = true;

          progressBar1.Visible = true;

          label_Line.Text = value.ToString();
        }
        else
        {
          button_SelectFile.Enabled = button_StartUpload.Enabled = true;

          button_StopUpload.Visible = label_Line.Visible = label_LineText.Visible = false;

          progressBar1.Visible = false;
        }
      }
    }

    private bool gif
    {
      get { return BService.Instance.GlobalUserLevel >= 3u; }
    }
    #endregion

    #region Enums, Structs

    /// <summary>
    /// Enum des Paralist
    /// </summary>
    public enum ParameterList
    {
      COM_CFG_File = 2009,			// COM.CFG.File
      /// <summary>
      /// Read at indices 0 and 1 for each chunk; the two strings are concatenated into one write.
      /// </summary>
      COM_CAN_EDS_StrPtr = 2063,
      /// <summary>
      /// Upload handshake state as handled below: -1 error, 0 finished or idle, 1 chunk ready, 2
      /// uploading or waiting for the device.
      /// </summary>
      COM_CAN_EDSCtrl = 2064,

    }
    #endregion

    #region Constructors

    /// <summary>
    /// Primary constructor, called by the commandlist in menu/toolbar definition.
    /// </summary>
    public DCFFileUpload()
    {
      this.Guid = new System.Guid("{AD41C835-1D9E-4d41-A1C5-0861568AB4CE}");
      base.Description = "DCF file uploader";
      base.DesignedBy = "John Example";
      base.DesignedFor = "ServoOne";

      this.InitializeComponent();
    }

    /// <summary>
    /// Additional constructor, called by CreateAppli if the instance 
    /// shall open an existing group-linked document.
    /// </summary>
    /// <param name="group">The instance must be linked to this group.</param>
    public DCFFileUpload(IDmObject group)
      : base(group)
    {
      // Requires an IParaDevice above the group and an IParaSet below it; both lookups use "as",
      // so a missing object surfaces as a null dereference here.
      this.device = group.SearchBackward(typeof(IParaDevice)) as IParaDevice;
      this.paraSet = this.device.SearchFirst(typeof(IParaSet)) as IParaSet;

      // The primary constructor only builds the controls; this path also wires the parameter view
      // and the file defaults.
      this.init();
    }

    /// <summary>
    /// Additional constructor, called with the path of the linked group.
    /// </summary>
    /// <param name="args">The first entry names the group.</param>
    public DCFFileUpload(System.String[] args)
      : this(BService.Instance.Project.ChildAt(args[0]))
    {
    }
    #endregion
    #region Private methods

    private void init()
    {
      try
      {
        this.InitializeComponent();

        this.ParaView = this.paraView1;
        this.paraView1.ParentControl = this;

        this.paraView1.AfterShutDown += new IParaViewHandler(paraView1_AfterShutDown);

        //
        // --- Init for EDS files ---
        //
        this.saveFileDialog1.InitialDirectory = EdsFileDefaultDir;
        this.saveFileDialog1.FileName = this.EdsFileDefaultName;

        this.textBox1.Text = EdsFileDefaultPath;
      }
      catch (System.Exception ex)
      {
        // Any failure during setup is logged and the application closes itself instead of staying
        // half initialised.
        BService.Instance.MessageCollection.AddWarning(ex);

        try
        {
          base.Close();
        }
        catch (System.Exception ex1)
        {
          BService.Instance.MessageCollection.AddWarning(ex1);
        }
      }
    }

    /// <summary>
    /// Releases the timer and the file when the parameter view shuts down, so an upload in progress
    /// does not keep polling or hold the file open.
    /// </summary>
    private void paraView1_AfterShutDown(IParaView view)
    {
      if (this.statusTimer != null)
      {
        this.statusTimer.Close();
        this.statusTimer = null;
      }

      if (this.writer != null)
      {
        this.writer.Close();
        this.writer = null;
      }
    }




    #endregion

    #region eventhandling

    #region EDS

    private void button_SelectFile_Click(object sender, System.EventArgs e)
    {
      try
      {
        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          textBox1.Text = saveFileDialog1.FileName;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    private void button_StartUpload_Click(object sender, System.EventArgs e)
    {
      try
      {
        long connectionState = ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].DirectAsInt;
        // Only state 2 blocks a new start; -1, 0, 1 and unknown values fall through and a new
        // upload begins.
        switch (connectionState)
        {
          case -1: // Error
            break;
          case 0:
            break;
          case 1:
            break;
          case 2: // Uploading
            MessageBox.Show(this.FindForm(), Resource1.DCF_Info_TryAgainLater, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        bool changesEnbaled = false;
        // Change detection is switched off around the direct write and restored in the finally
        // block, even if the write throws.
        if (ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled == true)
        {
          ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled = false;
          changesEnbaled = true;
        }

        try
        {
          ParaSet.Parameter((uint)ParameterList.COM_CFG_File)[0].DirectAsInt = 21; // EDSLogIntoDeviceWithVLNodeId
        }
        finally
        {
          if (changesEnbaled == true)
            ParaSet.Parameter((uint)ParameterList.COM_CFG_File)[0].com.ParameterChangesDetectionEnabled = true;
        }

        StartUploadSequence();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);

        // Any failure here, including one rethrown from StartUploadSequence when the file cannot
        // be created, ends in the same try-later note.
        MessageBox.Show(FindForm(), Resource1.DCF_Info_TryAgainLater, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void button_StopUpload_Click(object sender, System.EventArgs e)
    {
      this.StopUpload();
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      try
      {
        // The tick continues only if Stop reports success; otherwise it returns early and the
        // writer check below is skipped.
        if (statusTimer.Stop())
        {
          // The timer is restarted only when SingleUploadSequence returns true, so error,
          // completion and unknown states leave polling stopped.
          if (SingleUploadSequence())
            statusTimer.Start();
        }
        else
        {
          return;
        }

      }
      catch (Exception ex)
      {
        // After an exception, polling goes on only if ProceedException returns true.
        statusTimer.Enabled = BService.Instance.ProceedException(ex, this);
      }

      try
      {
        // Once polling has stopped, the file is closed here. This covers the error state, which
        // does not call StopUpload itself.
        if (statusTimer.Enabled == false && writer != null)
        {
          writer.Close();
          writer = null;
        }

      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    private void StartUploadSequence()
    {
      // Resets the counter and returns the panel to its idle layout before a new run.
      Line = 0;

      if (writer != null)
      {
        writer.Close();
        writer = null;
      }

      try
      {
        bool changesEnabled = false;
        if (ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled == true)
        {
          ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled = false;
          changesEnabled = true;
        }

        try
        {
          // Setting 2 asks the device to start sending. If this fails, the catch below shows a
          // note and no file is created.
          ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].DirectAsInt = 2; // ConnectionUploading
        }
        finally
        {
          if (changesEnabled == true)
            ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled = true;
        }
      }
      catch
      {
        MessageBox.Show(this.FindForm(), Resource1.DCF_Info_TryAgainLater, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }

      try
      {
        // File.CreateText creates or overwrites the path in the text box.
        writer = File.CreateText(textBox1.Text);
      }
      catch
      {
        // StopUpload resets the device state to 0 before the exception is rethrown to the start
        // handler.
        StopUpload();
        throw;
      }

      if (statusTimer == null)
        statusTimer = BService.Instance.GetTimerController(timer1, this);
      statusTimer.Start();
    }

    /// <summary>
    /// Handles one poll step and returns true when a chunk was written and the next one was
    /// requested. State 2 means the device is still busy, so it returns true without writing, and
    /// polling continues.
    /// </summary>
    private bool SingleUploadSequence()
    {
      long connectionState = ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].DirectAsInt;

      switch (connectionState)
      {
        case -1: // Error
          MessageBox.Show(this.FindForm(), Resource1.DCF_Error_General, GeneralRessources.Text.Caption_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        case 2:
          return true;
        case 1:
          // Chunks are written as received with Write, so any line breaks come from the device
          // strings themselves.
          writer.Write(ParaSet.Parameter((uint)ParameterList.COM_CAN_EDS_StrPtr)[0].DirectAsString + ParaSet.Parameter((uint)ParameterList.COM_CAN_EDS_StrPtr)[1].DirectAsString);
          // The first chunk moves Line from 0 to 1, which switches the panel into its busy layout;
          // after three chunks the label shows 3.
          this.Line++;

          bool changesEnbaled = false;
          if (ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled == true)
          {
            ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled = false;
            changesEnbaled = true;
          }

          try
          {
            // Writing 2 acknowledges the chunk just stored and requests the next one.
            ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].DirectAsInt = 2;
          }
          finally
          {
            if (changesEnbaled == true)
              ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].com.ParameterChangesDetectionEnabled = true;
          }

          return true;
        case 0:
          // State 0 means the transfer ended: StopUpload closes the file before the completion
          // note appears.
          StopUpload();
          MessageBox.Show(this.FindForm(), Resource1.DCF_Info_UploadReady, GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
          break;
      }
      // Reached for state 0 and for any value not listed, so polling stops.
      return false;
    }

    private void StopUpload()
    {
      try
      {
        // Resetting the device state comes first, and its failures are ignored so that the local
        // cleanup below still runs.
        ParaSet.Parameter((uint)ParameterList.COM_CAN_EDSCtrl)[0].DirectAsInt = 0;
      }
      catch { }

      try
      {
        if (statusTimer != null)
          statusTimer.Stop();

        if (writer != null)
        {
          writer.Close();
          writer = null;
        }
        // Restores the idle panel: start and file selection enabled, stop button and counter
        // hidden.
        Line = 0;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }
    #endregion

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DCFFileUpload));
      this.paraView1 = new ParaControlLibrary.ParaView();
      this.panel1 = new System.Windows.Forms.Panel();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.label_Line = new System.Windows.Forms.Label();
      this.label_LineText = new System.Windows.Forms.Label();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.button_SelectFile = new System.Windows.Forms.Button();
      this.button_StopUpload = new System.Windows.Forms.Button();
      this.button_StartUpload = new System.Windows.Forms.Button();
      this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // paraView1
      // 
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = null;
      resources.ApplyResources(this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.progressBar1);
      this.panel1.Controls.Add(this.label_Line);
      this.panel1.Controls.Add(this.label_LineText);
      this.panel1.Controls.Add(this.textBox1);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.button_SelectFile);
      this.panel1.Controls.Add(this.button_StopUpload);
      this.panel1.Controls.Add(this.button_StartUpload);
      this.panel1.Name = "panel1";
      // 
      // progressBar1
      // 
      resources.ApplyResources(this.progressBar1, "progressBar1");
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      // 
      // label_Line
      // 
      resources.ApplyResources(this.label_Line, "label_Line");
      this.label_Line.Name = "label_Line";
      // 
      // label_LineText
      // 
      this.label_LineText.AutoEllipsis = true;
      resources.ApplyResources(this.label_LineText, "label_LineText");
      this.label_LineText.Name = "label_LineText";
      // 
      // textBox1
      // 
      resources.ApplyResources(this.textBox1, "textBox1");
      this.textBox1.Name = "textBox1";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // button_SelectFile
      // 
      this.button_SelectFile.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.button_SelectFile, "button_SelectFile");
      this.button_SelectFile.Name = "button_SelectFile";
      this.button_SelectFile.UseVisualStyleBackColor = false;
      this.button_SelectFile.Click += new System.EventHandler(this.button_SelectFile_Click);
      // 
      // button_StopUpload
      // 
      this.button_StopUpload.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.button_StopUpload, "button_StopUpload");
      this.button_StopUpload.Name = "button_StopUpload";
      this.button_StopUpload.UseVisualStyleBackColor = false;
      this.button_StopUpload.Click += new System.EventHandler(this.button_StopUpload_Click);
      // 
      // button_StartUpload
      // 
      this.button_StartUpload.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.button_StartUpload, "button_StartUpload");
      this.button_StartUpload.Name = "button_StartUpload";
      this.button_StartUpload.UseVisualStyleBackColor = false;
      this.button_StartUpload.Click += new System.EventHandler(this.button_StartUpload_Click);
      // 
      // saveFileDialog1
      // 
      this.saveFileDialog1.DefaultExt = "DCF";
      resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
      // 
      // timer1
      // 
      this.timer1.Interval = 50;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // DCFFileUpload
      // 
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.paraView1);
      this.Description = "DCF file uploader";
      this.DesignedBy = "John Example";
      this.DesignedFor = "ServoOne";
      this.Guid = new System.Guid("ad41c835-1d9e-4d41-a1c5-0861568ab4ce");
      this.Name = "DCFFileUpload";
      resources.ApplyResources(this, "$this");
      this.Controls.SetChildIndex(this.paraView1, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Label label_Line;
    private System.Windows.Forms.Label label_LineText;
    /// <summary>
    /// Its text is the target path opened at start; it is filled from the default path or the save
    /// dialog.
    /// </summary>
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button button_SelectFile;
    private System.Windows.Forms.Button button_StopUpload;
    private System.Windows.Forms.Button button_StartUpload;
    private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    /// <summary>
    /// Polls every 50 ms through statusTimer while an upload runs.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
  }
}
