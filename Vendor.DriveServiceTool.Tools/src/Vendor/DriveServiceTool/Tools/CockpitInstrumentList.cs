/*
 * A WinForms dialog that edits an ordered array of cockpit instrument definitions against the
 * parameter set of the device found from the linked object. The list view shows one row per
 * instrument, and each row's Tag is the instrument object itself; every rebuild adds rows in array
 * order, so row i matches instrumentsList[i], and the add, delete, move and reset handlers rely on
 * that. Selecting a row copies the instrument into the tab pages. Deselecting it, including the
 * forced deselect in the OK handler, parses the controls and writes them back into the instrument
 * with the same GUID. The limit and alarm handlers keep dependent boxes in step and can pull
 * values from device parameters, while the decimal-settings handlers rebuild an example value and
 * are muted by the initializing flag during SetValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.Tools
{
  /// <summary>
  /// List of all available cockpit instruments.
  /// </summary>
  public class CockpitInstrumentList : Form
  {
    /// <summary>
    /// Object the dialog was opened for; GetActualDevice searches backward from it for the owning
    /// IParaDevice.
    /// </summary>
    IDmObject LinkObject;
    /// <summary>
    /// Device found from LinkObject; null when the search finds no IParaDevice, and GetParaSet then
    /// throws out of the constructor.
    /// </summary>
    IParaDevice device;
    /// <summary>
    /// First IParaSet under device; CheckParameterAvailable and CreateExampleString read parameter
    /// values and units from it.
    /// </summary>
    IParaSet paraSet;
    /// <summary>
    /// The edited instrument array, public so the result can be read after the dialog closes. Add,
    /// delete, move and reset assign a new array (or the default one) to this field, so the array
    /// passed to the constructor does not see those changes. Field edits, however, are written into
    /// the instrument objects themselves, which that array also holds.
    /// </summary>
    public CockpitInstrument_type[] instrumentsList;
    /// <summary>
    /// Array shown by the default button; it is assigned to instrumentsList by reference, not
    /// copied.
    /// </summary>
    public CockpitInstrument_type[] defaultInstrumentsList;
    /// <summary>
    /// Instrument of the most recently selected row; null until the first selection and not cleared
    /// on deselect, so the dialogs and CreateExampleString keep using it until another row is
    /// selected.
    /// </summary>
    public CockpitInstrument_type actualInstrument;
    /// <summary>
    /// Only the decimal-settings handlers check this flag; the limit and alarm handlers still run
    /// while the selection handler and SetValues fill the controls.
    /// </summary>
    bool initializing; // used to avoid execution of event handling functions
    /// <summary>
    /// These four flags mirror the limit and alarm check boxes and radio buttons; their handlers
    /// set them and then recompute which boxes are enabled. All start false, which the two Handle
    /// methods treat as parameter mode without any derived minimum or low alarm.
    /// </summary>
    bool minIsNegativeMax;
    bool minMaxAbsValue;
    bool alarmLowIsNegativeHigh;
    bool alarmAbsValue;
    /// <summary>
    /// Number-format settings of the selected instrument: loaded from it on selection, changed by
    /// the decimal-settings handlers, and copied back into it on deselection. The factor starts at
    /// 1, which leaves the example value unchanged.
    /// </summary>
    bool standardSetting;
    bool thousandsSeparator;
    bool userUnitSelect;
    string userUnitText = "";
    double userFactor = 1;

    public bool MinIsNegativeMax
    {
      get { return minIsNegativeMax; }
      set { minIsNegativeMax = value; }
    }

    public bool MinMaxAbsValue
    {
      get { return minMaxAbsValue; }
      set { minMaxAbsValue = value; }
    }

    public bool AlarmLowIsNegativeHigh
    {
      get { return alarmLowIsNegativeHigh; }
      set { alarmLowIsNegativeHigh = value; }
    }

    public bool AlarmAbsValue
    {
      get { return alarmAbsValue; }
      set { alarmAbsValue = value; }
    }

    public bool StandardSetting
    {
      get { return standardSetting; }
      set { standardSetting = value; }
    }

    public bool ThousandsSeparator
    {
      get { return thousandsSeparator; }
      set { thousandsSeparator = value; }
    }

    public bool UserUnitSelect
    {
      get { return userUnitSelect; }
      set { userUnitSelect = value; }
    }
    public string UserUnitText
    {
      get { return userUnitText; }
      set { userUnitText = value; }
    }
    /// <summary>
    /// Set from the selected instrument and by factor_textBox_TextChanged once the text parses;
    /// CreateExampleString reads the factor text box directly instead of this value.
    /// </summary>
    public double Factor
    {
      get { return userFactor; }
      set { userFactor = value; }
    }

    #region Windows member
    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and the null check in
    /// Dispose skips it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    #endregion
    /// <summary>
    /// Builds the controls only; the lists, device and paraSet stay null. The other constructor
    /// chains to this one so the controls exist before init fills them.
    /// </summary>
    public CockpitInstrumentList()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="_list">currently existing list of cockpit entries</param>
    /// <param name="_LinkObject">device</param>
    public CockpitInstrumentList(CockpitInstrument_type[] _list, IDmObject _LinkObject, CockpitInstrument_type[] _defaultList)
      : this()
    {
      this.instrumentsList = _list;
      this.defaultInstrumentsList = _defaultList;
      LinkObject = _LinkObject;
      // Order matters: GetParaSet searches under device, so GetActualDevice must run first; init
      // only needs the list, which is already stored.
      GetActualDevice();
      GetParaSet();
      init();
    }

    /// <summary>
    /// Fills the list view with one full-width column and one row per instrument, then shows the
    /// first tab and disables the delete button. A null list leaves the view without a column or
    /// rows.
    /// </summary>
    private void init()
    {
      if (this.instrumentsList != null)
      {
        // calculating the width of the ListView Column
        int width = listView1.Size.Width - SystemInformation.VerticalScrollBarWidth;
        // Leaves room for the vertical scroll bar and the border. Example: a 200-pixel view with a
        // 17-pixel scroll bar and a Fixed3D border gets a 179-pixel column; any border style other
        // than the two listed subtracts nothing.
        switch (listView1.BorderStyle)
        {
          case BorderStyle.FixedSingle:
            {
              width -= 2;
              break;
            }
          case BorderStyle.Fixed3D:
            {
              width -= 4;
              break;
            }
        }

        listView1.View = View.Details;

        // first defining the column
        ColumnHeader newColumn = new ColumnHeader();
        newColumn.Text = "Cockpit instruments";
        newColumn.Name = "col1";
        newColumn.Width = width;
        this.listView1.Columns.Add(newColumn);

        // check language
        String uiLanguageISO = BService.Instance.UiCulture.TwoLetterISOLanguageName;

        // Rows are added in array order, so row index i matches instrumentsList[i]; the move and
        // delete handlers depend on that.
        foreach (CockpitInstrument_type item in instrumentsList)
        {
          ListViewItem lvItem;
          String translatedText = BService.Instance.Project.CultureManager.Translate(item.InstrumentTextNative,
                                                                                BService.Instance.UiCulture);
          // A translation that differs from the native text wins. When the culture manager returns
          // the native text unchanged, a German UI shows InstrumentText and every other language
          // shows InstrumentTextNative.
          if (!(translatedText.Equals(item.InstrumentTextNative)))
          {
            lvItem = new ListViewItem(translatedText);
          }

          // the english text has to be used
          else
          {
            if (uiLanguageISO.Equals("de"))
            {
              lvItem = new ListViewItem(item.InstrumentText);
            }
            else
            {
              lvItem = new ListViewItem(item.InstrumentTextNative);
            }
          }
          // The Tag is the instrument object itself, so the selection handler reads and writes the
          // same object the array holds.
          lvItem.Tag = item;
          this.listView1.Items.Add(lvItem);
        }

        // initial settings
        tabControl1.SelectedIndex = 0;

        // Nothing is selected yet; the selection handler enables the button once a row is
        // selected.
        delete_button.Enabled = false;
      }
    }

    /// <summary>
    /// Search the last device, on which this tool is running
    /// </summary>
    private void GetActualDevice()
    {
      // The as cast yields null when the found object is not an IParaDevice.
      device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
    }

    /// <summary>
    /// Search the pare set of the device
    /// </summary>
    private void GetParaSet()
    {
      // Throws NullReferenceException when device is null, and that exception leaves the
      // constructor.
      paraSet = (device.SearchFirst(typeof(IParaSet))) as IParaSet;
    }

    /// <summary>
    /// OK button pushed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void OK_button_Click(object sender, EventArgs e)
    {
      try
      {
        // When validation fails, or the user chooses to keep the dialog open from its warning, the
        // form stays open and nothing is written back.
        if (!CheckEntriesValid())
        {
          return;
        }
        
        // looking for all selected items
        foreach (ListViewItem item in this.listView1.SelectedItems)
        {
          // deselect item
          item.Selected = false;
        }

        // The deselect loop above raises ItemSelectionChanged with IsSelected false, which copies
        // the controls into the selected instrument; this must happen before the result is set and
        // the form closes, or the last edits would not reach the instrument.
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Wired to FormClosing but empty, so it never cancels a close.
    /// </summary>
    private void CockpitInstrumentList_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// Cancel button pushed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void cancel_button_Click(object sender, EventArgs e)
    {
      try
      {
        // Edits already copied into instrument objects by earlier deselections stay in those
        // objects; cancelling only reports DialogResult.Cancel.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Event shows new instrument values
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
      try
      {
        // Select branch copies every field of the tagged instrument into the controls; the
        // deselect branch writes the controls back into it.
        if (e.IsSelected)
        {
          actualInstrument = e.Item.Tag as CockpitInstrument_type;

          headline_label.Text = actualInstrument.InstrumentText;
          parameterId_textBox.Text = actualInstrument.ParameterId;
          subParameterId_textBox.Text = actualInstrument.SubParameterId;
          text_textBox.Text = actualInstrument.InstrumentText;
          textNative_textBox.Text = actualInstrument.InstrumentTextNative;
          analog_checkBox.Checked = actualInstrument.DrawInstrument;
          threeD_checkBox.Checked = actualInstrument.Draw3D;
          showInstrument_checkBox.Checked = actualInstrument.ShowInstrument;
          // Infinite limits are shown with the culture's infinity symbol, so they parse back.
          maximum_textBox.Text = actualInstrument.Maximum.ToString();
          // Setting maximum_textBox above raises maximum_textBox_TextChanged, which, under the
          // previous instrument's flag, may already have written a negated maximum here; this line
          // overwrites it. The alarm pair below behaves the same way.
          minimum_textBox.Text = actualInstrument.Minimum.ToString();
          alarmHighValue_textBox.Text = actualInstrument.AlarmHighValue.ToString();
          alarmLowValue_textBox.Text = actualInstrument.AlarmLowValue.ToString();

          parameterAlarmHigh_textBox.Text = actualInstrument.ParaId_AlarmHigh.ToString();
          subParameterAlarmHigh_textBox.Text = actualInstrument.SubParaId_AlarmHigh.ToString();
          parameterAlarmLow_textBox.Text = actualInstrument.ParaId_AlarmLow.ToString();
          subParameterAlarmLow_textBox.Text = actualInstrument.SubParaId_AlarmLow.ToString();
          parameterMax_textBox.Text = actualInstrument.ParaId_Max.ToString();
          subParameterMax_textBox.Text = actualInstrument.SubParaId_Max.ToString();
          parameterMin_textBox.Text = actualInstrument.ParaId_Min.ToString();
          subParameterMin_textBox.Text = actualInstrument.SubParaId_Min.ToString();
          // Assigning these check boxes and radio buttons raises their CheckedChanged handlers
          // whenever the state actually changes. Those call HandleMinMaxValueControls or
          // HandleLowHighValueControls, which may replace the limit and alarm texts set above with
          // device parameter values.
          minIsNegativeMax_checkBox.Checked = actualInstrument.MinIsNegativeMaximum;
          alarmLowIsNegativeHighValue_checkBox.Checked = actualInstrument.AlarmLowValueIsNegativeAlarmHighValue;
          alarmParameter_radioButton.Checked = actualInstrument.AlarmParameterSelected;
          alarmAbsValue_radioButton.Checked = !actualInstrument.AlarmParameterSelected;
          minMaxParameter_radioButton.Checked = actualInstrument.MinMaxParameterSelected;
          minMaxAbsValue_radioButton.Checked = !actualInstrument.MinMaxParameterSelected;
          // These go through the properties, not the controls; SetValues then pushes them into the
          // decimal-settings controls while initializing is set.
          StandardSetting = actualInstrument.StandardSetting;
          ThousandsSeparator = actualInstrument.ThousandsSeparator;
          UserUnitSelect = actualInstrument.UserUnitSelect;
          UserUnitText = actualInstrument.UserUnitText;
          Factor = actualInstrument.Factor;
          SetValues();
        }
        else
        { // deselected item
          // find changes
          CockpitInstrument_type changedInstrument = e.Item.Tag as CockpitInstrument_type;

          // Matches by GUID rather than by row index. The controls must still show this
          // instrument's values here, since they are read back as its new values.
          for (int i = 0; i < instrumentsList.Length; i++)
          {
            if (changedInstrument.InstrumentGUID.Equals(instrumentsList[i].InstrumentGUID))
            {
              // A bad parameter id is logged and skipped: the ids keep their old values and the
              // remaining fields are still written.
              try
              {
                instrumentsList[i].ParaId = UInt32.Parse(parameterId_textBox.Text);
                instrumentsList[i].ParameterId = parameterId_textBox.Text;
                instrumentsList[i].SubParameterId = subParameterId_textBox.Text;
              }
              catch (Exception ex)
              {
                string debugString = ex.Message;
                BService.Instance.MessageCollection.AddWarning("unknown parameter: " + "" + string.Format("{0}", parameterId_textBox.Text));
              }
              instrumentsList[i].ShowInstrument = showInstrument_checkBox.Checked;
              instrumentsList[i].InstrumentText = text_textBox.Text;
              instrumentsList[i].InstrumentTextNative = textNative_textBox.Text;
              instrumentsList[i].DrawInstrument = analog_checkBox.Checked;
              instrumentsList[i].Draw3D = threeD_checkBox.Checked;
              // Unlike the id block, these parses are not guarded locally. The first failure jumps
              // to the outer catch, leaving that field and all later ones unchanged and skipping
              // the button updates below.
              instrumentsList[i].Maximum = double.Parse(maximum_textBox.Text);
              instrumentsList[i].Minimum = double.Parse(minimum_textBox.Text);
              instrumentsList[i].MinIsNegativeMaximum = minIsNegativeMax_checkBox.Checked;
              instrumentsList[i].AlarmHighValue = double.Parse(alarmHighValue_textBox.Text);
              instrumentsList[i].AlarmLowValue = double.Parse(alarmLowValue_textBox.Text);
              instrumentsList[i].AlarmLowValueIsNegativeAlarmHighValue = alarmLowIsNegativeHighValue_checkBox.Checked;
              instrumentsList[i].ParaId_AlarmHigh = int.Parse(parameterAlarmHigh_textBox.Text);
              instrumentsList[i].SubParaId_AlarmHigh = int.Parse(subParameterAlarmHigh_textBox.Text);
              instrumentsList[i].ParaId_AlarmLow = int.Parse(parameterAlarmLow_textBox.Text);
              instrumentsList[i].SubParaId_AlarmLow = int.Parse(subParameterAlarmLow_textBox.Text);
              instrumentsList[i].AlarmParameterSelected = alarmParameter_radioButton.Checked;
              instrumentsList[i].ParaId_Max = int.Parse(parameterMax_textBox.Text);
              instrumentsList[i].SubParaId_Max = int.Parse(subParameterMax_textBox.Text);
              instrumentsList[i].ParaId_Min = int.Parse(parameterMin_textBox.Text);
              instrumentsList[i].SubParaId_Min = int.Parse(subParameterMin_textBox.Text);
              instrumentsList[i].MinMaxParameterSelected = minMaxParameter_radioButton.Checked;
              instrumentsList[i].StandardSetting = StandardSetting;
              instrumentsList[i].ThousandsSeparator = ThousandsSeparator;
              instrumentsList[i].UserUnitSelect = UserUnitSelect;
              instrumentsList[i].UserUnitText = UserUnitText;
              instrumentsList[i].Factor = Factor;
            }
          }
        }

        // enable/disable delete button
        if (this.listView1.SelectedItems.Count > 0)
        {
          delete_button.Enabled = true;
        }
        else
        {
          delete_button.Enabled = false;
        }

        // enable/disable up/down buttons
        ListView.SelectedIndexCollection indices = this.listView1.SelectedIndices;
        // The up and down states are only recomputed for a single selection; with nothing selected
        // they keep their last state. Example: the first of three rows enables only down, and the
        // last enables only up.
        if (indices.Count == 1)
        {
          int actualIndex = indices[0];
          if (actualIndex > 0)
            up_button.Enabled = true;
          else
            up_button.Enabled = false;

          if (actualIndex < this.listView1.Items.Count - 1)
            down_button.Enabled = true;
          else
            down_button.Enabled = false;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// check if the selected parameter is available on the device
    /// </summary>
    /// <param name="_paraId">Parameter Id</param>
    /// <param name="_subParaId">Subparameter Id</param>
    /// <param name="_subParameter">Subparameter object</param>
    /// <returns>is sub parameter available</returns>
    private Boolean CheckParameterAvailable(string _paraId, string _subParaId, string _controlText, ref ISubPara _subParameter)
    {
      // A blank parameter or subparameter id, or a parameter id of "-1", means no parameter is
      // linked: the method returns false without a warning or dialog.
      if ((_paraId.Equals("")) || (_paraId.Equals("-1")) || (_subParaId.Equals("")))
      {
        _subParameter = null;
        return false;
      }

      ISubPara subParameter = null;
      bool available = false;
      try
      {
        // Any exception from parsing the ids as UInt32 or from the lookup is logged; _subParameter
        // then keeps the caller's value.
        subParameter = paraSet.Parameter(UInt32.Parse(_paraId))[UInt32.Parse(_subParaId)];
        _subParameter = subParameter;
        available = true;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }

      // Each failed lookup also shows a message naming the instrument, with the control text and
      // the ids formatted as text, two spaces, parameter id, a hyphen and the bracketed
      // subparameter id; the callers here pass an empty control text.
      if (!available)
      {
        // show a cancel dialog
        OKCancelDialog dlg = new OKCancelDialog(
                                  String.Format("Instrument: '{0}'", this.actualInstrument.InstrumentText),
                                  GeneralRessources.Text.ParameterNotValidOnDeviceText(
                                              String.Format("{0}  {1}-[{2}]", 
                                                            _controlText, _paraId, _subParaId)
                                                        ),
                                  GeneralRessources.Text.OK,
                                  true,
                                  "",
                                  false,
                                  Images.Achtung_32x32);
        dlg.ShowDialog(this.FindForm());
      }

      // True only when both ids parsed and the lookup returned without throwing.
      return available;
    }

    /// <summary>
    /// Only the OK button calls this. False keeps the form open; true lets it close.
    /// </summary>
    bool CheckEntriesValid()
    {
      bool retValue = true;
      try
      {
        // The limits are checked only when analog_checkBox is ticked; otherwise any text passes,
        // even text that is not a number.
        if (analog_checkBox.Checked)
        {
          double maxValue = double.Parse(maximum_textBox.Text);
          double minValue = double.Parse(minimum_textBox.Text);
          double highAlarmValue = double.Parse(alarmHighValue_textBox.Text);
          double lowAlarmValue = double.Parse(alarmLowValue_textBox.Text);
          string errorText = "";
          // Each failing check replaces errorText, so the dialog names only the last one. Example:
          // max 10, min 0, alarm high 12, alarm low -1 fails the high-over-maximum check and then
          // the low-below-minimum check, and only the second message is shown.
          if (maxValue < minValue)
          {
            errorText = String.Format(GeneralRessources.Text.MaximumBelowMinimum, maxValue, minValue);
          }
          if (highAlarmValue < lowAlarmValue)
          {
            errorText = String.Format(GeneralRessources.Text.HighAlarmBelowLowAlarm, highAlarmValue, lowAlarmValue);
          }
          if (maxValue < highAlarmValue)
          {
            errorText = String.Format(GeneralRessources.Text.HighAlarmOverMaximum, highAlarmValue, maxValue);
          }
          if (lowAlarmValue < minValue)
          {
            errorText = String.Format(GeneralRessources.Text.LowAlarmBelowMinimum, lowAlarmValue, minValue);
          }
          if (errorText != "")
          {
            OKCancelDialog dlg = new OKCancelDialog(
                                      String.Format("Instrument: '{0}'", this.actualInstrument.InstrumentText),
                                      errorText,
                                      GeneralRessources.Text.OK,
                                      true,
                                      GeneralRessources.Text.CloseAnyway,
                                      true,
                                      false,
                                      Images.Achtung_32x32);
            // The first button returns OK and keeps the dialog open; the second, close anyway,
            // returns true at once, so the OK handler proceeds with these limits.
            if (dlg.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
              retValue = false;
            }
            else
            {
              return retValue;
            }
          }
        }
      }
      catch (Exception ex)
      {
        // A parse failure in the text boxes is logged, and the method returns false, so the form
        // stays open.
        BService.Instance.MessageCollection.AddWarning(ex);
        retValue = false;
      }
      return retValue;
    }

    /// <summary>
    /// min is negative max check box value changed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void minIsNegativeMax_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Stores the flag before HandleMinMaxValueControls, which reads it through the property.
        this.MinIsNegativeMax = minIsNegativeMax_checkBox.Checked;
        HandleMinMaxValueControls();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the min max is parameter radio button has changed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void minMaxAbsParameterValue_radioButton_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Both min/max radio buttons share this handler, so a switch can run it for each button;
        // it reads the absolute-value button rather than the sender, so every run takes its mode
        // from the same control.
        this.MinMaxAbsValue = minMaxAbsValue_radioButton.Checked;
        HandleMinMaxValueControls();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// max value has changed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void maximum_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Keeps the minimum as the textual negation of the maximum while typing: "25" gives "-25".
        // Nothing is parsed here.
        if (this.MinIsNegativeMax)
        {
          this.minimum_textBox.Text = "-" + this.maximum_textBox.Text;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// handling the min/max controls enable/disable stuff
    /// </summary>
    private void HandleMinMaxValueControls()
    {
      // Absolute mode enables the value boxes and parameter mode the id boxes; with min equal to
      // minus max, both minimum inputs are disabled because the minimum is derived.
      this.maximum_textBox.Enabled = this.MinMaxAbsValue;
      this.minimum_textBox.Enabled = this.MinMaxAbsValue && !this.MinIsNegativeMax;
      this.parameterMax_textBox.Enabled = !this.MinMaxAbsValue;
      this.subParameterMax_textBox.Enabled = !this.MinMaxAbsValue;
      this.parameterMin_textBox.Enabled = !this.MinMaxAbsValue && !this.MinIsNegativeMax;
      this.subParameterMin_textBox.Enabled = !this.MinMaxAbsValue && !this.MinIsNegativeMax;

      if (!this.MinMaxAbsValue)
      {
        // get parameter values to show them
        ISubPara maxPara = null;
        ISubPara minPara = null;
        double max = 1.0;
        double min = 0.0;

        // Starts from 1 and 0, then keeps any finite value already typed; text that is not a
        // number makes double.Parse throw to the calling handler's catch.
        if (this.maximum_textBox.Text != "" && Double.Parse(this.maximum_textBox.Text) != Double.NegativeInfinity
                                            && Double.Parse(this.maximum_textBox.Text) != Double.PositiveInfinity)
        {
          max = double.Parse(this.maximum_textBox.Text);
        }
        if (this.minimum_textBox.Text != "" && Double.Parse(this.minimum_textBox.Text) != Double.NegativeInfinity
                                            && Double.Parse(this.minimum_textBox.Text) != Double.PositiveInfinity)
        {
          min = double.Parse(this.minimum_textBox.Text);
        }

        // A linked parameter that is found overrides the typed maximum with its current value; a
        // failed lookup shows the warning dialog from CheckParameterAvailable.
        if (CheckParameterAvailable(this.parameterMax_textBox.Text, this.subParameterMax_textBox.Text, "", ref maxPara))
        {
          max = maxPara.AsDouble;
        }
        // Example: a linked maximum reading 250 with min equal to minus max gives max 250 and min
        // -250, and the minimum parameter is not looked up.
        if (this.MinIsNegativeMax)
        {
          min = -1.0 * max;
        }
        else if (CheckParameterAvailable(this.parameterMin_textBox.Text, this.subParameterMin_textBox.Text, "", ref minPara))
        {
          min = minPara.AsDouble;
        }

        // Writing the maximum raises maximum_textBox_TextChanged, which may set a negated copy;
        // the next line overwrites the minimum either way.
        this.maximum_textBox.Text = max.ToString();
        this.minimum_textBox.Text = min.ToString();
      }
      else
      { // absolut values in use
        // In absolute mode only the derived minimum is rebuilt from the maximum text; typed values
        // are otherwise left as they are.
        if (this.MinIsNegativeMax)
        {
          this.minimum_textBox.Text = "-" + this.maximum_textBox.Text;
        }
      }
    }

    /// <summary>
    /// alarm low value is negative alarm high value check box value changed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void alarmLowIsNegativeHighValue_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Stores the flag before HandleLowHighValueControls reads it.
        this.AlarmLowIsNegativeHigh = alarmLowIsNegativeHighValue_checkBox.Checked;
        HandleLowHighValueControls();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the alarm abs is parameter radio button has changed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void alarmAbsParameterValue_radioButton_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Shared by both alarm radio buttons; like the min/max pair, it reads the absolute-value
        // button, not the sender.
        this.AlarmAbsValue = alarmAbsValue_radioButton.Checked;
        HandleLowHighValueControls();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// alarm high value has changed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void alarmHighValue_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Same behaviour as maximum_textBox_TextChanged for the alarm pair: "5" gives "-5" while
        // the flag is set.
        if (this.AlarmLowIsNegativeHigh)
        {
          this.alarmLowValue_textBox.Text = "-" + this.alarmHighValue_textBox.Text;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// handling the alarm controls enable/disable stuff
    /// </summary>
    private void HandleLowHighValueControls()
    {
      // Same enable rules as HandleMinMaxValueControls, applied to the alarm boxes.
      this.alarmHighValue_textBox.Enabled = this.AlarmAbsValue;
      this.alarmLowValue_textBox.Enabled = this.AlarmAbsValue && !this.AlarmLowIsNegativeHigh;
      this.parameterAlarmHigh_textBox.Enabled = !this.AlarmAbsValue;
      this.subParameterAlarmHigh_textBox.Enabled = !this.AlarmAbsValue;
      this.parameterAlarmLow_textBox.Enabled = !this.AlarmAbsValue && !this.AlarmLowIsNegativeHigh;
      this.subParameterAlarmLow_textBox.Enabled = !this.AlarmAbsValue && !this.AlarmLowIsNegativeHigh;

      // Parameter mode: defaults of 1 and 0, then finite typed values, then the current values of
      // linked parameters.
      if (!this.AlarmAbsValue)
      {
        // get parameter values to show them
        ISubPara highPara = null;
        ISubPara lowPara = null;
        double high = 1.0;
        double low = 0.0;

        if (this.alarmHighValue_textBox.Text != "" && Double.Parse(this.alarmHighValue_textBox.Text) != Double.NegativeInfinity
                                            && Double.Parse(this.alarmHighValue_textBox.Text) != Double.PositiveInfinity)
        {
          high = double.Parse(this.alarmHighValue_textBox.Text);
        }
        if (this.alarmLowValue_textBox.Text != "" && Double.Parse(this.alarmLowValue_textBox.Text) != Double.NegativeInfinity
                                            && Double.Parse(this.alarmLowValue_textBox.Text) != Double.PositiveInfinity)
        {
          low = double.Parse(this.alarmLowValue_textBox.Text);
        }

        if (CheckParameterAvailable(this.parameterAlarmHigh_textBox.Text, this.subParameterAlarmHigh_textBox.Text, "", ref highPara))
        {
          high = highPara.AsDouble;
        }
        // With the flag set, low is the negated high and the low parameter is not looked up.
        if (this.AlarmLowIsNegativeHigh)
        {
          low = -1.0 * high;
        }
        else if (CheckParameterAvailable(this.parameterAlarmLow_textBox.Text, this.subParameterAlarmLow_textBox.Text, "", ref lowPara))
        {
          low = lowPara.AsDouble;
        }

        // Writing the high text raises alarmHighValue_textBox_TextChanged; the low text is
        // overwritten right after.
        this.alarmHighValue_textBox.Text = high.ToString();
        this.alarmLowValue_textBox.Text = low.ToString();
      }
      else
      { // absolut values in use
        // Absolute mode only refreshes the derived low text.
        if (this.AlarmLowIsNegativeHigh)
        {
          this.alarmLowValue_textBox.Text = "-" + this.alarmHighValue_textBox.Text;
        }
      }
    }

    /// <summary>
    /// Show actual values
    /// </summary>
    public void SetValues()
    {
      // Set before writing the controls so their handlers do not store each value again and
      // rebuild the example once per control.
      initializing = true;
      // radio buttons: standard or user defined
      standard_radioButton.Checked = StandardSetting;
      userDefines_radioButton.Checked = !StandardSetting;
      // thousands separator check box
      thousandsSeparator_checkBox.Checked = ThousandsSeparator;
      // user unit check box
      unit_checkBox.Checked = UserUnitSelect;
      unit_textBox.Text = UserUnitText;
      // factor
      factor_textBox.Text = userFactor.ToString();

      // Enable states are set directly because the handlers that normally set them are muted.
      userDefined_panel.Enabled = !StandardSetting;
      unit_textBox.Enabled = UserUnitSelect;
      factor_label.Enabled = UserUnitSelect;
      factor_textBox.Enabled = UserUnitSelect;

      // create example string
      try
      {
        CreateExampleString();
      }
      finally
      {
        // Cleared in finally so an exception from CreateExampleString, for example with no
        // instrument selected, does not leave the decimal handlers muted.
        initializing = false;
      }
    }

    /// <summary>
    /// Create an example string for value representation
    /// </summary>
    private void CreateExampleString()
    {
      // Looks up the selected instrument's linked parameter twice, once for the value and once for
      // the unit; a null actualInstrument or a SubParameterId that does not parse throws to the
      // caller.
      double value = (paraSet.Parameter(actualInstrument.ParaId))[UInt32.Parse(actualInstrument.SubParameterId)].AsDouble;
      string unit = (paraSet.Parameter(actualInstrument.ParaId))[UInt32.Parse(actualInstrument.SubParameterId)].Unit;

      // Standard setting: the value's default ToString, which uses the current thread culture,
      // with the parameter's own unit.
      string valueString = value.ToString();
      NumberFormatInfo ni = BService.Instance.UiCulture.NumberFormat;
      if (!StandardSetting)
      {
        if (ThousandsSeparator)
        {
          // The N format uses the UI culture's group separator and its default number of decimals;
          // for example 12345.678 becomes 12,345.68 in an English culture.
          valueString = value.ToString("N", ni);
        }
        // A user unit replaces the parameter unit with the unit box text and scales the value by
        // the factor box, not by the Factor property. Example: 1500 with factor 0.001, unit kW and
        // no separator shows 1.5 kW in an English culture.
        if (UserUnitSelect)
        {
          unit = this.unit_textBox.Text;
          double factor = 1.0;
          try
          {
            // Text that does not parse silently leaves the factor at 1.0.
            factor = Double.Parse(this.factor_textBox.Text);
          }
          catch (Exception ex)
          {
            string debugtext = ex.Message;
          }
          if (ThousandsSeparator)
          {
            valueString = (value * factor).ToString("N", ni);
          }
          else
          {
            valueString = (value * factor).ToString();
          }
        }
      }
      // Value and unit are separated by three spaces.
      string text = String.Format("{0}   {1}", valueString, unit);
      result_label.Text = text;
    }

    /// <summary>
    /// show standard or user defined settings
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void settings_radioButton_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Skipped while SetValues fills the controls.
        if (initializing)
        {
          return;
        }
        // The standard and user-defined radio buttons both use this handler, and it reads
        // standard_radioButton, so either event leaves the same state.
        if (standard_radioButton.Checked)
        {
          StandardSetting = true;
          userDefined_panel.Enabled = false;
          // create example string
          CreateExampleString();
        }
        else
        {
          StandardSetting = false;
          userDefined_panel.Enabled = true;
          // create example string
          CreateExampleString();
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// set or delete thousands separator
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void thousandsSeparator_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (initializing)
        {
          return;
        }
        // Stores the new state and refreshes the example.
        if (thousandsSeparator_checkBox.Checked)
        {
          ThousandsSeparator = true;
          // create example string
          CreateExampleString();
        }
        else
        {
          ThousandsSeparator = false;
          // create example string
          CreateExampleString();
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// user defined unit yes or not
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void unit_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (initializing)
        {
          return;
        }
        // The unit text and factor controls are active only while a user unit is chosen.
        if (unit_checkBox.Checked)
        {
          UserUnitSelect = true;
          unit_textBox.Enabled = true;
          factor_label.Enabled = true;
          factor_textBox.Enabled = true;

        }
        else
        {
          UserUnitSelect = false;
          unit_textBox.Enabled = false;
          factor_label.Enabled = false;
          factor_textBox.Enabled = false;
        }
        // create example string
        CreateExampleString();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the user defined unit
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void unit_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        if (initializing)
        {
          return;
        }
        // Stored for the write-back on deselection; the example itself reads the text box.
        UserUnitText = unit_textBox.Text;

        // create example string
        CreateExampleString();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// valid user defined factor
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void factor_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        if (initializing)
        {
          return;
        }
        // Text that is not a number, such as an empty box while retyping, throws here; the warning
        // is logged and Factor keeps its last valid value.
        this.Factor = double.Parse(factor_textBox.Text);

        // create example string
        CreateExampleString();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the delete button has been pressed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void delete_button_Click(object sender, EventArgs e)
    {
      try
      {
        // cancel dialog
        OKCancelDialog dlg = new OKCancelDialog(
                                                 GeneralRessources.Text.Caption_Caution,
                                                 String.Format(GeneralRessources.Text.DeleteQuestion, this.actualInstrument.InstrumentText),
                                                 GeneralRessources.Text.Yes,
                                                 true,
                                                 GeneralRessources.Text.No,
                                                 true,
                                                 true,
                                                 Images.Achtung_32x32
                                               );
        // Only a Cancel result aborts the deletion of actualInstrument.
        if (dlg.ShowDialog(this.FindForm()) == DialogResult.Cancel)
        {
          return;
        }

        // looking for all selected items
        ListView.SelectedIndexCollection indices = this.listView1.SelectedIndices;
        if (indices.Count == 1)
        {
          // get index and remove the selected instrument
          int actualIndex = indices[0];
          // Rebuilds the array without the selected index, keeping the order of the rest.
          List<CockpitInstrument_type> tmplist = new List<CockpitInstrument_type>();
          for (int i = 0; i < instrumentsList.Length; i++)
          {
            if (i != actualIndex)
            {
              tmplist.Add(instrumentsList[i]);
            }
          }
          instrumentsList = tmplist.ToArray();

          // show new list
          this.listView1.Items.Clear();
          for (int i = 0; i < instrumentsList.Length; i++)
          {
            CockpitInstrument_type instrument = instrumentsList[i];

            // Rebuilt rows show InstrumentText, not the translated text that init chooses.
            ListViewItem lvItem = new ListViewItem(instrument.InstrumentText);
            lvItem.Tag = instrument;

            this.listView1.Items.Add(lvItem);
          }
          // select new index
          if (instrumentsList.Length > 0)
          {
            // Selects the row now at the same index, or the new last row. Example: deleting index
            // 2 of 3 selects index 1, and the selection handler then loads it into the controls.
            listView1.Items[Math.Min(actualIndex, instrumentsList.Length - 1)].Selected = true;
          }
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the default list button has been pressed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void default_button_Click(object sender, EventArgs e)
    {
      try
      {
        // clearing the list box
        this.listView1.Items.Clear();

        // get and show default list
        instrumentsList = defaultInstrumentsList;
        // From here instrumentsList is the defaultInstrumentsList array itself, so edits written
        // back later also change the objects in the default array.
        for (int i = 0; i < instrumentsList.Length; i++)
        {
          CockpitInstrument_type instrument = instrumentsList[i];

          ListViewItem lvItem = new ListViewItem(instrument.InstrumentText);
          lvItem.Tag = instrument;

          this.listView1.Items.Add(lvItem);
        }
        this.listView1.Refresh();
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the add button has been pressed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void add_button_Click(object sender, EventArgs e)
    {
      try
      {
        // new instrument
        CockpitInstrument_type instrument = new CockpitInstrument_type();
        // The new instrument has only its texts and a GUID; all other fields keep the type's
        // defaults.
        instrument.InstrumentText = "new instrument";
        instrument.InstrumentTextNative = "new instrument";
        // A fresh GUID is needed because the write-back on deselection finds the instrument by
        // GUID.
        instrument.InstrumentGUID = System.Guid.NewGuid().ToString();

        // create a new list
        List<CockpitInstrument_type> tmplist = new List<CockpitInstrument_type>();
        foreach (CockpitInstrument_type item in instrumentsList)
        {
          tmplist.Add(item);
        }
        tmplist.Add(instrument);
        instrumentsList = tmplist.ToArray();

        // show new list
        this.listView1.Items.Clear();
        for (int i = 0; i < instrumentsList.Length; i++)
        {
          CockpitInstrument_type instr = instrumentsList[i];

          ListViewItem lvItem = new ListViewItem(instr.InstrumentText);
          lvItem.Tag = instr;

          this.listView1.Items.Add(lvItem);
        }
        this.listView1.Refresh();
        // Selecting the appended row raises the selection handler, which loads the new instrument
        // into the controls.
        listView1.Items[listView1.Items.Count - 1].Selected = true;
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the up button has been pressed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void up_button_Click(object sender, EventArgs e)
    {
      try
      {
        // Moves the selected instrument one place up by rebuilding both the array and the rows.
        ListView.SelectedIndexCollection indices = this.listView1.SelectedIndices;
        if (indices.Count == 1)
        {
          int actualIndex = indices[0];

          // create a new list
          List<CockpitInstrument_type> tmplist = new List<CockpitInstrument_type>();
          for (int i = 0; i < instrumentsList.Length; i++)
          {
            // When the loop reaches the row above the selection, it adds the two in swapped order
            // and skips the next index. Example: [A, B, C] with C selected gives [A, C, B] and
            // selects index 1. The selection handler enables this button only above index 0.
            if (i == actualIndex - 1)
            {
              tmplist.Add(instrumentsList[i + 1]);
              tmplist.Add(instrumentsList[i]);
              i++;
            }
            else
            {
              tmplist.Add(instrumentsList[i]);
            }
          }
          instrumentsList = tmplist.ToArray();

          // show new list
          this.listView1.Items.Clear();
          for (int i = 0; i < instrumentsList.Length; i++)
          {
            CockpitInstrument_type instr = instrumentsList[i];

            ListViewItem lvItem = new ListViewItem(instr.InstrumentText);
            lvItem.Tag = instr;

            this.listView1.Items.Add(lvItem);
          }
          // The moved instrument is now at actualIndex - 1; selecting it loads it into the
          // controls.
          listView1.Items[actualIndex - 1].Selected = true;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// the down button has been pressed
    /// </summary>
    /// <param name="sender">caller</param>
    /// <param name="e">event parameter</param>
    private void down_button_Click(object sender, EventArgs e)
    {
      try
      {
        // Same scheme as up_button_Click, swapping the selected row with the one below it.
        ListView.SelectedIndexCollection indices = this.listView1.SelectedIndices;
        if (indices.Count == 1)
        {
          int actualIndex = indices[0];

          // create a new list
          List<CockpitInstrument_type> tmplist = new List<CockpitInstrument_type>();
          for (int i = 0; i < instrumentsList.Length; i++)
          {
            // Example: [A, B, C] with A selected gives [B, A, C] and selects index 1. On the last
            // row, i + 1 is out of range and throws before instrumentsList is reassigned, so the
            // list is kept.
            if (i == actualIndex)
            {
              tmplist.Add(instrumentsList[i + 1]);
              tmplist.Add(instrumentsList[i]);
              i++;
            }
            else
            {
              tmplist.Add(instrumentsList[i]);
            }
          }
          instrumentsList = tmplist.ToArray();

          // show new list
          this.listView1.Items.Clear();
          for (int i = 0; i < instrumentsList.Length; i++)
          {
            CockpitInstrument_type instr = instrumentsList[i];

            ListViewItem lvItem = new ListViewItem(instr.InstrumentText);
            lvItem.Tag = instr;

            this.listView1.Items.Add(lvItem);
          }
          listView1.Items[actualIndex + 1].Selected = true;
        }
      }
      catch (Exception ex)
      {
        BService.Instance.MessageCollection.AddWarning(ex);
      }
    }

    /// <summary>
    /// Standard form disposal; components is released only when disposing is true.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Creates the controls, applies their resource texts and layout, and wires every handler. The
    /// list view allows one selected item at a time and keeps the selection visible without focus.
    /// The form has no control box, so the OK and Cancel buttons are its visible ways to close.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CockpitInstrumentList));
      this.delete_button = new System.Windows.Forms.Button();
      this.add_button = new System.Windows.Forms.Button();
      this.listView1 = new System.Windows.Forms.ListView();
      this.separator_groupBox = new System.Windows.Forms.GroupBox();
      this.label2 = new System.Windows.Forms.Label();
      this.analog_checkBox = new System.Windows.Forms.CheckBox();
      this.threeD_checkBox = new System.Windows.Forms.CheckBox();
      this.text_textBox = new System.Windows.Forms.TextBox();
      this.userDefined_panel = new System.Windows.Forms.Panel();
      this.factor_textBox = new System.Windows.Forms.TextBox();
      this.factor_label = new System.Windows.Forms.Label();
      this.unit_textBox = new System.Windows.Forms.TextBox();
      this.unit_checkBox = new System.Windows.Forms.CheckBox();
      this.thousandsSeparator_checkBox = new System.Windows.Forms.CheckBox();
      this.settings_panel = new System.Windows.Forms.Panel();
      this.userDefines_radioButton = new System.Windows.Forms.RadioButton();
      this.standard_radioButton = new System.Windows.Forms.RadioButton();
      this.settings_label = new System.Windows.Forms.Label();
      this.result_label = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.parameterId_label = new System.Windows.Forms.Label();
      this.parameterId_textBox = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.subParameterId_textBox = new System.Windows.Forms.TextBox();
      this.maximum_label = new System.Windows.Forms.Label();
      this.maximum_textBox = new System.Windows.Forms.TextBox();
      this.minimum_label = new System.Windows.Forms.Label();
      this.minimum_textBox = new System.Windows.Forms.TextBox();
      this.minIsNegativeMax_checkBox = new System.Windows.Forms.CheckBox();
      this.alarmLowValue_label = new System.Windows.Forms.Label();
      this.alarmLowValue_textBox = new System.Windows.Forms.TextBox();
      this.alarmHighValue_label = new System.Windows.Forms.Label();
      this.alarmHighValue_textBox = new System.Windows.Forms.TextBox();
      this.alarmLowIsNegativeHighValue_checkBox = new System.Windows.Forms.CheckBox();
      this.parameterAlarmLow_label = new System.Windows.Forms.Label();
      this.parameterAlarmLow_textBox = new System.Windows.Forms.TextBox();
      this.parameterAlarmHigh_label = new System.Windows.Forms.Label();
      this.parameterAlarmHigh_textBox = new System.Windows.Forms.TextBox();
      this.parameterMin_label = new System.Windows.Forms.Label();
      this.parameterMin_textBox = new System.Windows.Forms.TextBox();
      this.parameterMax_label = new System.Windows.Forms.Label();
      this.parameterMax_textBox = new System.Windows.Forms.TextBox();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.basicSettings_page = new System.Windows.Forms.TabPage();
      this.showInstrument_checkBox = new System.Windows.Forms.CheckBox();
      this.textNative_textBox = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.decimalSettings_page = new System.Windows.Forms.TabPage();
      this.analogDisplay_page = new System.Windows.Forms.TabPage();
      this.label13 = new System.Windows.Forms.Label();
      this.subParameterAlarmLow_textBox = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.subParameterAlarmHigh_textBox = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.subParameterMin_textBox = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.subParameterMax_textBox = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label8 = new System.Windows.Forms.Label();
      this.alarmParameter_radioButton = new System.Windows.Forms.RadioButton();
      this.alarmAbsValue_radioButton = new System.Windows.Forms.RadioButton();
      this.label7 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.minMaxParameter_radioButton = new System.Windows.Forms.RadioButton();
      this.minMaxAbsValue_radioButton = new System.Windows.Forms.RadioButton();
      this.headline_label = new System.Windows.Forms.Label();
      this.OK_button = new System.Windows.Forms.Button();
      this.cancel_button = new System.Windows.Forms.Button();
      this.default_button = new System.Windows.Forms.Button();
      this.up_button = new System.Windows.Forms.Button();
      this.down_button = new System.Windows.Forms.Button();
      this.userDefined_panel.SuspendLayout();
      this.settings_panel.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.basicSettings_page.SuspendLayout();
      this.decimalSettings_page.SuspendLayout();
      this.analogDisplay_page.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // delete_button
      // 
      resources.ApplyResources(this.delete_button, "delete_button");
      this.delete_button.Name = "delete_button";
      this.delete_button.UseVisualStyleBackColor = true;
      this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
      // 
      // add_button
      // 
      resources.ApplyResources(this.add_button, "add_button");
      this.add_button.Name = "add_button";
      this.add_button.UseVisualStyleBackColor = true;
      this.add_button.Click += new System.EventHandler(this.add_button_Click);
      // 
      // listView1
      // 
      resources.ApplyResources(this.listView1, "listView1");
      this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.listView1.HideSelection = false;
      this.listView1.MultiSelect = false;
      this.listView1.Name = "listView1";
      this.listView1.UseCompatibleStateImageBehavior = false;
      this.listView1.View = System.Windows.Forms.View.Details;
      this.listView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView1_ItemSelectionChanged);
      // 
      // separator_groupBox
      // 
      resources.ApplyResources(this.separator_groupBox, "separator_groupBox");
      this.separator_groupBox.Name = "separator_groupBox";
      this.separator_groupBox.TabStop = false;
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // analog_checkBox
      // 
      resources.ApplyResources(this.analog_checkBox, "analog_checkBox");
      this.analog_checkBox.Name = "analog_checkBox";
      this.analog_checkBox.UseVisualStyleBackColor = true;
      // 
      // threeD_checkBox
      // 
      resources.ApplyResources(this.threeD_checkBox, "threeD_checkBox");
      this.threeD_checkBox.Name = "threeD_checkBox";
      this.threeD_checkBox.UseVisualStyleBackColor = true;
      // 
      // text_textBox
      // 
      resources.ApplyResources(this.text_textBox, "text_textBox");
      this.text_textBox.Name = "text_textBox";
      // 
      // userDefined_panel
      // 
      resources.ApplyResources(this.userDefined_panel, "userDefined_panel");
      this.userDefined_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.userDefined_panel.Controls.Add(this.factor_textBox);
      this.userDefined_panel.Controls.Add(this.factor_label);
      this.userDefined_panel.Controls.Add(this.unit_textBox);
      this.userDefined_panel.Controls.Add(this.unit_checkBox);
      this.userDefined_panel.Controls.Add(this.thousandsSeparator_checkBox);
      this.userDefined_panel.Name = "userDefined_panel";
      // 
      // factor_textBox
      // 
      resources.ApplyResources(this.factor_textBox, "factor_textBox");
      this.factor_textBox.Name = "factor_textBox";
      this.factor_textBox.TextChanged += new System.EventHandler(this.factor_textBox_TextChanged);
      // 
      // factor_label
      // 
      resources.ApplyResources(this.factor_label, "factor_label");
      this.factor_label.Name = "factor_label";
      // 
      // unit_textBox
      // 
      resources.ApplyResources(this.unit_textBox, "unit_textBox");
      this.unit_textBox.Name = "unit_textBox";
      this.unit_textBox.TextChanged += new System.EventHandler(this.unit_textBox_TextChanged);
      // 
      // unit_checkBox
      // 
      resources.ApplyResources(this.unit_checkBox, "unit_checkBox");
      this.unit_checkBox.Name = "unit_checkBox";
      this.unit_checkBox.UseVisualStyleBackColor = true;
      this.unit_checkBox.CheckedChanged += new System.EventHandler(this.unit_checkBox_CheckedChanged);
      // 
      // thousandsSeparator_checkBox
      // 
      resources.ApplyResources(this.thousandsSeparator_checkBox, "thousandsSeparator_checkBox");
      this.thousandsSeparator_checkBox.Name = "thousandsSeparator_checkBox";
      this.thousandsSeparator_checkBox.UseVisualStyleBackColor = true;
      this.thousandsSeparator_checkBox.CheckedChanged += new System.EventHandler(this.thousandsSeparator_checkBox_CheckedChanged);
      // 
      // settings_panel
      // 
      resources.ApplyResources(this.settings_panel, "settings_panel");
      this.settings_panel.Controls.Add(this.userDefines_radioButton);
      this.settings_panel.Controls.Add(this.standard_radioButton);
      this.settings_panel.Name = "settings_panel";
      // 
      // userDefines_radioButton
      // 
      resources.ApplyResources(this.userDefines_radioButton, "userDefines_radioButton");
      this.userDefines_radioButton.Name = "userDefines_radioButton";
      this.userDefines_radioButton.TabStop = true;
      this.userDefines_radioButton.UseVisualStyleBackColor = true;
      this.userDefines_radioButton.CheckedChanged += new System.EventHandler(this.settings_radioButton_CheckedChanged);
      // 
      // standard_radioButton
      // 
      resources.ApplyResources(this.standard_radioButton, "standard_radioButton");
      this.standard_radioButton.Name = "standard_radioButton";
      this.standard_radioButton.TabStop = true;
      this.standard_radioButton.UseVisualStyleBackColor = true;
      this.standard_radioButton.CheckedChanged += new System.EventHandler(this.settings_radioButton_CheckedChanged);
      // 
      // settings_label
      // 
      resources.ApplyResources(this.settings_label, "settings_label");
      this.settings_label.Name = "settings_label";
      // 
      // result_label
      // 
      resources.ApplyResources(this.result_label, "result_label");
      this.result_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.result_label.Name = "result_label";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // parameterId_label
      // 
      resources.ApplyResources(this.parameterId_label, "parameterId_label");
      this.parameterId_label.Name = "parameterId_label";
      // 
      // parameterId_textBox
      // 
      resources.ApplyResources(this.parameterId_textBox, "parameterId_textBox");
      this.parameterId_textBox.Name = "parameterId_textBox";
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // subParameterId_textBox
      // 
      resources.ApplyResources(this.subParameterId_textBox, "subParameterId_textBox");
      this.subParameterId_textBox.Name = "subParameterId_textBox";
      // 
      // maximum_label
      // 
      resources.ApplyResources(this.maximum_label, "maximum_label");
      this.maximum_label.Name = "maximum_label";
      // 
      // maximum_textBox
      // 
      resources.ApplyResources(this.maximum_textBox, "maximum_textBox");
      this.maximum_textBox.Name = "maximum_textBox";
      this.maximum_textBox.TextChanged += new System.EventHandler(this.maximum_textBox_TextChanged);
      // 
      // minimum_label
      // 
      resources.ApplyResources(this.minimum_label, "minimum_label");
      this.minimum_label.Name = "minimum_label";
      // 
      // minimum_textBox
      // 
      resources.ApplyResources(this.minimum_textBox, "minimum_textBox");
      this.minimum_textBox.Name = "minimum_textBox";
      // 
      // minIsNegativeMax_checkBox
      // 
      resources.ApplyResources(this.minIsNegativeMax_checkBox, "minIsNegativeMax_checkBox");
      this.minIsNegativeMax_checkBox.Name = "minIsNegativeMax_checkBox";
      this.minIsNegativeMax_checkBox.UseVisualStyleBackColor = true;
      this.minIsNegativeMax_checkBox.CheckedChanged += new System.EventHandler(this.minIsNegativeMax_checkBox_CheckedChanged);
      // 
      // alarmLowValue_label
      // 
      resources.ApplyResources(this.alarmLowValue_label, "alarmLowValue_label");
      this.alarmLowValue_label.Name = "alarmLowValue_label";
      // 
      // alarmLowValue_textBox
      // 
      resources.ApplyResources(this.alarmLowValue_textBox, "alarmLowValue_textBox");
      this.alarmLowValue_textBox.Name = "alarmLowValue_textBox";
      // 
      // alarmHighValue_label
      // 
      resources.ApplyResources(this.alarmHighValue_label, "alarmHighValue_label");
      this.alarmHighValue_label.Name = "alarmHighValue_label";
      // 
      // alarmHighValue_textBox
      // 
      resources.ApplyResources(this.alarmHighValue_textBox, "alarmHighValue_textBox");
      this.alarmHighValue_textBox.Name = "alarmHighValue_textBox";
      this.alarmHighValue_textBox.TextChanged += new System.EventHandler(this.alarmHighValue_textBox_TextChanged);
      // 
      // alarmLowIsNegativeHighValue_checkBox
      // 
      resources.ApplyResources(this.alarmLowIsNegativeHighValue_checkBox, "alarmLowIsNegativeHighValue_checkBox");
      this.alarmLowIsNegativeHighValue_checkBox.Name = "alarmLowIsNegativeHighValue_checkBox";
      this.alarmLowIsNegativeHighValue_checkBox.UseVisualStyleBackColor = true;
      this.alarmLowIsNegativeHighValue_checkBox.CheckedChanged += new System.EventHandler(this.alarmLowIsNegativeHighValue_checkBox_CheckedChanged);
      // 
      // parameterAlarmLow_label
      // 
      resources.ApplyResources(this.parameterAlarmLow_label, "parameterAlarmLow_label");
      this.parameterAlarmLow_label.Name = "parameterAlarmLow_label";
      // 
      // parameterAlarmLow_textBox
      // 
      resources.ApplyResources(this.parameterAlarmLow_textBox, "parameterAlarmLow_textBox");
      this.parameterAlarmLow_textBox.Name = "parameterAlarmLow_textBox";
      // 
      // parameterAlarmHigh_label
      // 
      resources.ApplyResources(this.parameterAlarmHigh_label, "parameterAlarmHigh_label");
      this.parameterAlarmHigh_label.Name = "parameterAlarmHigh_label";
      // 
      // parameterAlarmHigh_textBox
      // 
      resources.ApplyResources(this.parameterAlarmHigh_textBox, "parameterAlarmHigh_textBox");
      this.parameterAlarmHigh_textBox.Name = "parameterAlarmHigh_textBox";
      // 
      // parameterMin_label
      // 
      resources.ApplyResources(this.parameterMin_label, "parameterMin_label");
      this.parameterMin_label.Name = "parameterMin_label";
      // 
      // parameterMin_textBox
      // 
      resources.ApplyResources(this.parameterMin_textBox, "parameterMin_textBox");
      this.parameterMin_textBox.Name = "parameterMin_textBox";
      // 
      // parameterMax_label
      // 
      resources.ApplyResources(this.parameterMax_label, "parameterMax_label");
      this.parameterMax_label.Name = "parameterMax_label";
      // 
      // parameterMax_textBox
      // 
      resources.ApplyResources(this.parameterMax_textBox, "parameterMax_textBox");
      this.parameterMax_textBox.Name = "parameterMax_textBox";
      // 
      // tabControl1
      // 
      resources.ApplyResources(this.tabControl1, "tabControl1");
      this.tabControl1.Controls.Add(this.basicSettings_page);
      this.tabControl1.Controls.Add(this.decimalSettings_page);
      this.tabControl1.Controls.Add(this.analogDisplay_page);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      // 
      // basicSettings_page
      // 
      resources.ApplyResources(this.basicSettings_page, "basicSettings_page");
      this.basicSettings_page.BackColor = System.Drawing.SystemColors.Control;
      this.basicSettings_page.Controls.Add(this.showInstrument_checkBox);
      this.basicSettings_page.Controls.Add(this.textNative_textBox);
      this.basicSettings_page.Controls.Add(this.label9);
      this.basicSettings_page.Controls.Add(this.label4);
      this.basicSettings_page.Controls.Add(this.parameterId_label);
      this.basicSettings_page.Controls.Add(this.subParameterId_textBox);
      this.basicSettings_page.Controls.Add(this.text_textBox);
      this.basicSettings_page.Controls.Add(this.label2);
      this.basicSettings_page.Controls.Add(this.parameterId_textBox);
      this.basicSettings_page.Name = "basicSettings_page";
      // 
      // showInstrument_checkBox
      // 
      resources.ApplyResources(this.showInstrument_checkBox, "showInstrument_checkBox");
      this.showInstrument_checkBox.Name = "showInstrument_checkBox";
      this.showInstrument_checkBox.UseVisualStyleBackColor = true;
      // 
      // textNative_textBox
      // 
      resources.ApplyResources(this.textNative_textBox, "textNative_textBox");
      this.textNative_textBox.Name = "textNative_textBox";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // decimalSettings_page
      // 
      resources.ApplyResources(this.decimalSettings_page, "decimalSettings_page");
      this.decimalSettings_page.BackColor = System.Drawing.SystemColors.Control;
      this.decimalSettings_page.Controls.Add(this.userDefined_panel);
      this.decimalSettings_page.Controls.Add(this.label3);
      this.decimalSettings_page.Controls.Add(this.settings_panel);
      this.decimalSettings_page.Controls.Add(this.result_label);
      this.decimalSettings_page.Controls.Add(this.settings_label);
      this.decimalSettings_page.Name = "decimalSettings_page";
      // 
      // analogDisplay_page
      // 
      resources.ApplyResources(this.analogDisplay_page, "analogDisplay_page");
      this.analogDisplay_page.BackColor = System.Drawing.SystemColors.Control;
      this.analogDisplay_page.Controls.Add(this.label13);
      this.analogDisplay_page.Controls.Add(this.subParameterAlarmLow_textBox);
      this.analogDisplay_page.Controls.Add(this.label12);
      this.analogDisplay_page.Controls.Add(this.subParameterAlarmHigh_textBox);
      this.analogDisplay_page.Controls.Add(this.label11);
      this.analogDisplay_page.Controls.Add(this.subParameterMin_textBox);
      this.analogDisplay_page.Controls.Add(this.label10);
      this.analogDisplay_page.Controls.Add(this.subParameterMax_textBox);
      this.analogDisplay_page.Controls.Add(this.groupBox2);
      this.analogDisplay_page.Controls.Add(this.groupBox1);
      this.analogDisplay_page.Controls.Add(this.panel2);
      this.analogDisplay_page.Controls.Add(this.label7);
      this.analogDisplay_page.Controls.Add(this.label6);
      this.analogDisplay_page.Controls.Add(this.label5);
      this.analogDisplay_page.Controls.Add(this.panel1);
      this.analogDisplay_page.Controls.Add(this.parameterAlarmLow_label);
      this.analogDisplay_page.Controls.Add(this.parameterMin_label);
      this.analogDisplay_page.Controls.Add(this.parameterAlarmLow_textBox);
      this.analogDisplay_page.Controls.Add(this.analog_checkBox);
      this.analogDisplay_page.Controls.Add(this.parameterAlarmHigh_label);
      this.analogDisplay_page.Controls.Add(this.parameterMin_textBox);
      this.analogDisplay_page.Controls.Add(this.parameterAlarmHigh_textBox);
      this.analogDisplay_page.Controls.Add(this.threeD_checkBox);
      this.analogDisplay_page.Controls.Add(this.alarmLowIsNegativeHighValue_checkBox);
      this.analogDisplay_page.Controls.Add(this.parameterMax_label);
      this.analogDisplay_page.Controls.Add(this.alarmLowValue_label);
      this.analogDisplay_page.Controls.Add(this.maximum_label);
      this.analogDisplay_page.Controls.Add(this.alarmLowValue_textBox);
      this.analogDisplay_page.Controls.Add(this.parameterMax_textBox);
      this.analogDisplay_page.Controls.Add(this.alarmHighValue_label);
      this.analogDisplay_page.Controls.Add(this.alarmHighValue_textBox);
      this.analogDisplay_page.Controls.Add(this.maximum_textBox);
      this.analogDisplay_page.Controls.Add(this.minimum_textBox);
      this.analogDisplay_page.Controls.Add(this.minimum_label);
      this.analogDisplay_page.Controls.Add(this.minIsNegativeMax_checkBox);
      this.analogDisplay_page.Name = "analogDisplay_page";
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // subParameterAlarmLow_textBox
      // 
      resources.ApplyResources(this.subParameterAlarmLow_textBox, "subParameterAlarmLow_textBox");
      this.subParameterAlarmLow_textBox.Name = "subParameterAlarmLow_textBox";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // subParameterAlarmHigh_textBox
      // 
      resources.ApplyResources(this.subParameterAlarmHigh_textBox, "subParameterAlarmHigh_textBox");
      this.subParameterAlarmHigh_textBox.Name = "subParameterAlarmHigh_textBox";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // subParameterMin_textBox
      // 
      resources.ApplyResources(this.subParameterMin_textBox, "subParameterMin_textBox");
      this.subParameterMin_textBox.Name = "subParameterMin_textBox";
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // subParameterMax_textBox
      // 
      resources.ApplyResources(this.subParameterMax_textBox, "subParameterMax_textBox");
      this.subParameterMax_textBox.Name = "subParameterMax_textBox";
      // 
      // groupBox2
      // 
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // panel2
      // 
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Controls.Add(this.label8);
      this.panel2.Controls.Add(this.alarmParameter_radioButton);
      this.panel2.Controls.Add(this.alarmAbsValue_radioButton);
      this.panel2.Name = "panel2";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // alarmParameter_radioButton
      // 
      resources.ApplyResources(this.alarmParameter_radioButton, "alarmParameter_radioButton");
      this.alarmParameter_radioButton.Name = "alarmParameter_radioButton";
      this.alarmParameter_radioButton.TabStop = true;
      this.alarmParameter_radioButton.UseVisualStyleBackColor = true;
      this.alarmParameter_radioButton.CheckedChanged += new System.EventHandler(this.alarmAbsParameterValue_radioButton_CheckedChanged);
      // 
      // alarmAbsValue_radioButton
      // 
      resources.ApplyResources(this.alarmAbsValue_radioButton, "alarmAbsValue_radioButton");
      this.alarmAbsValue_radioButton.Name = "alarmAbsValue_radioButton";
      this.alarmAbsValue_radioButton.TabStop = true;
      this.alarmAbsValue_radioButton.UseVisualStyleBackColor = true;
      this.alarmAbsValue_radioButton.CheckedChanged += new System.EventHandler(this.alarmAbsParameterValue_radioButton_CheckedChanged);
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.minMaxParameter_radioButton);
      this.panel1.Controls.Add(this.minMaxAbsValue_radioButton);
      this.panel1.Name = "panel1";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // minMaxParameter_radioButton
      // 
      resources.ApplyResources(this.minMaxParameter_radioButton, "minMaxParameter_radioButton");
      this.minMaxParameter_radioButton.Name = "minMaxParameter_radioButton";
      this.minMaxParameter_radioButton.TabStop = true;
      this.minMaxParameter_radioButton.UseVisualStyleBackColor = true;
      this.minMaxParameter_radioButton.CheckedChanged += new System.EventHandler(this.minMaxAbsParameterValue_radioButton_CheckedChanged);
      // 
      // minMaxAbsValue_radioButton
      // 
      resources.ApplyResources(this.minMaxAbsValue_radioButton, "minMaxAbsValue_radioButton");
      this.minMaxAbsValue_radioButton.Name = "minMaxAbsValue_radioButton";
      this.minMaxAbsValue_radioButton.TabStop = true;
      this.minMaxAbsValue_radioButton.UseVisualStyleBackColor = true;
      this.minMaxAbsValue_radioButton.CheckedChanged += new System.EventHandler(this.minMaxAbsParameterValue_radioButton_CheckedChanged);
      // 
      // headline_label
      // 
      resources.ApplyResources(this.headline_label, "headline_label");
      this.headline_label.Name = "headline_label";
      // 
      // OK_button
      // 
      resources.ApplyResources(this.OK_button, "OK_button");
      this.OK_button.Name = "OK_button";
      this.OK_button.UseVisualStyleBackColor = true;
      this.OK_button.Click += new System.EventHandler(this.OK_button_Click);
      // 
      // cancel_button
      // 
      resources.ApplyResources(this.cancel_button, "cancel_button");
      this.cancel_button.Name = "cancel_button";
      this.cancel_button.UseVisualStyleBackColor = true;
      this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
      // 
      // default_button
      // 
      resources.ApplyResources(this.default_button, "default_button");
      this.default_button.Name = "default_button";
      this.default_button.UseVisualStyleBackColor = true;
      this.default_button.Click += new System.EventHandler(this.default_button_Click);
      // 
      // up_button
      // 
      resources.ApplyResources(this.up_button, "up_button");
      this.up_button.Name = "up_button";
      this.up_button.UseVisualStyleBackColor = true;
      this.up_button.Click += new System.EventHandler(this.up_button_Click);
      // 
      // down_button
      // 
      resources.ApplyResources(this.down_button, "down_button");
      this.down_button.Name = "down_button";
      this.down_button.UseVisualStyleBackColor = true;
      this.down_button.Click += new System.EventHandler(this.down_button_Click);
      // 
      // CockpitInstrumentList
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.down_button);
      this.Controls.Add(this.up_button);
      this.Controls.Add(this.default_button);
      this.Controls.Add(this.cancel_button);
      this.Controls.Add(this.OK_button);
      this.Controls.Add(this.headline_label);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.separator_groupBox);
      this.Controls.Add(this.delete_button);
      this.Controls.Add(this.add_button);
      this.Controls.Add(this.listView1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CockpitInstrumentList";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CockpitInstrumentList_FormClosing);
      this.userDefined_panel.ResumeLayout(false);
      this.userDefined_panel.PerformLayout();
      this.settings_panel.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.basicSettings_page.ResumeLayout(false);
      this.basicSettings_page.PerformLayout();
      this.decimalSettings_page.ResumeLayout(false);
      this.analogDisplay_page.ResumeLayout(false);
      this.analogDisplay_page.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Control fields assigned in InitializeComponent; the handlers read them as the editing state
    /// of the selected instrument.
    /// </summary>
    private System.Windows.Forms.Button delete_button;
    private System.Windows.Forms.Button add_button;
    private System.Windows.Forms.ListView listView1;
    private System.Windows.Forms.GroupBox separator_groupBox;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.CheckBox analog_checkBox;
    private System.Windows.Forms.CheckBox threeD_checkBox;
    private System.Windows.Forms.TextBox text_textBox;
    private System.Windows.Forms.Panel userDefined_panel;
    private System.Windows.Forms.TextBox factor_textBox;
    private System.Windows.Forms.Label factor_label;
    private System.Windows.Forms.TextBox unit_textBox;
    private System.Windows.Forms.CheckBox unit_checkBox;
    private System.Windows.Forms.CheckBox thousandsSeparator_checkBox;
    private System.Windows.Forms.Panel settings_panel;
    private System.Windows.Forms.RadioButton userDefines_radioButton;
    private System.Windows.Forms.RadioButton standard_radioButton;
    private System.Windows.Forms.Label settings_label;
    private System.Windows.Forms.Label result_label;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox subParameterId_textBox;
    private System.Windows.Forms.Label parameterId_label;
    private System.Windows.Forms.TextBox parameterId_textBox;
    private System.Windows.Forms.Label parameterMin_label;
    private System.Windows.Forms.TextBox parameterMin_textBox;
    private System.Windows.Forms.Label parameterMax_label;
    private System.Windows.Forms.TextBox parameterMax_textBox;
    private System.Windows.Forms.Label parameterAlarmLow_label;
    private System.Windows.Forms.TextBox parameterAlarmLow_textBox;
    private System.Windows.Forms.Label parameterAlarmHigh_label;
    private System.Windows.Forms.TextBox parameterAlarmHigh_textBox;
    private System.Windows.Forms.CheckBox alarmLowIsNegativeHighValue_checkBox;
    private System.Windows.Forms.Label alarmLowValue_label;
    private System.Windows.Forms.TextBox alarmLowValue_textBox;
    private System.Windows.Forms.Label alarmHighValue_label;
    private System.Windows.Forms.TextBox alarmHighValue_textBox;
    private System.Windows.Forms.CheckBox minIsNegativeMax_checkBox;
    private System.Windows.Forms.Label minimum_label;
    private System.Windows.Forms.TextBox minimum_textBox;
    private System.Windows.Forms.Label maximum_label;
    private System.Windows.Forms.TextBox maximum_textBox;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage basicSettings_page;
    private System.Windows.Forms.TabPage decimalSettings_page;
    private System.Windows.Forms.TabPage analogDisplay_page;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.RadioButton minMaxParameter_radioButton;
    private System.Windows.Forms.RadioButton minMaxAbsValue_radioButton;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.RadioButton alarmParameter_radioButton;
    private System.Windows.Forms.RadioButton alarmAbsValue_radioButton;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label headline_label;
    private System.Windows.Forms.Button OK_button;
    private System.Windows.Forms.Button cancel_button;
    private System.Windows.Forms.TextBox textNative_textBox;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox subParameterMin_textBox;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox subParameterMax_textBox;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TextBox subParameterAlarmLow_textBox;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox subParameterAlarmHigh_textBox;
    private System.Windows.Forms.Button default_button;
    private System.Windows.Forms.Button up_button;
    private System.Windows.Forms.Button down_button;
    private System.Windows.Forms.CheckBox showInstrument_checkBox;
  }
}
