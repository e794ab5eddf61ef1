/*
 * Displays a device's live values as a reorderable panel of indicating instruments whose layout
 * and display settings persist per device. On construction the view finds the device and parameter
 * set above its link object, builds its context menu, and loads the instrument records from an XML
 * file in the device-settings folder; if that file is absent, a built-in default list is used.
 * Each record becomes one instrument control in the flow panel, with mouse handlers attached.
 * Dragging one instrument onto another moves it in the panel, and the new order and visibility go
 * into the application settings. The record array goes back to the same XML file when the document
 * closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaInstrumentsLibrary;
using Vendor.DriveServiceTool.Tools;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaManagement;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SO8.VisuFunctions
	{
	/// <summary>
	/// Instrument records live in cockInstrDb and are turned into controls only by
	/// FillPanelWithInstruments, so the panel and the records can drift apart until the next fill.
	/// </summary>
	public class ActualValuesDisplay2 : SingedSimpleAppli
		{
		#region  ** global objects **	 

		/// <summary>
		/// Popup showing one line per instrument; it is filled and shown by ConInstrumentsOnClick.
		/// </summary>
		private SuperContextMenuForForm superContextMenuForForm1;
		/// <summary>
		/// Scratch item reused by CheckVisibleInstruments and ConInstrumentsOnClick; it holds no
		/// state between calls.
		/// </summary>
		private InstrumentsSelectDialogItemProperties isdip;
		/// <summary>
		/// Rebuilt from scratch on each ConInstrumentsOnClick, so its entries match the panel only
		/// right after that call.
		/// </summary>
		private ArrayList DialogItemList = new ArrayList();

		/// <summary>
		/// Panel index of the instrument under the cursor when the button went down; -1 means the
		/// press was not on a visible instrument.
		/// </summary>
		private int iSourceIndex = -1;
		/// <summary>
		/// Panel index of the drop target; -1 means the button was released over no visible
		/// instrument, and then ExchangeInstruments is not called.
		/// </summary>
		private int iDestIndex = -1;
		/// <summary>
		/// Set by MouseWasDown and cleared by MouseWasUp; MouseWasMoved draws the drag marker only
		/// while it is true.
		/// </summary>
		private bool bMouseButtonPressed = false;
		/// <summary>
		/// Rectangle where the drag marker was last drawn, kept so it can be erased by redrawing it
		/// in the background colour.
		/// </summary>
		private Rectangle rectOld = new Rectangle(0, 0, 0, 0);

		/// <summary>
		/// Record of the older ".cockpitset" file; SaveInstrumentSettings does nothing while it is
		/// null.
		/// </summary>
		private DecimalRepresentationDataBase_type decRepr = null;
		/// <summary>
		/// Record of the ".cockpitset2" file and the source of every instrument on the panel; null
		/// until LoadInstrumentSettings2 reads the file or builds the defaults.
		/// </summary>
		private CockpitInstrumentDatabase_type cockInstrDb = null;

		/// <summary>
		/// Found by searching backward from the link object in Initialize; paraSet is its first
		/// parameter set and is handed to paraView1 again after the instruments are rebuilt.
		/// </summary>
		IParaDevice device = null;
		IParaSet paraSet = null;

		private System.ComponentModel.IContainer components;
		private Vendor.DriveServiceTool.ParaControlLibrary.ParaView paraView1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		#endregion

		/// <summary>
		/// Builds only the designer layout, without device lookup, menu setup or instruments;
		/// Initialize needs a link object, which this constructor does not supply.
		/// </summary>
		public ActualValuesDisplay2() : base()
			{
			InitializeComponent();
			}

		/// <summary>
		/// InitializeComponent must run before Initialize because Initialize uses flowLayoutPanel1
		/// and contextMenuStrip1, which exist only after it. paraView1 is bound after the
		/// instruments have been loaded.
		/// </summary>
		public ActualValuesDisplay2(IDmObject obj) : base(obj)
			{
			InitializeComponent();
			Initialize();
			ParaView = (IParaView)paraView1;
			paraView1.ParentControl = this;
			}

		/// <summary>
		/// Same sequence as the IDmObject constructor, with a parameter set as the starting object.
		/// </summary>
		public ActualValuesDisplay2(IParaSet set) : base(set)
			{
			InitializeComponent();
			Initialize();
			ParaView = (IParaView)paraView1;
			paraView1.ParentControl = this;
			}

		/// <summary>
		/// Needs at least one argument; args[0] is resolved through the project's ChildAt and the
		/// result is passed to the IDmObject constructor.
		/// </summary>
		public ActualValuesDisplay2(string[] args) : this((IDmObject)(BService.Instance.Project as IDmObject).ChildAt(args[0])) { }

		#region Initialization
		//--------------------
		private void Initialize()
			{
			// Initialize runs once per construction: it resolves the device, wires handlers to any
			// instruments already in the panel, merges the menus, and then loads the instruments.
			// An exception here is not caught and reaches the constructor.
			device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
			paraSet = device.SearchFirst(typeof(IParaSet)) as IParaSet;

			superContextMenuForForm1 = new SuperContextMenuForForm();

			// Only ParaIndicatingInstrument controls get the click and drag handlers; other
			// controls in the panel would not take part in dragging.
			foreach (Control con in flowLayoutPanel1.Controls)
				{
				if (con is ParaIndicatingInstrument)
					{
					(con as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseClick += new System.EventHandler(ActualValue_OnMouseClick);
					(con as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseDown += new System.Windows.Forms.MouseEventHandler(ActualValue_OnMouseDown);
					(con as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseUp += new System.Windows.Forms.MouseEventHandler(ActualValue_OnMouseUp);
					(con as ParaIndicatingInstrument).ParaIndicatingInstrument_SendOnMouseMove += new System.Windows.Forms.MouseEventHandler(ActualValue_OnMouseMove);
					}
				}

			// This entry opens the add/remove dialog and is placed first in the merged menu,
			// followed by a separator and then the entries copied from the inherited menu.
			ToolStripMenuItem setItemInstrumentsPropertiesDefaultItem = new ToolStripMenuItem();
			setItemInstrumentsPropertiesDefaultItem.Name = Resource1.AddRemoveInstruments;
			setItemInstrumentsPropertiesDefaultItem.Text = Resource1.AddRemoveInstruments;
			setItemInstrumentsPropertiesDefaultItem.Image = Resource1.AddRemove_16x16;
			setItemInstrumentsPropertiesDefaultItem.Click += new EventHandler(addRemoveInstrumentsItemOnClick);
			setItemInstrumentsPropertiesDefaultItem.Enabled = true;

			contextMenuStrip1.Items.Add(setItemInstrumentsPropertiesDefaultItem);
			contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, new ToolStripSeparator());

			// The inherited menu's items are copied to an array first because adding a
			// ToolStripItem to another strip takes it out of its old owner, which would change the
			// collection while it is being enumerated.
			ToolStripItem[] all = new ToolStripItem[ContextMenuStrip.Items.Count];
			ContextMenuStrip.Items.CopyTo(all, 0);
			foreach (ToolStripItem tsmi in all)
				{
				// Every moved item also gets PopUpMenuOtherOnClick, which closes the menu; with
				// AutoClose off, the menu would otherwise stay open after the click.
				tsmi.Click += PopUpMenuOtherOnClick;
				contextMenuStrip1.Items.Insert(contextMenuStrip1.Items.Count, tsmi);
				}

			// With AutoClose off the menu stays open on item clicks and lost focus, so each
			// handler here closes contextMenuStrip1 itself, and so does a click on the panel or on
			// an instrument.
			contextMenuStrip1.AutoClose = false;

			ContextMenuStrip = contextMenuStrip1;

			// true means the loaded records are also turned into panel controls; with false only
			// cockInstrDb would be filled.
			LoadInstrumentSettings2(true);
			}

		private void CheckVisibleInstruments()
			{
			// Applies the order, visibility and drawing style saved in the application settings.
			// Slot i of each settings array describes the instrument that belongs at panel
			// position i.
			Control.ControlCollection controls = flowLayoutPanel1.Controls;
			int numOfObj = controls.Count;

			// When the saved table is not marked valid, the else branch makes every control
			// visible and turns off analog and 3D drawing.
			if (Properties.Settings.Default.InstrumentDataTableValid == true)
				{
				// For each slot i, the inner loop searches the panel for the control with the
				// saved ids and moves it to index i. Example: slot 0 holds ids 415/0 and that
				// control sits at index 3; it is moved to index 0, and the earlier controls shift
				// down by one.
				for (int i = 0; i < numOfObj; i++)
					{
					if (controls[i] is ParaIndicatingInstrument)
						{
						int idPara = Properties.Settings.Default.InstrumentIdPara[i];
						int idSubPara = Properties.Settings.Default.InstrumentIdSubPara[i];
						isdip = new InstrumentsSelectDialogItemProperties();

						// The search starts at index 0 again for every slot; after the first match
						// it stops, so of two controls with the same id pair only the first one
						// found is placed.
						for (int j = 0; j < numOfObj; j++)
							{
							Control c = controls[j];
							if (idPara == Convert.ToInt32((c as AParaDefinedInstrument).IdPara) && idSubPara == Convert.ToInt32((c as AParaDefinedInstrument).IdSubPara))
								{
								c.Visible = Properties.Settings.Default.InstrumentsVisibility[i];
								if (c is ParaIndicatingInstrument)
									{
									(c as ParaIndicatingInstrument).DrawInstrument = Properties.Settings.Default.InstrumentDrawInstrument[i];
									(c as ParaIndicatingInstrument).Draw3D = Properties.Settings.Default.InstrumentDraw3D[i];
									}

								// SetChildIndex changes the order of the collection being scanned,
								// so later slots must look up their control again by ids and not
								// by position.
								controls.SetChildIndex(c, i);
								break;
								}
							}
						}
					}
				}
			else
				{
				for (int i = 0; i < numOfObj; i++)
					{
					Control c = controls[i];
					c.Visible = true;
					if (c is ParaIndicatingInstrument)
						{
						(c as ParaIndicatingInstrument).DrawInstrument = false;
						(c as ParaIndicatingInstrument).Draw3D = false;
						}
					}
				}
			}


		/// <summary>
		/// Reads or creates the ".cockpitset" file, which holds only the decimal-display settings
		/// per instrument name. If the file is missing, one entry per current instrument is written
		/// with default field values. If it exists and _setInstruments is true, matching entries
		/// are copied onto the instruments.
		/// </summary>
		private void LoadInstrumentSettings(bool _setInstruments)
			{
			try
				{
				string path = BService.Instance.Directories.DirDocuments_DeviceSettings;
				IParaDevice dev = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				// The file name is built from the device type and serial number, so each connected
				// device has its own settings file in the device-settings folder.
				System.IO.FileInfo f = new System.IO.FileInfo(System.IO.Path.Combine(path, dev.DeviceType + dev.ID_SerialNumber + ".cockpitset"));

				if (f.Exists == false)
					{
					decRepr = new DecimalRepresentationDataBase_type();

					decRepr.CreatedBy = Environment.UserName;
					decRepr.CreationDate = DateTime.Now.ToString();
					decRepr.LastModifiedBy = Environment.UserName;
					decRepr.LastModifiedDate = DateTime.Now.ToString();

					// Only instruments already in the panel at this moment get an entry, matched
					// later by control Name.
					List<Instrument_type> instrList = new List<Instrument_type>();
					foreach (Control c in flowLayoutPanel1.Controls)
						{
						if (c is ParaIndicatingInstrument)
							{
							Instrument_type inst = new Instrument_type();
							inst.InstrumentName = c.Name;
							instrList.Add(inst);
							}
						}
					decRepr.Instrument = instrList.ToArray();

					System.Xml.Serialization.XmlSerializer m_serializer = new System.Xml.Serialization.XmlSerializer(typeof(DecimalRepresentationDataBase_type));
					if (m_serializer != null)
						{
						System.IO.TextWriter m_streamWriter = new System.IO.StreamWriter(f.FullName);
						if (m_streamWriter != null)
							{
							m_serializer.Serialize(m_streamWriter, decRepr);
							m_streamWriter.Close();
							}
						}
					}
				else
					{
					System.Xml.Serialization.XmlSerializer m_serializer = new System.Xml.Serialization.XmlSerializer(typeof(DecimalRepresentationDataBase_type));
					if (m_serializer != null)
						{
						System.IO.FileStream m_fileStream = f.OpenRead();
						if (m_fileStream != null)
							{
							decRepr = (DecimalRepresentationDataBase_type)m_serializer.Deserialize(m_fileStream);
							m_fileStream.Close();

							// Entries are matched to controls by name, and the loop does not stop
							// at the first hit, so with duplicate names the last matching entry
							// wins; a control with no entry keeps its current values.
							if (_setInstruments)
								{
								Control.ControlCollection controls = flowLayoutPanel1.Controls;
								List<Instrument_type> instrList = new List<Instrument_type>();
								foreach (Control c in controls)
									{
									if (c is ParaIndicatingInstrument)
										{
										foreach (Instrument_type inst in decRepr.Instrument)
											{
											if ((c as ParaIndicatingInstrument).Name.Equals(inst.InstrumentName))
												{
												(c as ParaIndicatingInstrument).StandardSetting = inst.StandardSetting;
												(c as ParaIndicatingInstrument).ThousandsSeparator = inst.ThousandsSeparator;
												(c as ParaIndicatingInstrument).UserUnitSelect = inst.UserUnitSelect;
												(c as ParaIndicatingInstrument).UserUnitText = inst.UserUnitText;
												(c as ParaIndicatingInstrument).UserFactor = inst.Factor;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		/// <summary>
		/// Loads the instrument records and, if asked, fills the panel from them. Any exception,
		/// including one from the fill, is turned into a warning, and the view then stays empty.
		/// </summary>
		private void LoadInstrumentSettings2(bool _setInstruments)
			{
			try
				{
				string path = BService.Instance.Directories.DirDocuments_DeviceSettings;
				IParaDevice dev = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				// Same naming rule as the older file but with the ".cockpitset2" extension, and
				// the file holds the full instrument records.
				System.IO.FileInfo f = new System.IO.FileInfo(System.IO.Path.Combine(path, dev.DeviceType + dev.ID_SerialNumber + ".cockpitset2"));

                // An existing file is deserialized; a missing file leads to the built-in defaults,
                // which are held only in memory until SaveInstrumentSettings2 runs.
                if (f.Exists)
                {
                    System.Xml.Serialization.XmlSerializer m_serializer = new System.Xml.Serialization.XmlSerializer(typeof(CockpitInstrumentDatabase_type));
                    if (m_serializer != null)
                    {
                        System.IO.FileStream m_fileStream = null;
                        // The inner try reports a read or format error as a warning and the
                        // finally block always closes the stream; in that case cockInstrDb keeps
                        // whatever value it had before.
                        try
                        {
                            m_fileStream = f.OpenRead();
                            if (m_fileStream != null)
                                cockInstrDb = (CockpitInstrumentDatabase_type)m_serializer.Deserialize(m_fileStream);
                        }
                        catch (Exception exc)
                        {
                            BService.Instance.MessageCollection.AddWarning(exc);
                        }
                        finally
                        {
                            if (m_fileStream != null)
                                m_fileStream.Close();
                        }
                    }
                }
                else
                {
                    CreateDefaultInstruments();
                }

				if (_setInstruments)
					FillPanelWithInstruments(cockInstrDb.CockpitInstrument);
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		private void FillPanelWithInstruments(CockpitInstrument_type[] _list)
			{
			try
				{
				// Builds one new instrument control per record and adds it to the panel only if
				// ShowInstrument is true. Hidden records stay in cockInstrDb, so they are saved
				// and can be shown again later.
				string lang = BService.Instance.UiCulture.TwoLetterISOLanguageName;
				// The loop is inside one try, so an exception on one record stops the rest, and
				// the controls already added stay in the panel.
				foreach (CockpitInstrument_type inst in _list)
					{
					ParaIndicatingInstrument inst2 = new ParaIndicatingInstrument();

					inst2.InstrumentGUID = inst.InstrumentGUID;
					inst2.IdPara = inst.ParameterId;
					inst2.IdSubPara = inst.SubParameterId;
					inst2.ParaId = inst.ParaId;
					inst2.ShowInstrument = inst.ShowInstrument;
					// The display text is chosen in three steps. If the culture manager's
					// translation differs from the native text, the translation is used; otherwise
					// a German UI gets InstrumentText and any other language gets
					// InstrumentTextNative. Example: no translation for "Reference speed" in a
					// "de" UI shows "Drehzahlsollwert".
					String text = ((IBaseService)Vendor.DriveServiceTool.Abstracts.BService.Instance).Project.CultureManager.Translate(inst.InstrumentTextNative, BService.Instance.UiCulture);
					if (!text.Equals(inst.InstrumentTextNative))
						{
						inst2.Text = text;
						// Nur Englische Oberfläche ist gut, die Deutsche Übersetzung ist falsch.
						// Workaround -vorläufig-
						}
					else if (lang.Equals("de"))
						inst2.Text = inst.InstrumentText;
					else
						inst2.Text = inst.InstrumentTextNative;

					inst2.StandardSetting = inst.StandardSetting;
					inst2.ThousandsSeparator = inst.ThousandsSeparator;
					inst2.UserUnitSelect = inst.UserUnitSelect;
					inst2.UserUnitText = inst.UserUnitText;
					inst2.UserFactor = inst.Factor;
					inst2.Name = inst.InstrumentName;
					inst2.DrawInstrument = inst.DrawInstrument;
					inst2.Draw3D = inst.Draw3D;
					inst2.Maximum = inst.Maximum;
					inst2.Minimum = inst.Minimum;
					inst2.MinIsNegativeMaximum = inst.MinIsNegativeMaximum;

					// The stored limit parameter ids are applied only when MinMaxParameterSelected
					// is set; otherwise the ids are forced to -1 and the indexes to 0, whatever
					// the record holds.
					if (inst.MinMaxParameterSelected == true)
						{
						inst2.ParaId_Max = inst.ParaId_Max;
						inst2.ParaId_Min = inst.ParaId_Min;
						inst2.ParaIndex_Max = inst.SubParaId_Max;
						inst2.ParaIndex_Min = inst.SubParaId_Min;
						}
					else
						{
						inst2.ParaId_Max = -1;
						inst2.ParaId_Min = -1;
						inst2.ParaIndex_Max = 0;
						inst2.ParaIndex_Min = 0;
						}

					inst2.AlarmHighValue = inst.AlarmHighValue;
					inst2.AlarmLowValue = inst.AlarmLowValue;
					inst2.AlarmLowValueIsNegativeAlarmHighValue = inst.AlarmLowValueIsNegativeAlarmHighValue;

					// Same rule for the alarm parameters: AlarmParameterSelected decides whether
					// the stored ids are applied or replaced by -1 with index 0.
					if (inst.AlarmParameterSelected == true)
						{
						inst2.ParaId_AlarmHigh = inst.ParaId_AlarmHigh;
						inst2.ParaId_AlarmLow = inst.ParaId_AlarmLow;
						inst2.ParaIndex_AlarmHigh = inst.SubParaId_AlarmHigh;
						inst2.ParaIndex_AlarmLow = inst.SubParaId_AlarmLow;
						}
					else
						{
						inst2.ParaId_AlarmHigh = -1;
						inst2.ParaId_AlarmLow = -1;
						inst2.ParaIndex_AlarmHigh = 0;
						inst2.ParaIndex_AlarmLow = 0;
						}

					// Each new instrument forwards its mouse events to the same drag handlers the
					// panel uses, so a drag can start and end on an instrument as well as on empty
					// panel space.
					inst2.ParaIndicatingInstrument_SendOnMouseClick += new System.EventHandler(ActualValue_OnMouseClick);
					inst2.ParaIndicatingInstrument_SendOnMouseDown += new System.Windows.Forms.MouseEventHandler(ActualValue_OnMouseDown);
					inst2.ParaIndicatingInstrument_SendOnMouseUp += new System.Windows.Forms.MouseEventHandler(ActualValue_OnMouseUp);
					inst2.ParaIndicatingInstrument_SendOnMouseMove += new System.Windows.Forms.MouseEventHandler(ActualValue_OnMouseMove);

					if (inst2.ShowInstrument == true)
						flowLayoutPanel1.Controls.Add(inst2);
					}
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		/// <summary>
		/// Counterpart of LoadInstrumentSettings: it copies each instrument's decimal-display
		/// settings into the entry with the same name, updates the modification fields, and
		/// rewrites the ".cockpitset" file.
		/// </summary>
		private void SaveInstrumentSettings()
			{
			try
				{
				// Without a loaded record there is nothing to merge into, so nothing is written
				// and no file is created here.
				if (decRepr == null) return;

				string path = BService.Instance.Directories.DirDocuments_DeviceSettings;
				IParaDevice dev = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				string f = System.IO.Path.Combine(path, dev.DeviceType + dev.ID_SerialNumber + ".cockpitset");

				foreach (Control c in flowLayoutPanel1.Controls)
					{
					if (c is ParaIndicatingInstrument)
						{
						// Entries whose name matches no control keep their old values, and
						// controls whose name matches no entry are not added.
						foreach (Instrument_type inst in decRepr.Instrument)
							{
							if ((c as ParaIndicatingInstrument).Name.Equals(inst.InstrumentName))
								{
								inst.StandardSetting = (c as ParaIndicatingInstrument).StandardSetting;
								inst.ThousandsSeparator = (c as ParaIndicatingInstrument).ThousandsSeparator;
								inst.UserUnitSelect = (c as ParaIndicatingInstrument).UserUnitSelect;
								inst.UserUnitText = (c as ParaIndicatingInstrument).UserUnitText;
								inst.Factor = (c as ParaIndicatingInstrument).UserFactor;
								}
							}
						}
					}

				decRepr.LastModifiedBy = Environment.UserName;
				decRepr.LastModifiedDate = DateTime.Now.ToString();

				XmlSerializer m_serializer = new XmlSerializer(typeof(DecimalRepresentationDataBase_type));
				System.IO.TextWriter m_streamWriter = new System.IO.StreamWriter(f);
				m_serializer.Serialize(m_streamWriter, decRepr);
				m_streamWriter.Close();
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		/// <summary>
		/// Writes cockInstrDb to the ".cockpitset2" file without copying anything back from the
		/// panel controls, so only changes already placed in the record array reach the file.
		/// </summary>
		private void SaveInstrumentSettings2()
			{
			try
				{
				if (cockInstrDb == null) return; // erste Initialisierung ist noch nicht vollständig erfolgt, es können keine Cockpitinstrumente gefunden werden.

				string path = BService.Instance.Directories.DirDocuments_DeviceSettings;
				IParaDevice dev = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
				// Nothing is written if no device is found above the link object or its type is
				// not above zero, so a view without a valid device does not create a settings
				// file.
				if (dev != null && dev.DeviceType > 0)
				{
				    string f = System.IO.Path.Combine(path, dev.DeviceType + dev.ID_SerialNumber + ".cockpitset2");

				    cockInstrDb.LastModifiedBy = Environment.UserName;
				    cockInstrDb.LastModifiedDate = DateTime.Now.ToString();

				    XmlSerializer m_serializer = new XmlSerializer(typeof(CockpitInstrumentDatabase_type));
				    // StreamWriter creates the file or overwrites an existing one, so the file
				    // always holds exactly the current record array.
				    System.IO.TextWriter m_streamWriter = new System.IO.StreamWriter(f);
				    m_serializer.Serialize(m_streamWriter, cockInstrDb);
				    m_streamWriter.Close();
				}
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		/// <summary>
		/// Builds the default record set in memory only, with creator and modification fields set
		/// to the current user and time; writing it is left to SaveInstrumentSettings2.
		/// </summary>
		private void CreateDefaultInstruments()
            {
			cockInstrDb = new CockpitInstrumentDatabase_type();
            cockInstrDb.CreatedBy = Environment.UserName;
            cockInstrDb.CreationDate = DateTime.Now.ToString();
            cockInstrDb.LastModifiedBy = Environment.UserName;
            cockInstrDb.LastModifiedDate = DateTime.Now.ToString();
            cockInstrDb.CockpitInstrument = GetDefaultInstrumentList().ToArray();
			}

        /// <summary>
        /// Returns a new list with new record objects on every call, so the copy given to the
        /// add/remove dialog shares nothing with the one in cockInstrDb.
        /// </summary>
        private List<CockpitInstrument_type> GetDefaultInstrumentList()
			{
			List<CockpitInstrument_type> list = new List<CockpitInstrument_type>();
			CockpitInstrument_type item;

			item = new CockpitInstrument_type();
			// Each record has its own GUID string, which is copied onto the control as
			// InstrumentGUID.
			item.InstrumentGUID     = "E419CE54-757F-4A1F-81A9-CEFC704688BC";
			item.ParameterId        =  "277";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Sollpos. (Benutzereinh.)";
			item.InstrumentTextNative = "Reference position (User units)";
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  277;
			// The fixed limits equal int.MaxValue and int.MinValue, and no limit parameter is
			// selected, so this instrument uses these fixed values.
			item.Maximum            =  2147483647.0;
			item.Minimum            = -2147483648.0;
			item.ParaId_Max         = -1;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  2147483647.0;
			item.AlarmLowValue      = -2147483648.0;
			item.ParaId_AlarmHigh   = -1;
			item.ParaId_AlarmLow    = -1;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "3242D0DB-03B2-44A3-ADFC-C20DD84256AE";
			item.ParameterId        =  "276";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Akt. Position (Benutzereinh.)";
			item.InstrumentTextNative = "Actual position (user units)";
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  276;
			item.Maximum            =  2147483647.0;
			item.Minimum            = -2147483648.0;
			item.ParaId_Max         = -1;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  2147483647.0;
			item.AlarmLowValue      = -2147483648.0;
			item.ParaId_AlarmHigh   = -1;
			item.ParaId_AlarmLow    = -1;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "51D1887E-7E7B-48AA-950E-0994B12A38FB";
			item.ParameterId        =  "279";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Positionsdiff. (Benutzereinh.)";
			item.InstrumentTextNative = "Position diff. (user units)";
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  279;
			item.Maximum            =  10000.0;
			item.Minimum            = -10000.0;
			// MinIsNegativeMaximum is set together with a linked maximum parameter;
			// MinMaxParameterSelected is true, so FillPanelWithInstruments applies ParaId_Max 743
			// with index 0.
			item.MinIsNegativeMaximum = true;
			item.ParaId_Max         =  743;
			item.ParaId_Min         = -1;
			item.MinMaxParameterSelected = true;
			item.AlarmHighValue     =  10000.0;
			item.AlarmLowValue      = -10000.0;
			item.ParaId_AlarmHigh   = -1;
			item.ParaId_AlarmLow    = -1;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "7A0C08D7-1C10-4037-97FF-F64E91BB9401";
			item.ParameterId        =  "280";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Drehzahlsollwert";
			item.InstrumentTextNative = "Reference speed";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  280;
			item.Maximum            =  3000.0;
			item.Minimum            = -3000.0;
			item.MinIsNegativeMaximum = true;
			item.ParaId_Max         =  338;
			// SubParaId_Max is copied into the control's ParaIndex_Max, so this record applies
			// parameter 338 at index 3 and not at index 0.
			item.SubParaId_Max      =  3;
			item.MinMaxParameterSelected = true;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  3000.0;
			item.AlarmLowValue      = -3000.0;
			// With AlarmParameterSelected true, FillPanelWithInstruments applies this alarm
			// parameter id; the fixed alarm values are still copied as well.
			item.ParaId_AlarmHigh   =  10125;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "9082E362-355C-45FA-8AA5-FE666B280AF8";
			item.ParameterId        =  "415";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Akt. Drehzahl (Motorachse)";
			item.InstrumentTextNative = "Actual speed (motor shaft)";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  415;
			item.Maximum            =  3000.0;
			item.Minimum            = -3000.0;
			item.MinMaxParameterSelected = true;
			item.MinIsNegativeMaximum = true;
			item.ParaId_Max         =  338;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  3000.0;
			item.AlarmLowValue      = -3000.0;
			item.ParaId_AlarmHigh   =  740;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "583EBD14-1261-4275-9507-976936AE487B";
			item.ParameterId        =  "281";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Aktuelle Geschwindigkeit";
			item.InstrumentTextNative = "Actual speed";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  281;
			item.Maximum            =  3000.0;
			item.Minimum            = -3000.0;
			item.MinIsNegativeMaximum = true;
			item.ParaId_Max         =  338;
			item.SubParaId_Max      =  3;
			item.MinMaxParameterSelected = true;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  3000.0;
			item.AlarmLowValue      = -3000.0;
			item.ParaId_AlarmHigh   =  10125;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "67A24212-3E49-48D2-8C27-BF3DE3921A8B";
			item.ParameterId        =  "418";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Drehmomentsollwert";
			item.InstrumentTextNative = "Reference torque";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  418;
			item.Maximum            =  1.13;
			item.Minimum            = -1.13;
			item.MinIsNegativeMaximum = true;
			item.ParaId_Max         =  338;
			item.SubParaId_Max      =  2;
			item.MinMaxParameterSelected = true;
			item.ParaId_Min         = -1;
			// Both fixed alarm values are 0 while an alarm parameter is selected, so for this
			// record the alarm limits come only from the linked parameter.
			item.AlarmHighValue     =  0;
			item.AlarmLowValue      =  0;
			item.ParaId_AlarmHigh   =  741;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "4C226718-CD0E-423B-8F6F-CE68A930B79D";
			item.ParameterId        =  "419";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Istdrehmoment";
			item.InstrumentTextNative = "Actual torque";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  419;
			item.Maximum            =  1.13;
			item.Minimum            = -1.13;
			item.MinIsNegativeMaximum = true;
			item.ParaId_Max         =  338;
			item.SubParaId_Max      =  2;
			item.MinMaxParameterSelected = true;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  1.13;
			item.AlarmLowValue      = -1.13;
			item.ParaId_AlarmHigh   =  741;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "ADC988C7-43A3-4FD3-BF8C-78547CAD5B89";
			item.ParameterId        =  "700";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Akt. Strom r.m.s.";
			item.InstrumentTextNative = "Actual current r.m.s.";
			item.StandardSetting    =  true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  700;
			item.Maximum            =  1.26;
			// The minimum is fixed at 0 with no minimum parameter, while the maximum comes from
			// parameter 338 at index 1.
			item.Minimum            =  0;
			item.ParaId_Max         =  338;
			item.SubParaId_Max      =  1;
			item.ParaId_Min         = -1;
			item.MinMaxParameterSelected = true;
			item.AlarmHighValue     =  0;
			item.AlarmLowValue      =  0;
			item.ParaId_AlarmHigh   =  338;
			item.SubParaId_AlarmHigh = 1;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "56B87956-5DE1-492B-A3EA-DC448DA03357";
			item.ParameterId        =  "410";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Zwischenkreisspannung";
			item.InstrumentTextNative = "DC link voltage";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  410;
			item.Maximum            =  1000.0;
			item.Minimum            =  0;
			item.ParaId_Max         = -1;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  1000.0;
			item.AlarmLowValue      =  0;
			item.ParaId_AlarmHigh   =  747;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "0C98B815-F496-4E8E-B313-94F6E0054BD2";
			item.ParameterId        =  "703";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Endstufentemperatur";
			item.InstrumentTextNative = "Power stage temp.";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  703;
			item.Maximum            =  120.0;
			item.Minimum            =  0;
			item.ParaId_Max         = -1;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  120.0;
			item.AlarmLowValue      =  0;
			item.ParaId_AlarmHigh   = -1;
			// No limit or alarm parameter is selected for this record, so the 0 to 120 range and
			// the high alarm at 120 are used exactly as written.
			item.ParaId_AlarmLow    = -1;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "37CDC155-D5FA-4B0C-8D92-C13AAC957B16";
			item.ParameterId        =  "704";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Innenraumtemperatur";
			item.InstrumentTextNative = "Drive interior temp.";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  704;
			item.Maximum            =  90.0;
			item.Minimum            = -10.0;
			item.ParaId_Max         = -1;
			item.ParaId_Min         = -1;
			// The high alarm, 85, is below the maximum of 90, so the alarm range is narrower than
			// the display range on the upper side only.
			item.AlarmHighValue     =  85.0;
			item.AlarmLowValue      = -10.0;
			item.ParaId_AlarmHigh   = -1;
			item.ParaId_AlarmLow    = -1;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "D3A4E74A-2954-405A-9DFF-B1115C45852F";
			item.ParameterId        =  "734";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Temp. Sensor (X5 / Safety: X40)";
			item.InstrumentTextNative = "Temp. Sensor (X5 / Safety: X40)";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  734;
			item.Maximum            =  200.0;
			item.Minimum            =  0;
			item.ParaId_Max         = -1;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  200.0;
			item.AlarmLowValue      =  0;
			item.ParaId_AlarmHigh   = -1;
			item.ParaId_AlarmLow    = -1;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "6F97E39F-0D9C-4950-BE08-9FC98BFE883D";
			// This record and the one before share parameter 734 and differ only in sub-parameter,
			// 0 and 1. Matching by the id pair in InstrumentStatusWasChanged keeps them apart.
			item.ParameterId        =  "734";
			item.SubParameterId     =  "1";
			item.InstrumentText     =  "Temp. Sensor (X6 / X7)";
			item.InstrumentTextNative = "Temp. Sensor (X6 / X7)";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  734;
			item.Maximum            =  200.0;
			item.Minimum            =  0;
			item.ParaId_Max         = -1;
			item.ParaId_Min         = -1;
			item.AlarmHighValue     =  200.0;
			item.AlarmLowValue      =  0;
			item.ParaId_AlarmHigh   = -1;
			item.ParaId_AlarmLow    = -1;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID     = "E57BE8E0-D366-4B90-BC9A-8950B746C286";
			item.ParameterId        =  "312";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Motorspannung";
			item.InstrumentTextNative = "Motor voltage";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  312;
			item.Maximum            =  218.0914;
			item.Minimum            =  0;
			item.ParaId_Max         =  456;
			item.ParaId_Min         = -1;
			item.MinMaxParameterSelected = true;
			item.AlarmHighValue     =  0;
			item.AlarmLowValue      =  0;
			item.ParaId_AlarmHigh   =  456;
			// SubParaId_AlarmHigh 0 is set explicitly, which is also the value
			// FillPanelWithInstruments would use if no alarm parameter were selected.
			item.SubParaId_AlarmHigh = 0;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			item = new CockpitInstrument_type();
			item.InstrumentGUID      = "15FFDA97-F7FE-4296-B25E-E155358AB95D";
			item.ParameterId        =  "416";
			item.SubParameterId     =  "0";
			item.InstrumentText     =  "Sollgeschwindigkeit (intern)";
			item.InstrumentTextNative = "Reference speed (internal)";
			item.StandardSetting    = true;
			item.ThousandsSeparator = false;
			item.UserUnitSelect     = false;
			item.InstrumentName     =  "";
			item.DrawInstrument     = false;
			item.Draw3D             = false;
			item.ParaId             =  416;
			item.Maximum            =  3000.0;
			item.Minimum            = -3000.0;
			item.MinIsNegativeMaximum = true;
			item.ParaId_Max         =  338;
			item.ParaId_Min         = -1;
			item.MinMaxParameterSelected = true;
			item.AlarmHighValue     =  3000.0;
			item.AlarmLowValue      = -3000.0;
			item.ParaId_AlarmHigh   =  740;
			item.ParaId_AlarmLow    = -1;
			item.AlarmParameterSelected = true;
			list.Add(item);

			// Sixteen records are returned in this order, which is the order they appear in the
			// panel when the defaults are used.
			return list;
			}

		#endregion

		#region  ** Events **

		//---------------------------------
		// ON CLICK

		
		private void decimalRepresentationItemOnClick(object sender, EventArgs ea)
			{
			// The clicked menu item's Tag must hold the instrument. Its decimal-display settings
			// are loaded into the form, and they are written back only when the form returns OK,
			// so cancelling leaves the instrument unchanged.
			try
				{
				contextMenuStrip1.Close();

				// If the Tag is not an AParaDefinedInstrument, instrument is null and the next
				// line throws; the catch turns this into a warning.
				AParaDefinedInstrument instrument = ((sender as ToolStripMenuItem).Tag as AParaDefinedInstrument);

				DecimalRepresentationForm decimalForm = new DecimalRepresentationForm(instrument.Value, instrument.Unit);
				// A new form is shown for each click, and the instrument's value and unit are
				// passed in so the form can show them.
				if (decimalForm != null)
					{
					decimalForm.StandardSetting = ((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).StandardSetting;
					decimalForm.ThousandsSeparator = ((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).ThousandsSeparator;
					decimalForm.UserUnitSelect = ((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).UserUnitSelect;
					decimalForm.UserUnitText = ((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).UserUnitText;
					decimalForm.Factor = ((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).UserFactor;

					decimalForm.SetValues();

					if (decimalForm.ShowDialog(FindForm()) == DialogResult.OK)
						{
						((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).StandardSetting = decimalForm.StandardSetting;
						((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).ThousandsSeparator = decimalForm.ThousandsSeparator;
						((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).UserUnitSelect = decimalForm.UserUnitSelect;
						((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).UserUnitText = decimalForm.UserUnitText;
						((sender as ToolStripMenuItem).Tag as ParaIndicatingInstrument).UserFactor = decimalForm.Factor;
						}
					}
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		/// <summary>
		/// Replaces every instrument on the panel with the records chosen in the dialog. The dialog
		/// gets the current records, the link object and a new default list. Cancelling leaves the
		/// panel and cockInstrDb unchanged.
		/// </summary>
		private void addRemoveInstrumentsItemOnClick(object sender, EventArgs ea)
			{
			try
				{
				contextMenuStrip1.Close();

				if (cockInstrDb == null) return; // erste Initialisierung ist noch nicht vollständig erfolgt, es können keine Cockpitinstrumente gefunden werden.

				// Instrumente aus dem flowPanel1 rausholen
				CockpitInstrumentList instList = new CockpitInstrumentList(cockInstrDb.CockpitInstrument, this.LinkObject, GetDefaultInstrumentList().ToArray());

				if (instList.ShowDialog(FindForm()) == DialogResult.OK)
					{
					// Hier zuerst die alten aus dem Panel entfernen
					List<Control> toRemove = new List<Control>();
					foreach (Control c in this.flowLayoutPanel1.Controls)
						{
						if (c is ParaIndicatingInstrument)
							{
							toRemove.Add(c);
							}
						}
					foreach (Control c in toRemove)
						{
						this.flowLayoutPanel1.Controls.Remove(c);
						}
					// Die neuen Instrumente im Panel anzeigen
					cockInstrDb.CockpitInstrument = instList.instrumentsList;
					FillPanelWithInstruments(cockInstrDb.CockpitInstrument);
					// The view and its parameter set are assigned again after the panel is
					// rebuilt, with paraSet being the one found in Initialize.
					ParaView = (IParaView)paraView1;
					paraView1.ParentControl = this;
					paraView1.ParaSet = paraSet;
					}
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		/// <summary>
		/// The first line is a title row; then there is one line per panel control, in panel order,
		/// and each line's status event goes to InstrumentStatusWasChanged.
		/// </summary>
		private void ConInstrumentsOnClick(object sender, EventArgs ea) // shows contextmenu with instruments
			{
			if (superContextMenuForForm1 != null)
				{
				superContextMenuForForm1.Clear();

				SuperContextMenuLine superContextMenuLine = new SuperContextMenuLine();
				superContextMenuLine.TitleName = Resource1.PopUpMenuInstrumentName;
				superContextMenuLine.TitleVisible = Resource1.PopUpMenuInstrumentVisible;
				superContextMenuLine.TitleDrawInstrument = Resource1.PopUpMenuDrawAnalogInstrument;
				superContextMenuLine.TitleDraw3D = Resource1.PopUpMenuDraw3D;

				superContextMenuLine.IsTitle = true;
				superContextMenuLine.BackgroundColor = SystemColors.ControlDark;
				superContextMenuForForm1.AddMenuLine(superContextMenuLine);

				DialogItemList.Clear();

				foreach (Control c in flowLayoutPanel1.Controls)
					{
					isdip = new InstrumentsSelectDialogItemProperties();
					isdip.Object = c;
					// This line treats every panel control as a ParaIndicatingInstrument before
					// the type check below, so only those controls are expected in the panel.
					isdip.ItemName = (c as ParaIndicatingInstrument).Text;
					isdip.InstrumentVisible = (c as ParaIndicatingInstrument).Visible;

					if (c is ParaIndicatingInstrument)
						{
						isdip.DrawInstrument = (c as ParaIndicatingInstrument).DrawInstrument;
						isdip.Draw3D = (c as ParaIndicatingInstrument).Draw3D;
						}

					DialogItemList.Add(isdip);
					}

				for (int i = 0; i < DialogItemList.Count; i++)
					{
					superContextMenuLine = new SuperContextMenuLine();

					superContextMenuLine.SendInstrumentStatus += new System.EventHandler(InstrumentStatusWasChanged);
					superContextMenuLine.InstrumentName = (DialogItemList[i] as InstrumentsSelectDialogItemProperties).ItemName;
					superContextMenuLine.InstrumentVisible = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).Visible;
					// The id pair written here is the key InstrumentStatusWasChanged uses to find
					// the control again, so two controls with the same pair are changed together.
					superContextMenuLine.IdPara = Convert.ToInt32(((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdPara);
					superContextMenuLine.IdSubPara = Convert.ToInt32(((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as AParaDefinedInstrument).IdSubPara);

					if ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object is ParaIndicatingInstrument)
						{
						superContextMenuLine.DrawInstrument = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).DrawInstrument;
						superContextMenuLine.Draw3D = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Draw3D;
						superContextMenuLine.Switchable = ((DialogItemList[i] as InstrumentsSelectDialogItemProperties).Object as ParaIndicatingInstrument).Switchable;
						}

					superContextMenuForForm1.AddMenuLine(superContextMenuLine);
					}

				// The popup is shown with contextMenuStrip1 as its anchor, and the strip is closed
				// right away so only the popup stays open.
				superContextMenuForForm1.ShowAsContextMenu(contextMenuStrip1);
				contextMenuStrip1.Close();
				}
			}

		/// <summary>
		/// Forwards the click to the base control's OnClick after closing the menu, since the menu
		/// does not close by itself.
		/// </summary>
		private void PopUpMenuOtherOnClick(object sender, EventArgs ea)
			{
			contextMenuStrip1.Close();
			base.OnClick(ea);
			}

		/// <summary>
		/// Two passes in one loop: controls whose id pair matches the changed line take its
		/// visibility and drawing flags, and every control's state is then copied into settings
		/// slot i by panel position.
		/// </summary>
		private void InstrumentStatusWasChanged(object sender, EventArgs ea)
			{
			SuperContextMenuLine item = sender as SuperContextMenuLine;
			Control.ControlCollection controls = flowLayoutPanel1.Controls;

			int i = 0;

			foreach (Control c in controls)
				{
				int idPara = Convert.ToInt32((c as AParaDefinedInstrument).IdPara);
				int idSubPara = Convert.ToInt32((c as AParaDefinedInstrument).IdSubPara);

				if (idPara == item.IdPara && idSubPara == item.IdSubPara)
					{
					(c as AParaDefinedInstrument).Visible = item.InstrumentVisible;

					if (c is ParaIndicatingInstrument)
						{
						(c as ParaIndicatingInstrument).DrawInstrument = item.DrawInstrument;
						(c as ParaIndicatingInstrument).Draw3D = item.Draw3D;
						}
					}

				// Slot i must already exist in each settings array, so the arrays must hold at
				// least as many entries as the panel has controls.
				Properties.Settings.Default.InstrumentIdPara[i] = Convert.ToInt32((c as ParaIndicatingInstrument).IdPara);
				Properties.Settings.Default.InstrumentIdSubPara[i] = Convert.ToInt32((c as ParaIndicatingInstrument).IdSubPara);
				Properties.Settings.Default.InstrumentsVisibility[i] = (c as AParaDefinedInstrument).Visible;

				if (c is ParaIndicatingInstrument)
					{
					Properties.Settings.Default.InstrumentDrawInstrument[i] = (c as ParaIndicatingInstrument).DrawInstrument;
					Properties.Settings.Default.InstrumentDraw3D[i] = (c as ParaIndicatingInstrument).Draw3D;
					}
				else
					{
					Properties.Settings.Default.InstrumentDrawInstrument[i] = false;
					Properties.Settings.Default.InstrumentDraw3D[i] = false;
					}
				// The table is marked valid and saved inside the loop, so the settings are saved
				// once per control and the last save holds all slots.
				Properties.Settings.Default.InstrumentDataTableValid = true;
				Properties.Settings.Default.Save();

				i++;
				}
			}

		private void InstrumentSelectedByDialog(object obj, EventArgs ea)
			{
			// The event sender must be an InstrumentsSelectDialogItemProperties; its checked state
			// becomes the visibility of the instrument it points to.
			InstrumentsSelectDialogItemProperties isdip = (InstrumentsSelectDialogItemProperties)obj;

			(isdip.Object as AParaDefinedInstrument).Visible = isdip.ItemChecked;
			}

		/// <summary>
		/// A click on empty panel space only closes the menu; instrument clicks come in through
		/// ActualValue_OnMouseClick and do the same.
		/// </summary>
		private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
			{
			MouseWasClicked();
			}

		private void ActualValue_OnMouseClick(object sender, EventArgs e)
			{
			MouseWasClicked();
			}

		/// <summary>
		/// Needed because AutoClose is off on contextMenuStrip1: without this the menu would stay
		/// open after a click elsewhere in the view.
		/// </summary>
		private void MouseWasClicked()
			{
			contextMenuStrip1.Close();
			}

		private void ActualValue_OnMouseDown(object sender, MouseEventArgs e)
			{
			MouseWasDown(sender, e);
			}
		private void ActualValue_OnMouseUp(object sender, MouseEventArgs e)
			{
			MouseWasUp(sender, e);
			}
		private void ActualValue_OnMouseMove(object sender, MouseEventArgs e)
			{
			MouseWasMoved(sender, e);
			}

		private void flowLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
			{
			MouseWasDown(sender, e);
			}
		private void flowLayoutPanel1_MouseUp(object sender, MouseEventArgs e)
			{
			MouseWasUp(sender, e);
			}
		private void flowLayoutPanel1_MouseMove(object sender, MouseEventArgs e)
			{
			MouseWasMoved(sender, e);
			}
		/// <summary>
		/// Starts a drag by remembering which visible instrument is under the cursor. Pressing on
		/// empty space or on a hidden instrument leaves iSourceIndex at -1, so the later release
		/// exchanges nothing.
		/// </summary>
		private void MouseWasDown(object sender, MouseEventArgs e)
			{
			bMouseButtonPressed = true;
			iSourceIndex = -1;
			Point currPoint = new Point();
			// The mouse position is taken from the screen and not from e, so the result is the
			// same whether the panel or an instrument raised the event.
			currPoint = PointToClient(Control.MousePosition);
			// The view's client point is moved up by the content panel's offset so it can be
			// compared with instrument locations. Example: client Y 150 with the content panel at
			// Y 40 gives 110; X is not changed.
			currPoint.Y = currPoint.Y - Content_panel.Location.Y;

			Control.ControlCollection controls = flowLayoutPanel1.Controls;
			int numOfObj = controls.Count;
			for (int i = 0; i < numOfObj; i++)
				{
				Control c = controls[i];
				if (c is AParaDefinedInstrument)
					{
					Rectangle currRect = new Rectangle((c as AParaDefinedInstrument).Location,
						(c as AParaDefinedInstrument).Size);

					if (currRect.Contains(currPoint) && (c as AParaDefinedInstrument).Visible)
						{
						iSourceIndex = i;

						break;
						}
					}
				}
			}

		/// <summary>
		/// Ends a drag. The move marker is erased by redrawing it in the background color before
		/// the controls are reordered, because after the reorder the old rectangle no longer
		/// matches any instrument. When the button is released over empty space, no exchange
		/// happens and the marker is erased as well.
		/// </summary>
		private void MouseWasUp(object sender, MouseEventArgs e)
			{
			bMouseButtonPressed = false;
			// Reset so a release over empty space leaves iDestIndex at -1 and no exchange takes
			// place.
			iDestIndex = -1;
			DrawMoveMarker(rectOld, SystemColors.Control);
			Point currPoint = new Point();
			currPoint = PointToClient(Control.MousePosition);
			currPoint.Y = currPoint.Y - Content_panel.Location.Y;

			Control.ControlCollection controls = flowLayoutPanel1.Controls;
			int numOfObj = controls.Count;
			for (int i = 0; i < numOfObj; i++)
				{
				Control c = controls[i];
				if (c is AParaDefinedInstrument)
					{
					Rectangle currRect = new Rectangle((c as AParaDefinedInstrument).Location,
						(c as AParaDefinedInstrument).Size);

					// Hidden instruments cannot be drop targets; only the first visible instrument
					// containing the point is used.
					if (currRect.Contains(currPoint) && (c as AParaDefinedInstrument).Visible != false)
						{
						iDestIndex = i;
						DrawMoveMarker(rectOld, SystemColors.Control);
						ExchangeInstruments();
						break;
						}
					}
				}
			}

		/// <summary>
		/// Moves the drag marker to the instrument under the cursor. The old marker is erased only
		/// when the hovered rectangle changes, but the new one is drawn on every move event.
		/// </summary>
		private void MouseWasMoved(object sender, MouseEventArgs e)
			{

			if (bMouseButtonPressed == true)
				{
				Point currPoint = new Point();
				currPoint = PointToClient(Control.MousePosition);
				currPoint.Y = currPoint.Y - Content_panel.Location.Y;

				Control.ControlCollection controls = flowLayoutPanel1.Controls;

				foreach (Control c in controls)
					{
					if (c is AParaDefinedInstrument)
						{
						Rectangle currRect = new Rectangle((c as AParaDefinedInstrument).Location,
							(c as AParaDefinedInstrument).Size);

						if (currRect.Contains(currPoint) && (c as AParaDefinedInstrument).Visible != false)
							{
							if (rectOld != currRect) DrawMoveMarker(rectOld, SystemColors.Control);
							DrawMoveMarker(currRect, SystemColors.WindowText);
							// rectOld is updated even when the rectangle did not change, so
							// MouseWasUp always erases the marker at the last hovered instrument.
							rectOld = new Rectangle(currRect.X, currRect.Y,
								currRect.Width, currRect.Height);
							}
						}
					}
				}
			}

		/// <summary>
		/// The dragged instrument is placed directly in front of the drop target. Example: order
		/// A,B,C,D, drag B onto D gives source 1 and destination 3, lowered to 2, so B ends up
		/// between C and D: A,C,B,D. Dragging D onto B gives A,D,B,C.
		/// </summary>
		private void ExchangeInstruments()
			{
			Control.ControlCollection controls = flowLayoutPanel1.Controls;
			if (iSourceIndex != iDestIndex && iSourceIndex != -1 && iDestIndex != -1)
				{
				// SetChildIndex takes the control out before inserting it, so every later index
				// moves down by one; lowering the destination keeps the control in front of the
				// target and not behind it.
				if (iSourceIndex < iDestIndex)
					iDestIndex--;

				controls.SetChildIndex(controls[iSourceIndex], iDestIndex);
				}

			// Reload gets the stored settings again before the slots are overwritten, so values
			// not written in this loop are the stored ones and not unsaved in-memory changes.
			Properties.Settings.Default.Reload();
			int i = 0;

			// The loop runs even when no move took place, so every release over a visible
			// instrument rewrites all slots and marks the table valid.
			foreach (Control c in controls)
				{
				Properties.Settings.Default.InstrumentIdPara[i] = Convert.ToInt32((c as ParaIndicatingInstrument).IdPara);
				Properties.Settings.Default.InstrumentIdSubPara[i] = Convert.ToInt32((c as ParaIndicatingInstrument).IdSubPara);
				Properties.Settings.Default.InstrumentsVisibility[i] = (c as AParaDefinedInstrument).Visible;

				if (c is ParaIndicatingInstrument)
					{
					Properties.Settings.Default.InstrumentDrawInstrument[i] = (c as ParaIndicatingInstrument).DrawInstrument;
					Properties.Settings.Default.InstrumentDraw3D[i] = (c as ParaIndicatingInstrument).Draw3D;
					}
				else
					{
					Properties.Settings.Default.InstrumentDrawInstrument[i] = false;
					Properties.Settings.Default.InstrumentDraw3D[i] = false;
					}

				i++;
				}
			Properties.Settings.Default.InstrumentDataTableValid = true;
			Properties.Settings.Default.Save();
			}

		/// <summary>
		/// The marker is a horizontal line two pixels above the rectangle's top, drawn straight
		/// onto the panel's window. Example: rectangle left 10, top 20, width 100 gives end points
		/// (12,18) and (108,18), short caps to x 14 and 106, one-pixel vertical ticks, and a centre
		/// line from x 16 to x 104.
		/// </summary>
		private void DrawMoveMarker(Rectangle rect, Color color)
			{
			Graphics graph = null;
			int iMarker = 2;
			int iPos = 2;
			// The drawing is not part of the panel's own painting, so a repaint of the panel can
			// also erase it; drawing in SystemColors.Control erases it only because that is the
			// panel's BackColor.
			graph = Graphics.FromHwnd(flowLayoutPanel1.Handle);
			Pen markerPen = new Pen(color);

			Point mNorthLeft = new Point(rect.Left + iPos, rect.Top - iPos);
			Point mNorthRight = new Point(rect.Right - iPos, rect.Top - iPos);

			graph.DrawLine(markerPen, mNorthLeft.X, mNorthLeft.Y,
				mNorthLeft.X + iMarker, mNorthLeft.Y);
			graph.DrawLine(markerPen, mNorthLeft.X, mNorthLeft.Y,
				mNorthLeft.X, mNorthLeft.Y - 1);
			graph.DrawLine(markerPen, mNorthLeft.X, mNorthLeft.Y,
				mNorthLeft.X, mNorthLeft.Y + 1);

			graph.DrawLine(markerPen, mNorthRight.X, mNorthRight.Y,
				mNorthRight.X - iMarker, mNorthRight.Y);
			graph.DrawLine(markerPen, mNorthRight.X, mNorthRight.Y,
				mNorthRight.X, mNorthRight.Y - 1);
			graph.DrawLine(markerPen, mNorthRight.X, mNorthRight.Y,
				mNorthRight.X, mNorthRight.Y + 1);

			graph.DrawLine(markerPen, mNorthLeft.X + 2 * iMarker, mNorthLeft.Y,
				mNorthRight.X - 2 * iMarker, mNorthRight.Y);

			// The Graphics is disposed on every call because a new one is created from the handle
			// each time, and so is the pen.
			graph.Dispose();
			markerPen.Dispose();
			}

		/// <summary>
		/// Passes the event on together with its CancelEventArgs, so the handler it calls can still
		/// cancel the opening.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
			{
			ContextMenuStrip1_Opening(sender, e);
			}
		/// <summary>
		/// Saves the record array once, when the document closes; this is the only place in the
		/// shown code where SaveInstrumentSettings2 is called, so changes to the records reach the
		/// file only here.
		/// </summary>
		private void ActualValuesDisplay2_BeforeDocumentClosed(IDocument document)
			{
			try
				{
				if (cockInstrDb != null)
					SaveInstrumentSettings2();
				}
			catch (Exception exc)
				{
				BService.Instance.MessageCollection.AddWarning(exc);
				}
			}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Disposes the designer container, which owns contextMenuStrip1, and then lets the base
		/// class dispose the child controls.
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
		/// Designer-generated layout: the flow panel is placed inside the inherited content panel,
		/// and paraView1 is added directly to this control. The two SetChildIndex calls at the end
		/// put paraView1 at the top of the z-order, with Content_panel directly behind it. The flow
		/// panel's mouse events are wired here to the same drag and click handlers the instruments
		/// use.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActualValuesDisplay2));
			this.paraView1 = new Vendor.DriveServiceTool.ParaControlLibrary.ParaView();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Content_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Content_panel
			// 
			this.Content_panel.Controls.Add(this.flowLayoutPanel1);
			resources.ApplyResources(this.Content_panel, "Content_panel");
			// 
			// paraView1
			// 
			this.paraView1.BackColor = System.Drawing.Color.Red;
			this.paraView1.LinkObject = null;
			resources.ApplyResources(this.paraView1, "paraView1");
			this.paraView1.Name = "paraView1";
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseClick);
			this.flowLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseDown);
			this.flowLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseMove);
			this.flowLayoutPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanel1_MouseUp);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// ActualValuesDisplay2
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.paraView1);
			this.DesignedBy = "Alex Sample";
			this.DesignedFor = "ServoOne";
			this.Guid = new System.Guid("6600a131-1039-463b-a3f1-52c00b3bc54b");
			this.Name = "ActualValuesDisplay2";
			resources.ApplyResources(this, "$this");
			this.BeforeDocumentClosed += new DocumentHandler(this.ActualValuesDisplay2_BeforeDocumentClosed);
			this.Controls.SetChildIndex(this.Content_panel, 0);
			this.Controls.SetChildIndex(this.paraView1, 0);
			this.Content_panel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			}

		#endregion
		}
	}
