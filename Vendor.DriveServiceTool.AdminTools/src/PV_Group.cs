/*
 * A WinForms panel that edits one group: SetSource copies a tree node and the TB_GroupRow in its
 * Tag into the controls, and TakeData copies the controls back. The event handlers open picker
 * dialogs for the dialog link, GUID, icon and help ID, and mostly change only the controls. The
 * hide checkbox is the exception: it immediately rewrites Hide on related group and parameter rows
 * in the shared view. SetSource must run before TakeData or any handler that reads Group or view,
 * because both stay null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.AdminTools
{
  /// <summary>
  /// Edits one group node and its TB_GroupRow; changes reach the row only through TakeData, except
  /// the icon reset when a new image is picked.
  /// </summary>
  internal class PV_Group : UserControl, IParaViewObject

  {
    #region private variables
    /// <summary>
    /// Node being edited: its Text and ToolTipText hold the name and introduction, and its Tag must
    /// be a TB_GroupRow.
    /// </summary>
    private TreeNode Group;
    /// <summary>
    /// Dataset from SetSource, used for the device-ID plugin lookup and the hide pass; unlike
    /// tB_ParameterView, it is not created by the designer.
    /// </summary>
    private TB_ParameterView view;
    #endregion

    /// <summary>
    /// Set only by the three-argument constructor and only for a non-empty list; otherwise it stays
    /// null and chooseHelpID_button_Click returns early.
    /// </summary>
    List<IHelpResult> HelpIdOverview;

    #region designer variables
    private IContainer components;
    private BindingSource tBParameterViewBindingSource;
    /// <summary>
    /// Designer-created dataset bound to TB_Group through tBParameterViewBindingSource; it is a
    /// different object from the view field.
    /// </summary>
    private TB_ParameterView tB_ParameterView;
    private Label label1;
    private Label label2;
    private TextBox Name_textBox;
    private TextBox Introduction_textBox;
    private TextBox textBox_DialogLinkGuid;
    private Button button_ChooseDialogLink;
    private TextBox textBox_DialogLinkName;
    private Label label4;
    private TextBox GUID_textBox;
    private Button NewGUID_button;
    private Label IconOpened_label;
    private Button IconOpened_button;
    private OpenFileDialog openFileDialog_Bitmaps;
    private CheckBox Icon_checkBox;
    private CheckBox DialogLink_checkBox;
    private TextBox position_textBox;
    private Label label3;
    private CheckBox Hide_checkBox;
    private Label label5;
    private TextBox textBox_HelpID;
    private Button IconTemplate_button;
    /// <summary>
    /// Template icons offered by IconSelector in button_ChooseIcon_Click.
    /// </summary>
    private ImageList imageList1;
    private CheckBox FirstAxis_checkBox;
    private Button chooseHelpID_button;
    #endregion


    #region construction
    /// <summary>
    /// Builds the controls only; without a later SetSource call, Group and view stay null.
    /// </summary>
    public PV_Group()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The chained call builds the controls first, so SetSource can fill them.
    /// </summary>
    public PV_Group(TB_ParameterView View, TreeNode Group) : this()
    {
      SetSource(View, Group);
    }

    public PV_Group(TB_ParameterView View, TreeNode Group, List<IHelpResult> _helpIdOverview) : this(View, Group)
    {
      // The help picker is enabled only for a non-null, non-empty list.
      if ((null != _helpIdOverview) && (0 != _helpIdOverview.Count))
      {
        HelpIdOverview = _helpIdOverview;
        chooseHelpID_button.Enabled = true;
      }
      else chooseHelpID_button.Enabled = false;
    }
    #endregion

    #region Interface IParaViewObject
    public void SetSource(TB_ParameterView View, TreeNode Group)
    {
      view = View;
      this.Group = Group;
      Name_textBox.Text = Group.Text;
      Introduction_textBox.Text = Group.ToolTipText;
      // Any Tag that is not a TB_GroupRow throws InvalidCastException here, before the GUID or
      // dialog fields are filled.
      TB_ParameterView.TB_GroupRow R = (TB_ParameterView.TB_GroupRow)Group.Tag;

      GUID_textBox.Text = R.Guid;
      // An empty DialogGuid means no link.
      DialogLink_checkBox.Checked = R.DialogGuid != "";
      // Set explicitly because CheckedChanged fires only on a change; an unchanged checkbox would
      // leave these controls in their designer state.
      textBox_DialogLinkGuid.Visible = textBox_DialogLinkName.Visible = button_ChooseDialogLink.Visible =
        DialogLink_checkBox.Checked;
      if (DialogLink_checkBox.Checked)
      {
        textBox_DialogLinkGuid.Text = R.DialogGuid;
        try
        {
          // Malformed GUID text throws FormatException; it is handled by the catch below like a
          // failed lookup.
          Guid Gui = new Guid(textBox_DialogLinkGuid.Text);
          // Uses the first plugin definition for the device ID in the first header row.
          IDialogData DialogData =
            BService.Instance.PlugInManager.GetPluginDefinitions(Convert.ToUInt32(View.TB_Header[0].DeviceID))[0].DialogManager
              .Entry
              (Gui);
          textBox_DialogLinkName.Text = DialogData.FullTypeName;
        }
        catch (Exception ex)
        {
          // Only reported; the GUID stays in the text box and TakeData writes it back unchanged.
          BService.Instance.ShowException(new Exception(string.Format(Resource1.Exception_LoadDialogFailed,
            textBox_DialogLinkGuid.Text), ex), this);
        }
      }
      else textBox_DialogLinkGuid.Text = "";
      // Position is shown as text and parsed back with Int32.Parse in TakeData.
      position_textBox.Text = R.Position.ToString();
      try
      {
        // An empty icon string leaves Icon_checkBox and the label as they already are.
        if (R.IconOpened != "")
        {
          IconOpened_label.Image = Vendor.DriveServiceTool.Abstracts.Tools.ConvertHexStringToImage(R.IconOpened);
          Icon_checkBox.Checked = true;
        }
      }
      catch (Exception e) { BService.Instance.MessageCollection.AddWarning(e); }
      // Setting Checked raises Hide_checkBox_CheckedChanged when the value changes, so loading a
      // hidden group also runs the hide pass over related groups and parameters.
      try { Hide_checkBox.Checked = R.Hide; }
      catch { Hide_checkBox.Checked = false; }
      // A null column throws on read for these typed-row properties, so each falls back to a
      // default.
      try { textBox_HelpID.Text = R.HelpId; }
      catch { textBox_HelpID.Text = ""; }
      try { FirstAxis_checkBox.Checked = R.FirstAxisGroup; }
      catch { FirstAxis_checkBox.Checked = false; }
    }
    /// <summary>
    /// Writes the panel back to the node and its row.
    /// </summary>
    public void TakeData()
    {
      Group.Text = Name_textBox.Text;
      Group.ToolTipText = Introduction_textBox.Text;
      // Same cast as in SetSource; edits go straight into the typed row in the shared dataset.
      var r = (TB_ParameterView.TB_GroupRow)Group.Tag;
      if (DialogLink_checkBox.Checked)
      {
        r.DialogGuid = textBox_DialogLinkGuid.Text;
      }
      else r.DialogGuid = "";
      r.Guid = GUID_textBox.Text;
      try
      {
        // A conversion failure only warns and keeps the row's previous icon string.
        if (Icon_checkBox.Checked)
        {
          // The label's image is serialized to a hex string, the form SetSource reads back through
          // ConvertHexStringToImage.
          r.IconOpened = Vendor.DriveServiceTool.Abstracts.Tools.ConvertImageToHexString(IconOpened_label.Image);
        }
        else r.IconOpened = "";
      }
      catch (Exception e) { BService.Instance.MessageCollection.AddWarning(e); }
      // Throws on empty or non-numeric text; name, tooltip, dialog link, GUID and icon are already
      // written by then, while Hide, HelpId and FirstAxisGroup are not.
      r.Position = Int32.Parse(position_textBox.Text);
      r.Hide = Hide_checkBox.Checked;
      r.HelpId = textBox_HelpID.Text;
      r.FirstAxisGroup = FirstAxis_checkBox.Checked;
    }
    #endregion

    #region EventHandler
    /// <summary>
    /// The dialog list comes from the same source as in SetSource: the first plugin definition for
    /// the first header row's device ID. An empty header or plugin list throws and is shown to the
    /// user.
    /// </summary>
    private void button_ChooseDialogLink_Click(object sender, EventArgs e)
    {
      try
      {
        Form_ApplicationList asyncform = new
          Form_ApplicationList(BService.Instance.PlugInManager.GetPluginDefinitions(Convert.ToUInt32(view.TB_Header[0].DeviceID))[0].DialogManager);
        // An empty or invalid GUID leaves nothing preselected.
        try { asyncform.SelectedDialog = new Guid(textBox_DialogLinkGuid.Text); }
        catch { }
        // Only OK changes the fields; any other result keeps the current link.
        if (asyncform.ShowDialog() == DialogResult.OK)
        {
          // OK with no selection removes the link.
          if (asyncform.SelectedData == null)
          {
            textBox_DialogLinkGuid.Text = "";
            textBox_DialogLinkName.Text = "";
          }
          else
          {
            // The text box holds the GUID, which TakeData writes to DialogGuid when
            // DialogLink_checkBox is checked.
            textBox_DialogLinkGuid.Text = asyncform.SelectedDialog.ToString();
            textBox_DialogLinkName.Text = ((IDialogData)asyncform.SelectedData).FullTypeName;
          }
        }
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// GUID_textBox is read-only, so this dialog is the only way to change the GUID. It opens with
    /// the current text and copies back only on OK.
    /// </summary>
    private void NewGUID_button_Click(object sender, EventArgs e)
    {
      NewGuid Form = new NewGuid();
      Form.GuidString = GUID_textBox.Text;
      if (Form.ShowDialog(FindForm()) == DialogResult.OK)
      {
        GUID_textBox.Text = Form.GuidString;
      }

    }

    private void button_ChooseIconFile_Click(object sender, EventArgs e)
    {
      try
      {
        if (openFileDialog_Bitmaps.ShowDialog() == DialogResult.Cancel)
          return;
        // The old image is kept so it can be disposed after the label already shows the new one.
        Image oldImage = IconOpened_label.Image;
        // Copying into a new Bitmap lets the file-backed image be disposed, so Image.FromFile no
        // longer holds the file open.
        using (Image loaded = Image.FromFile(openFileDialog_Bitmaps.FileName))
          IconOpened_label.Image = new Bitmap(loaded);
        // Clearing IconOpened means the stored icon now comes only from TakeData, which re-encodes
        // the label image while Icon_checkBox is checked.
        if (oldImage != null) oldImage.Dispose();
        ((TB_ParameterView.TB_GroupRow)Group.Tag).IconOpened = "";

      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    private void button_ChooseIcon_Click(object sender, EventArgs e)
    {
      try
      {
        // The selector is given the designer image list as its source of templates.
        IconSelector AssignActionForm = new IconSelector(imageList1);
        if (AssignActionForm.ShowDialog(this) == DialogResult.Cancel)
          return;
        // The row string is cleared for the same reason as with a file pick.
        IconOpened_label.Image = AssignActionForm.SelectedImage;
        ((TB_ParameterView.TB_GroupRow)Group.Tag).IconOpened = "";
      }
      catch (Exception ex)
      {
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Icon controls are shown only while the icon is enabled; TakeData clears IconOpened when it
    /// is unchecked.
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      IconTemplate_button.Visible = IconOpened_button.Visible = IconOpened_label.Visible = Icon_checkBox.Checked;
    }

    /// <summary>
    /// This matches the visibility SetSource sets directly, since SetSource cannot rely on this
    /// event firing.
    /// </summary>
    private void DialogLink_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      textBox_DialogLinkGuid.Visible = textBox_DialogLinkName.Visible = button_ChooseDialogLink.Visible =
        DialogLink_checkBox.Checked;

    }

    #endregion
    /// <summary>
    /// Unlike the other fields, the hide flag reaches related group and parameter rows at once,
    /// without waiting for TakeData.
    /// </summary>
    private void Hide_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        Cursor = Cursors.WaitCursor;
        // Relation is tested against the GUID shown, which may differ from the row's until
        // TakeData. An unparsable GUID lands in the outer catch.
        Guid grouG = new Guid(GUID_textBox.Text);
        // Only group rows of the first device row are visited.
        foreach (var r in view.TB_Device[0].GetTB_GroupRows())
          if (AParaDevice.IsRelated(r, grouG))
            r.Hide = Hide_checkBox.Checked;
        // A failure on one parameter is swallowed, so the pass continues with the rest.
        foreach (TB_ParameterView.TB_ParameterRow p in view.TB_Parameter.Rows)
          try
          {
            // Parameters without a group are skipped, including when reading the group throws.
            try { if (null == p.TB_GroupRow)continue; }
            catch { continue; }
            if (AParaDevice.IsRelated(p, grouG))
              p.Hide = Hide_checkBox.Checked;
          }
          catch { }
        // Reset on both paths so the wait cursor never stays.
        Cursor = Cursors.Default;
      }
      catch (Exception ex)
      {
        Cursor = Cursors.Default;
        BService.Instance.ShowException(ex, this);
      }
    }

    /// <summary>
    /// Help IDs can be typed by hand or picked from the list passed to the three-argument
    /// constructor.
    /// </summary>
    private void chooseHelpID_button_Click(object sender, EventArgs e)
    {
      try
      {
        // This repeats the constructor's check; it catches the case where the button is enabled
        // without a list.
        if ((null == HelpIdOverview) || (0 == HelpIdOverview.Count))
          return;
        // The current text is handed to the help list along with the entries.
        Form_HelpList formHelpList = new Form_HelpList(HelpIdOverview, textBox_HelpID.Text);
        if (formHelpList.ShowDialog() == DialogResult.OK)
        {
          string hlpId = formHelpList.selectedId;
          // An empty selection keeps the current help ID.
          if ("" != hlpId)
            textBox_HelpID.Text = hlpId;

        }
      }
      catch (Exception ex)
      {
        // Failures here only add a warning and are not shown as an exception dialog.
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    #region Component Designer generated code
    /// <summary>
    /// Controls and the image list are owned by components or the control tree and are released
    /// through base.Dispose.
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
    /// Event handlers are attached here, before SetSource, so the control values SetSource assigns
    /// can raise them.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV_Group));
      this.tBParameterViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.tB_ParameterView = new Vendor.DriveServiceTool.Abstracts.TB_ParameterView();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.Name_textBox = new System.Windows.Forms.TextBox();
      this.Introduction_textBox = new System.Windows.Forms.TextBox();
      this.textBox_DialogLinkGuid = new System.Windows.Forms.TextBox();
      this.button_ChooseDialogLink = new System.Windows.Forms.Button();
      this.textBox_DialogLinkName = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.GUID_textBox = new System.Windows.Forms.TextBox();
      this.NewGUID_button = new System.Windows.Forms.Button();
      this.IconOpened_label = new System.Windows.Forms.Label();
      this.IconOpened_button = new System.Windows.Forms.Button();
      this.openFileDialog_Bitmaps = new System.Windows.Forms.OpenFileDialog();
      this.Icon_checkBox = new System.Windows.Forms.CheckBox();
      this.DialogLink_checkBox = new System.Windows.Forms.CheckBox();
      this.position_textBox = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.Hide_checkBox = new System.Windows.Forms.CheckBox();
      this.label5 = new System.Windows.Forms.Label();
      this.textBox_HelpID = new System.Windows.Forms.TextBox();
      this.IconTemplate_button = new System.Windows.Forms.Button();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.FirstAxis_checkBox = new System.Windows.Forms.CheckBox();
      this.chooseHelpID_button = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).BeginInit();
      this.SuspendLayout();
      // 
      // tBParameterViewBindingSource
      // 
      this.tBParameterViewBindingSource.DataMember = "TB_Group";
      this.tBParameterViewBindingSource.DataSource = this.tB_ParameterView;
      // 
      // tB_ParameterView
      // 
      this.tB_ParameterView.DataSetName = "TB_ParameterView";
      this.tB_ParameterView.Locale = new System.Globalization.CultureInfo("en-US");
      this.tB_ParameterView.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // Name_textBox
      // 
      resources.ApplyResources(this.Name_textBox, "Name_textBox");
      this.Name_textBox.Name = "Name_textBox";
      // 
      // Introduction_textBox
      // 
      resources.ApplyResources(this.Introduction_textBox, "Introduction_textBox");
      this.Introduction_textBox.Name = "Introduction_textBox";
      // 
      // textBox_DialogLinkGuid
      // 
      resources.ApplyResources(this.textBox_DialogLinkGuid, "textBox_DialogLinkGuid");
      this.textBox_DialogLinkGuid.Name = "textBox_DialogLinkGuid";
      this.textBox_DialogLinkGuid.ReadOnly = true;
      // 
      // button_ChooseDialogLink
      // 
      resources.ApplyResources(this.button_ChooseDialogLink, "button_ChooseDialogLink");
      this.button_ChooseDialogLink.Name = "button_ChooseDialogLink";
      this.button_ChooseDialogLink.UseVisualStyleBackColor = true;
      this.button_ChooseDialogLink.Click += new System.EventHandler(this.button_ChooseDialogLink_Click);
      // 
      // textBox_DialogLinkName
      // 
      resources.ApplyResources(this.textBox_DialogLinkName, "textBox_DialogLinkName");
      this.textBox_DialogLinkName.Name = "textBox_DialogLinkName";
      this.textBox_DialogLinkName.ReadOnly = true;
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // GUID_textBox
      // 
      resources.ApplyResources(this.GUID_textBox, "GUID_textBox");
      this.GUID_textBox.Name = "GUID_textBox";
      this.GUID_textBox.ReadOnly = true;
      // 
      // NewGUID_button
      // 
      resources.ApplyResources(this.NewGUID_button, "NewGUID_button");
      this.NewGUID_button.Name = "NewGUID_button";
      this.NewGUID_button.UseVisualStyleBackColor = true;
      this.NewGUID_button.Click += new System.EventHandler(this.NewGUID_button_Click);
      // 
      // IconOpened_label
      // 
      this.IconOpened_label.BackColor = System.Drawing.SystemColors.Control;
      this.IconOpened_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.IconOpened_label, "IconOpened_label");
      this.IconOpened_label.Name = "IconOpened_label";
      // 
      // IconOpened_button
      // 
      resources.ApplyResources(this.IconOpened_button, "IconOpened_button");
      this.IconOpened_button.Name = "IconOpened_button";
      this.IconOpened_button.UseVisualStyleBackColor = true;
      this.IconOpened_button.Click += new System.EventHandler(this.button_ChooseIconFile_Click);
      // 
      // openFileDialog_Bitmaps
      // 
      this.openFileDialog_Bitmaps.DefaultExt = "bmp";
      resources.ApplyResources(this.openFileDialog_Bitmaps, "openFileDialog_Bitmaps");
      this.openFileDialog_Bitmaps.SupportMultiDottedExtensions = true;
      // 
      // Icon_checkBox
      // 
      resources.ApplyResources(this.Icon_checkBox, "Icon_checkBox");
      this.Icon_checkBox.Name = "Icon_checkBox";
      this.Icon_checkBox.UseVisualStyleBackColor = true;
      this.Icon_checkBox.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // DialogLink_checkBox
      // 
      resources.ApplyResources(this.DialogLink_checkBox, "DialogLink_checkBox");
      this.DialogLink_checkBox.Name = "DialogLink_checkBox";
      this.DialogLink_checkBox.UseVisualStyleBackColor = true;
      this.DialogLink_checkBox.CheckedChanged += new System.EventHandler(this.DialogLink_checkBox_CheckedChanged);
      // 
      // position_textBox
      // 
      resources.ApplyResources(this.position_textBox, "position_textBox");
      this.position_textBox.Name = "position_textBox";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // Hide_checkBox
      // 
      resources.ApplyResources(this.Hide_checkBox, "Hide_checkBox");
      this.Hide_checkBox.Name = "Hide_checkBox";
      this.Hide_checkBox.UseVisualStyleBackColor = true;
      this.Hide_checkBox.CheckedChanged += new System.EventHandler(this.Hide_checkBox_CheckedChanged);
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // textBox_HelpID
      // 
      resources.ApplyResources(this.textBox_HelpID, "textBox_HelpID");
      this.textBox_HelpID.Name = "textBox_HelpID";
      // 
      // IconTemplate_button
      // 
      resources.ApplyResources(this.IconTemplate_button, "IconTemplate_button");
      this.IconTemplate_button.Name = "IconTemplate_button";
      this.IconTemplate_button.UseVisualStyleBackColor = true;
      this.IconTemplate_button.Click += new System.EventHandler(this.button_ChooseIcon_Click);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "Add16.png");
      this.imageList1.Images.SetKeyName(1, "Add161.png");
      this.imageList1.Images.SetKeyName(2, "Add162.png");
      this.imageList1.Images.SetKeyName(3, "Administration_86_16x16.png");
      this.imageList1.Images.SetKeyName(4, "arrange16.bmp");
      this.imageList1.Images.SetKeyName(5, "axis_new_16x16.png");
      this.imageList1.Images.SetKeyName(6, "check.gif");
      this.imageList1.Images.SetKeyName(7, "CheckDevice_16x16.png");
      this.imageList1.Images.SetKeyName(8, "CheckGreen_16x16.png");
      this.imageList1.Images.SetKeyName(9, "del16.png");
      this.imageList1.Images.SetKeyName(10, "DiffNew3Way.gif");
      this.imageList1.Images.SetKeyName(11, "down16.png");
      this.imageList1.Images.SetKeyName(12, "EtherCAT_16x4.png");
      this.imageList1.Images.SetKeyName(13, "Event16.png");
      this.imageList1.Images.SetKeyName(14, "first16.png");
      this.imageList1.Images.SetKeyName(15, "gps-vcs-added.png");
      this.imageList1.Images.SetKeyName(16, "gps-vcs-unknown.png");
      this.imageList1.Images.SetKeyName(17, "gps-vcs-up-to-date.gif");
      this.imageList1.Images.SetKeyName(18, "HistoryUndoneClear_16x16.png");
      this.imageList1.Images.SetKeyName(19, "last16.png");
      this.imageList1.Images.SetKeyName(20, "Lightning_16x16.png");
      this.imageList1.Images.SetKeyName(21, "Limits3_16x16.png");
      this.imageList1.Images.SetKeyName(22, "mileage_counter_16x16.png");
      this.imageList1.Images.SetKeyName(23, "MotionProfile3_16x16.png");
      this.imageList1.Images.SetKeyName(24, "MotionProfile4_16x16.png");
      this.imageList1.Images.SetKeyName(25, "nbComponents.gif");
      this.imageList1.Images.SetKeyName(26, "OszilloskopeSignal_62_16x16.png");
      this.imageList1.Images.SetKeyName(27, "ParameterListView_16x16.png");
      this.imageList1.Images.SetKeyName(28, "pos_down.png");
      this.imageList1.Images.SetKeyName(29, "pos16_first.png");
      this.imageList1.Images.SetKeyName(30, "pos16_last.png");
      this.imageList1.Images.SetKeyName(31, "pos16_up.png");
      this.imageList1.Images.SetKeyName(32, "QuestionMark16.png");
      this.imageList1.Images.SetKeyName(33, "up16.png");
      this.imageList1.Images.SetKeyName(34, "Update16.png");
      this.imageList1.Images.SetKeyName(35, "ViewTable_16x16.png");
      this.imageList1.Images.SetKeyName(36, "MotorAsynchron_black_16x16.png");
      this.imageList1.Images.SetKeyName(37, "MotorLinear_black_16x16.png");
      this.imageList1.Images.SetKeyName(38, "MotorSynchron_black_16x16.png");
      this.imageList1.Images.SetKeyName(39, "Encoder_new_16x16.png");
      this.imageList1.Images.SetKeyName(40, "Encoder_new_black_16x16.png");
      this.imageList1.Images.SetKeyName(41, "Regalbediengeraet_16x16.png");
      // 
      // FirstAxis_checkBox
      // 
      resources.ApplyResources(this.FirstAxis_checkBox, "FirstAxis_checkBox");
      this.FirstAxis_checkBox.Name = "FirstAxis_checkBox";
      this.FirstAxis_checkBox.UseVisualStyleBackColor = true;
      // 
      // chooseHelpID_button
      // 
      resources.ApplyResources(this.chooseHelpID_button, "chooseHelpID_button");
      this.chooseHelpID_button.Name = "chooseHelpID_button";
      this.chooseHelpID_button.UseVisualStyleBackColor = true;
      this.chooseHelpID_button.Click += new System.EventHandler(this.chooseHelpID_button_Click);
      // 
      // PV_Group
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.chooseHelpID_button);
      this.Controls.Add(this.FirstAxis_checkBox);
      this.Controls.Add(this.Hide_checkBox);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.position_textBox);
      this.Controls.Add(this.DialogLink_checkBox);
      this.Controls.Add(this.Icon_checkBox);
      this.Controls.Add(this.IconOpened_label);
      this.Controls.Add(this.NewGUID_button);
      this.Controls.Add(this.GUID_textBox);
      this.Controls.Add(this.IconTemplate_button);
      this.Controls.Add(this.IconOpened_button);
      this.Controls.Add(this.button_ChooseDialogLink);
      this.Controls.Add(this.textBox_DialogLinkName);
      this.Controls.Add(this.textBox_DialogLinkGuid);
      this.Controls.Add(this.Introduction_textBox);
      this.Controls.Add(this.textBox_HelpID);
      this.Controls.Add(this.Name_textBox);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label1);
      this.Name = "PV_Group";
      ((System.ComponentModel.ISupportInitialize)(this.tBParameterViewBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tB_ParameterView)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
