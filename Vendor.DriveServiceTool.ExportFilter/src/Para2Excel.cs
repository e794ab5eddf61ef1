/*
 * Builds C1Excel workbooks from device parameter data and saves them, optionally opening the
 * result. The hierarchical Add overloads walk down from project, device, set and group to single
 * parameters. Naming the file and sheet on the way is done lazily, and ParaToSheet and
 * SubParaToSheet write cells at the fixed Cols positions. The Sheet property looks up, or creates
 * with a header row, the sheet named by SheetName on every access, so SheetName must be set before
 * rows are written. The change-list overloads instead build a fresh single sheet from value lists
 * through AddCaptionRow and AddValueRow. breakFlag, the progress view, the styles and the
 * per-sheet dynamic column state are shared by all of them.
 */
using C1.C1Excel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DataSet;

namespace Vendor.DriveServiceTool.ExportFilter
{
	/// <summary>
	/// Exports parameters into Excel files.<br/>
	/// </summary>
	public class Para2Excel : System.IDisposable
	{
		#region fields

		/// <summary>
		/// Default target directory, read from the service when the instance is created;
		/// FilePathName combines it with FileName.
		/// </summary>
		string theDirectory = BService.Instance.Directories.DirDocuments_DeviceSettings;
		string theFileName;
		string theSheetName;
		IProgressView progressView;
		bool showProgress = true;
		bool showSubGroupSections = true;
		readonly bool showDetails = true; // und Aufschluesselung der BusObject-Zugriffe
		/// <summary>
		/// Snapshot of the global user level at construction; Add(IParaGroup) and
		/// AddToActualSheet(IParaGroup) skip children whose AccessLevel is above it, e.g. level 2
		/// skips a child with AccessLevel 3.
		/// </summary>
		uint userLevel = (uint)BService.Instance.GlobalUserLevel;
		/// <summary>
		/// Set by the abort handler or the BreakFlag property and never cleared internally; once
		/// true, every Add overload returns at its next check, and AddRow and SetGroupSection write
		/// nothing.
		/// </summary>
		bool breakFlag;

		C1XLBook book;

		/// <summary>
		/// False for a freshly created sheet; the first ParaToSheet call on that sheet writes the
		/// bus object and attribute titles into row 0 and sets it true.
		/// </summary>
		bool DynamicColumnTitlesReady = false;
		#region styles
		/// <summary>
		/// These five styles are rebuilt by SetStyles for the book of the sheet it is given, so
		/// they always refer to the most recent call's book.
		/// </summary>
		XLStyle captionStyle;
		XLStyle verticalCaptionStyle;
		XLStyle groupStyle;
		XLStyle valueStyle;
		XLStyle ArrayStyle;
		#endregion
		/// <summary>
		/// Incremented once per ParaToSheet call; its parity alternates the row fill between
		/// ArrayStyle and valueStyle.
		/// </summary>
		private int styleCounter;

		/// <summary>
		/// Column indexes of the parameter sheet layout: Id is 0, Value 3, Introduction 8, Range
		/// 12, BusObjectId 13 and Attributes 14.
		/// </summary>
		enum Cols
		{
			Id,
			SubId,
			Name,
			Value,
			Unit,
			Default,
			Minimum,
			Maximum,
			Introduction,
			DataType,
			ReadLevel,
			WriteLevel,
			Range,
			BusObjectId,
			Attributes,
		}
		/// <summary>
		/// Starts at 14 but is reassigned per sheet by ParaToSheet to the first column after the
		/// bus object pairs, e.g. 17 with two bus object entries.
		/// </summary>
		int Col_Attributes = (int) Cols.Attributes;

		#endregion fields

		#region properties

		public bool ShowSubGroupSections
		{
			get { return showSubGroupSections; }
			set { showSubGroupSections = value; }
		}

		public bool ShowProgress
		{
			get { return showProgress; }
			set { showProgress = value; }
		}
		public IProgressView ProgressView
		{
			get { return progressView; }
			// Assigning null throws here. Each assignment moves the abort handler to the new view.
			set
			{
				if (progressView != null)
					progressView.AfterUserAborted -= new ProgressViewHandler(progressView_AfterUserAborted);
				progressView = value;
				progressView.Abortable = true;
				progressView.AfterUserAborted += new ProgressViewHandler(progressView_AfterUserAborted);
			}
		}

		/// <summary>
		/// Lets a caller request or cancel an abort; cancelling only takes effect for calls started
		/// afterwards.
		/// </summary>
		public bool BreakFlag { get { return breakFlag; } set { breakFlag = value; } }
		#region event handler

		/// <summary>
		/// Raised by the progress view when the user aborts; the running loops see the flag at
		/// their next check and stop.
		/// </summary>
		void progressView_AfterUserAborted(IProgressView msg) { breakFlag = true; }
		#endregion event handler
		/// <summary>
		/// Gets or sets the name or path of the directory where the Excel-Files lies or should be stored.<br/>
		/// </summary>
		public string DirectoryName { get { return theDirectory; } set { theDirectory = value; } }

		/// <summary>
		/// The name of the file without directory information and extension.
		/// </summary>
		public string FileName { get { return theFileName; } set { theFileName = BService.Instance.Directories.ConvertToFileName(value); } }

		/// <summary>
		/// The full path name of the file.
		/// </summary>
		public string FilePathName
		{
			// DirectoryName plus FileName, with no extension added here.
			get
			{
				return Path.Combine(DirectoryName, FileName);
			}
			// A value with no directory part leaves DirectoryName empty, so the combined path
			// becomes just the file name.
			set
			{
				DirectoryName = Path.GetDirectoryName(value);
				FileName = Path.GetFileName(value);
			}
		}

		/// <summary>
		/// The name of the WorkSheet in the Excel file.
		/// </summary>
		public string SheetName { get { return theSheetName; } set { theSheetName = this.makeSheetName(value); } }

		/// <summary>
		/// The actual book within the C1.Excel object.
		/// </summary>
		public C1XLBook Book { get { return book; } }
		/// <summary>
		/// The actual sheet within the C1.Excel object.
		/// </summary>
		public XLSheet Sheet { get { try { return this.DetermineSheet(Book, SheetName); } catch { return null; } } }

		/// <summary>
		/// Converts the stored uint back to the UserLevels enum; setting it changes which children
		/// the group methods export.
		/// </summary>
		public UserLevels UserLevel { get { return (UserLevels) Enum.ToObject(typeof(UserLevels), this.userLevel); } set { this.userLevel = (uint) value; } }
		#endregion properties

		#region construction
		/// <summary>
		/// Clears the default sheets so the book starts empty and sheets only come into existence
		/// through DetermineSheet or the change-list overloads.
		/// </summary>
		public Para2Excel() : base()
		{
			book = new C1XLBook();
			book.Sheets.Clear();
			ShowProgress = true;
		}
		/// <summary>
		/// Uses the same text for the sheet name and the file name; each setter cleans the text in
		/// its own way.
		/// </summary>
		public Para2Excel(string sheetName) : this()
		{
			this.SheetName = sheetName;
			this.FileName = sheetName;
		}

		public Para2Excel(string fileName, string sheetName) : this()
		{
			this.SheetName = sheetName;
			this.FileName = fileName;
		}

		/// <summary>
		/// Names the file after the group but writes into the given sheet, without switching to a
		/// group-named sheet.
		/// </summary>
		public Para2Excel(IParaGroup group, string sheetName) : this()
		{
			this.SetFileNameAs(group);
			this.SheetName = sheetName;
			this.AddToActualSheet(group);
		}

		/// <summary>
		/// Add(IParaGroup) names the sheet after the group's path below its set.
		/// </summary>
		public Para2Excel(IParaGroup group) : this()
		{
			this.SetFileNameAs(group);
			this.Add(group);
		}

		public Para2Excel(IParaSet set, string sheetName) : this()
		{
			this.SheetName = sheetName;
			this.AddToActualSheet(set);
		}

		/// <summary>
		/// Writes each parameter through Add(IPara), autosizes all sheets and saves at once into
		/// the default directory.
		/// </summary>
		public Para2Excel(IPara[] paraList, string fileName, string sheetName) : this()
		{
			this.FileName = fileName;
			this.SheetName = sheetName;
			foreach (IPara p in paraList)
				Add(p);
			AutoSizeColumns();
			Save();
		}
		#endregion construction

		#region data processing - writing
		/// <summary>
		/// Another collection of parameters.
		/// </summary>
		/// <remarks>
		/// Adds the values of <paramref name="obj"/> to a new sheet within the existing Excel document.
		/// </remarks>
		/// <param name="obj">The collection to add to the Excel-file.</param>
		public void Add(IDmObject obj)
		{
			// Dispatches on the runtime type. A project fans out per device, and a communication
			// object or manager is replaced by its first parameter device. A sub-parameter is
			// exported through its parent parameter. A null obj passes every is-test and fails
			// when the else branch reads obj.TypeOf.
			if (breakFlag) return;

			if (obj is IProject)
				this.Add(obj as IProject);
			else if (obj is ICom || obj is IComManager)
				this.Add(obj.SearchFirst(typeof(IParaDevice)) as IParaDevice);
			else if (obj is IParaDevice)
				this.Add(obj as IParaDevice);
			else if (obj is IParaSet)
				this.Add(obj as IParaSet);
			else if (obj is IParaGroup)
				this.Add(obj as IParaGroup);
			else if (obj is IPara)
				this.Add(obj as IPara);
			else if (obj is ISubPara)
				this.Add(obj.Parent as IPara);
			else
				throw new Exception(string.Format(Properties.Resources.ERR_ObjectTypeNotSupported, obj.TypeOf, typeof(Para2Excel)));
		}
		/// <summary>
		/// Same dispatch as Add(IDmObject), but devices, sets and groups go to AddToActualSheet so
		/// they stay on the current sheet; projects still go to Add and create one sheet per
		/// device.
		/// </summary>
		public void AddToAcutalSheet(IDmObject obj)
		{
			if (breakFlag) return;

			if (obj is IProject)
				this.Add(obj as IProject);
			else if (obj is ICom || obj is IComManager)
				this.AddToActualSheet(obj.SearchFirst(typeof(IParaDevice)) as IParaDevice);
			else if (obj is IParaDevice)
				this.AddToActualSheet(obj as IParaDevice);
			else if (obj is IParaSet)
				this.AddToActualSheet(obj as IParaSet);
			else if (obj is IParaGroup)
				this.AddToActualSheet(obj as IParaGroup);
			else if (obj is IPara)
				this.Add(obj as IPara);
			else if (obj is ISubPara)
				this.Add(obj.Parent as IPara);
			else
				throw new Exception(string.Format(Properties.Resources.ERR_ObjectTypeNotSupported, obj.TypeOf, typeof(Para2Excel)));
		}
		/// <summary>
		/// Adds all Sets of a Project.
		/// </summary>
		/// <remarks>
		/// Each Set of the <see cref="IProject"/> will be added on new sheet.
		/// </remarks>
		/// <param name="prj">The project to add.</param>
		public void Add(IProject prj)
		{
			if (breakFlag) return;

			// True only when this call created and showed the progress view; only that call sets
			// percentages and closes the view in finally, so nested calls reuse it silently.
			bool localProgressView = false;
			try
			{
				int progressInc = 0;
				int progressOffset = 0;
				// The view stays in the field after it is closed. A later top-level call on the
				// same instance therefore finds it non-null, creates no local view and only
				// updates its text.
				if (this.ShowProgress)
				{
					if (this.ProgressView == null)
					{
						// With a view created here, an empty Devices array gives progressInc 0.
						// Example: 20 devices give progressInc 5 and
						// progressOffset 0, so progress runs 5, 10, ..., 100. 250 devices give 0
						// and 2, so every second device sets i / 2.
						progressInc = prj.Devices.Length > 0 ? (100 / prj.Devices.Length) : 0;
						progressOffset = (prj.Devices.Length / 100);
						this.ProgressView = BService.Instance.ProgressView;
						this.ProgressView.Show("");
						this.ProgressView.ValueInPercent = 0;
						localProgressView = true;
					}
					this.ProgressView.Text = string.Format(Properties.Resources.Progress_AddParameterOfObject,
						prj.TextId, prj.Introduction);
				}

				// The file name is only derived from the project when none was given, so names set
				// by the caller or by earlier calls are kept.
				if (this.FileName == null)
					this.SetFileNameAs(prj);

				int i = 0;
				foreach (IParaDevice dev in prj.Devices)
				{
					if (breakFlag) return;

					i++;
					// Each device gets its own sheet named after the device; the sheet itself is
					// created when the Sheet property is first read while writing.
					this.SetSheetNameAs(dev);
					// Only the last set of the device, index SetCount - 1, is exported.
					this.AddToActualSheet(dev[dev.SetCount - 1u]);

					if (localProgressView)
					{
						if (progressOffset > 1)
						{
							if (((i % progressOffset) == 0) && (this.ProgressView.ValueInPercent < 100))
								this.ProgressView.ValueInPercent = (i / progressOffset);
						}
						else
						{
							if (this.ProgressView.ValueInPercent < 100)
								this.ProgressView.ValueInPercent = (i * progressInc);
						}
					}
				}
			}
			finally
			{
				if (this.ProgressView != null && localProgressView == true)
					this.ProgressView.Close();
			}
		}
		/// <summary>
		/// Adds a recent Set of a device.<br/>
		/// </summary>
		/// <remarks>
		/// Adds the recent <see cref="IParaSet">Set</see> of the given <see cref="IParaDevice">device</see>.
		/// </remarks>
		/// <param name="dev">The device to add.</param>
		public void Add(IParaDevice dev)
		{
			// Adds the device's last set; because Add(IParaSet) adds its groups through
			// Add(IParaGroup), each group lands on its own sheet.
			if (breakFlag) return;

			if (this.FileName == null)
				SetFileNameAs(dev);
			Add(dev[dev.SetCount - 1u]);
		}
		/// <summary>
		/// Adds a recent Set of a device.<br/>
		/// </summary>
		/// <remarks>
		/// Adds the recent <see cref="IParaSet">Set</see> of the given <see cref="IParaDevice">device</see>.
		/// </remarks>
		/// <param name="dev">The device to add.</param>
		public void AddToActualSheet(IParaDevice dev)
		{
			if (breakFlag) return;

			if (this.FileName == null)
				SetFileNameAs(dev);
			this.AddToActualSheet(dev[dev.SetCount - 1u]);
		}
		/// <summary>
		/// Adds all Parameters of a set.<br/>
		/// </summary>
		/// <param name="set">The set which parameters will be added.</param>
		public void Add(IParaSet set)
		{
			// Child groups go to Add(IParaGroup), so each group gets a separate sheet named by its
			// path; plain parameters go to the current sheet.
			if (breakFlag) return;

			bool localProgressView = false;
			try
			{
				int progressInc = 0;
				int progressOffset = 0;
				if (this.ShowProgress)
				{
					if (this.ProgressView == null)
					{
						// Example: 7 children give progressInc 14 and progressOffset 0, so
						// percentages run 14, 28, ..., 98; here they only advance after group
						// children.
						progressInc = set.ChildCount > 0 ? (100 / set.ChildCount) : 0;
						progressOffset = (set.ChildCount / 100);
						this.ProgressView = BService.Instance.ProgressView;
						this.ProgressView.Show("");
						this.ProgressView.ValueInPercent = 0;
						localProgressView = true;
					}
					this.ProgressView.Text = string.Format(Properties.Resources.Progress_AddParameterOfObject,
						set.TextId, set.PartialRootPath(typeof(IProject)));
				}

				// Falls back to a file name built from the set when none is set yet.
				if (this.FileName == null)
					this.SetFileNameAs(set);

				int i = 0;
				foreach (IDmObject childObj in set.Childs)
				{
					if (breakFlag) return;

					i++;
					if (childObj is IParaGroup)
					{
						this.Add(childObj as IParaGroup);
						if (localProgressView)
						{
							if (progressOffset > 1)
							{
								if (((i % progressOffset) == 0) && (this.ProgressView.ValueInPercent < 100))
									this.ProgressView.ValueInPercent = (i / progressOffset);
							}
							else
							{
								if (this.ProgressView.ValueInPercent < 100)
									this.ProgressView.ValueInPercent = (i * progressInc);
							}
						}
					}
					else if (childObj is IPara) this.Add(childObj as IPara);
				}
			}
			finally
			{
				if (this.ProgressView != null && localProgressView == true)
					this.ProgressView.Close();
			}
		}
		/// <summary>
		/// Adds all Parameters of a set.<br/>
		/// </summary>
		/// <param name="set">The set which parameters will be added.</param>
		public void AddToActualSheet(IParaSet set)
		{
			// Keeps everything on the current sheet. With ShowSubGroupSections on, a group caption
			// row precedes each child group, and progress advances after every child.
			if (breakFlag) return;

			bool localProgressView = false;
			try
			{
				int progressInc = 0;
				int progressOffset = 0;
				if (this.ShowProgress)
				{
					if (this.ProgressView == null)
					{
						progressInc = set.ChildCount > 0 ? (100 / set.ChildCount) : 0;
						progressOffset = (set.ChildCount / 100);
						this.ProgressView = BService.Instance.ProgressView;
						this.ProgressView.Show("");
						this.ProgressView.ValueInPercent = 0;
						localProgressView = true;
					}
					this.ProgressView.Text = string.Format(Properties.Resources.Progress_AddParameterOfObject,
						set.TextId, set.PartialRootPath(typeof(IComManager)));
				}

				if (this.FileName == null)
					this.SetFileNameAs(set);

				int i = 0;
				foreach (IDmObject childObj in set.Childs)
				{
					if (breakFlag) return;

					i++;
					if (childObj is IParaGroup)
					{
						// The caption row goes in before the group's own rows, so it separates the
						// sections on a shared sheet.
						if (this.ShowSubGroupSections)
							SetGroupSection(childObj as IParaGroup);
						AddToActualSheet(childObj as IParaGroup);
					}
					else if (childObj is IPara) Add(childObj as IPara);
					if (localProgressView)
					{
						if (progressOffset > 1)
						{
							if (((i % progressOffset) == 0) && (this.ProgressView.ValueInPercent < 100))
								this.ProgressView.ValueInPercent = (i / progressOffset);
						}
						else
						{
							if (this.ProgressView.ValueInPercent < 100)
								this.ProgressView.ValueInPercent = (i * progressInc);
						}
					}
				}
			}
			finally
			{
				if (this.ProgressView != null && localProgressView == true)
					this.ProgressView.Close();
			}
		}
		/// <summary>
		/// Adds all visible Parameters of a group to a new sheet within the existing Excel document.
		/// </summary>
		/// <param name="group">The collection to add to the Excel-file.</param>
		public void Add(IParaGroup group)
		{
			// Unlike AddToActualSheet(IParaGroup), this switches SheetName to the group's path
			// below its set, so the group starts on its own sheet. Nested groups then share it
			// through AddToActualSheet.
			if (breakFlag) return;

			bool localProgressView = false;
			try
			{
				int progressInc = 0;
				int progressOffset = 0;
				if (this.ShowProgress)
				{
					if (this.ProgressView == null)
					{
						progressInc = group.ChildCount > 0 ? (100 / group.ChildCount) : 0;
						progressOffset = (group.ChildCount / 100);
						this.ProgressView = BService.Instance.ProgressView;
						this.ProgressView.Show("");
						this.ProgressView.ValueInPercent = 0;
						localProgressView = true;
					}
					this.ProgressView.Text = string.Format(Properties.Resources.Progress_AddParameterOfObject,
						group.TextId, group.PartialRootPath(typeof(IProject)));
				}

				if (this.FileName == null)
					this.SetFileNameAs(group);
				// Only the name changes here; the sheet with its header row is created by the
				// first Sheet access that follows.
				this.SetSheetNameAs(group);

				int i = 0;
				foreach (IDmObject childObj in group.Childs)
				{
					if (breakFlag) return;

					i++;
					// Children above the user level are skipped entirely, including their progress
					// step.
					if (childObj.AccessLevel <= this.userLevel)
					{
						if (childObj is IParaGroup)
						{
							if (this.ShowSubGroupSections)
								SetGroupSection(childObj as IParaGroup);
							AddToActualSheet(childObj as IParaGroup);
						}
						else if (childObj is IPara) ParaToSheet(childObj as IPara);
						if (localProgressView)
						{
							if (progressOffset > 1)
							{
								if (((i % progressOffset) == 0) && (this.ProgressView.ValueInPercent < 100))
									this.ProgressView.ValueInPercent = (i / progressOffset);
							}
							else
							{
								if (this.ProgressView.ValueInPercent < 100)
									this.ProgressView.ValueInPercent = (i * progressInc);
							}
						}
					}
				}
				// Resizes only the current sheet once all children are written.
				AutoSizeColumns(this.Sheet);
			}
			finally
			{
				if (this.ProgressView != null && localProgressView == true)
					this.ProgressView.Close();
			}
		}
		/// <summary>
		/// Adds all visible Parameters of a group to a new sheet within the existing Excel document.
		/// </summary>
		/// <param name="group">The collection to add to the Excel-file.</param>
		public void AddToActualSheet(IParaGroup group)
		{
			// Recurses into child groups on the same sheet; inner calls find the outer progress
			// view and do not create one. Each nested call autosizes the sheet again at its end.
			if (breakFlag) return;

			bool localProgressView = false;
			try
			{
				int progressInc = 0;
				int progressOffset = 0;
				if (this.ShowProgress)
				{
					if (this.ProgressView == null)
					{
						progressInc = group.ChildCount > 0 ? (100 / group.ChildCount) : 0;
						progressOffset = (group.ChildCount / 100);
						this.ProgressView = BService.Instance.ProgressView;
						this.ProgressView.Show("");
						this.ProgressView.ValueInPercent = 0;
						localProgressView = true;
					}
					this.ProgressView.Text = string.Format(Properties.Resources.Progress_AddParameterOfObject,
						group.TextId, group.PartialRootPath(typeof(IProject)));
				}

				// No file or sheet name is set here; the caller must already have chosen the
				// sheet.
				int i = 0;
				foreach (IDmObject childObj in group.Childs)
				{
					if (breakFlag) return;

					i++;
					if (childObj.AccessLevel <= this.userLevel)
					{
						if (childObj is IParaGroup)
						{
							if (this.ShowSubGroupSections)
								SetGroupSection(childObj as IParaGroup);
							AddToActualSheet(childObj as IParaGroup);
						}
						else if (childObj is IPara) ParaToSheet(childObj as IPara);
						if (localProgressView)
						{
							if (progressOffset > 1)
							{
								if (((i % progressOffset) == 0) && (this.ProgressView.ValueInPercent < 100))
									this.ProgressView.ValueInPercent = (i / progressOffset);
							}
							else
							{
								if (this.ProgressView.ValueInPercent < 100)
									this.ProgressView.ValueInPercent = (i * progressInc);
							}
						}
					}
				}
				AutoSizeColumns(this.Sheet);
			}
			finally
			{
				if (this.ProgressView != null && localProgressView == true)
					this.ProgressView.Close();
			}
		}
		/// <summary>
		/// Compares two sub-parameter lists on one new sheet, with columns for name, ids, the value
		/// from each list and, optionally, data type and array id. Every other sheet of the book is
		/// removed first.
		/// </summary>
		public void Add(ASSubPara[] changes1, ASSubPara[] changes2, string fileName, string sheetName, bool _showDataTypeArrayIndex)
		{
			// Clearing drops all earlier sheets, so this overload always produces a one-sheet
			// book.
			this.Book.Sheets.Clear();
			XLSheet sheet = this.Book.Sheets.Add(sheetName);
			this.SheetName = sheetName;
			this.FilePathName = fileName;

			// The fill alternates per parent parameter, not per row: AxisIds 5, 5, 7 give colours
			// on, on, off starting from false. A first AxisId of 0 does not toggle.
			bool colorLine = false;
			uint lastParaId = 0;

			var Cols = new List<string>();
			string[] colsCommon = { Properties.Resources.ColTitle_Name, Properties.Resources.ColTitle_Id, Properties.Resources.ColTitle_SubId, string.Format(Properties.Resources.ValueSettingX, 1), 
						string.Format(Properties.Resources.ValueSettingX,2) };
			Cols.AddRange(colsCommon);
			string[] colsExtended;
			// The two extra titles are added only when requested, and the first loop then adds two
			// matching cells per row.
			if (_showDataTypeArrayIndex)
			{
				colsExtended = new[] { Properties.Resources.DataTypeText, Properties.Resources.FieldIdText };
				Cols.AddRange(colsExtended);
			}

			AddCaptionRow(sheet, Cols.ToArray());

			var values = new List<Object>();
			foreach (ASSubPara change1 in changes1)
			{
				values.Clear();
				// The toggle compares with the previous row's parent, so consecutive
				// sub-parameters of one parameter share a colour.
				if (lastParaId != change1.Parent.AxisId)
					colorLine ^= true;
				lastParaId = change1.Parent.AxisId;
				values.Add(change1.Name);
				values.Add(change1.Parent.AxisId);
				values.Add(change1.Id);
				// Numeric text is stored as a double parsed with the invariant culture, so Excel
				// sees a number; only a FormatException falls back to the raw text.
				try { values.Add(Double.Parse(change1.Value, System.Globalization.CultureInfo.InvariantCulture)); }
				catch (FormatException ex) { var errorMessage = ex.Message; values.Add(change1.Value); }

				ASSubPara change2Original = null;
				// Linear search for the entry with the same parent AxisId and sub id; the first
				// match wins.
				foreach (ASSubPara change2 in changes2)
				{
					if (change1.Parent.AxisId == change2.Parent.AxisId &&
						change1.Id == change2.Id)
					{
						change2Original = change2;
						break;
					}
				}
				if (change2Original != null)
				{
					try { values.Add(Double.Parse(change2Original.Value, System.Globalization.CultureInfo.InvariantCulture)); }
					catch (FormatException ex) { var errorMessage = ex.Message; values.Add(change2Original.Value); }
				}
				else
				{
					// No counterpart in the second list: the second value column shows the
					// resource text for a missing sub-parameter.
					values.Add(Properties.Resources.SubParaNotInSet);
				}
				if (_showDataTypeArrayIndex)
				{
					// Data type and array id come from the first list, then from the match; an
					// array id of 0 counts as absent and gives an empty cell.
					if (change1 != null && change1.DataType != null) values.Add(change1.DataType);
					else if (change2Original != null && change2Original.DataType != null) values.Add(change2Original.DataType);
					else values.Add("");
					if (change1 != null && change1.ArrayId != 0) values.Add(change1.ArrayId);
					else if (change2Original != null && change2Original.ArrayId != 0) values.Add(change2Original.ArrayId);
					else values.Add("");
				}

				AddValueRow(sheet, colorLine, values.ToArray());
			}
			// Second pass writes only entries missing from the first list; lastParaId restarts at
			// 0 but colorLine carries on, and every entry is checked for the toggle even when no
			// row is written.
			lastParaId = 0;
			foreach (ASSubPara change2 in changes2)
			{
				if (lastParaId != change2.Parent.AxisId)
					colorLine ^= true;
				lastParaId = change2.Parent.AxisId;

				ASSubPara change1Found = null;
				foreach (ASSubPara change1 in changes1)
				{
					if (change2.Parent.AxisId == change1.Parent.AxisId &&
						change2.Id == change1.Id)
					{
						change1Found = change1;
						break;
					}
				}
				// These rows mark the first value column as missing and carry only the five common
				// cells, even when the extra columns were requested.
				if (change1Found == null)
				{
					values.Clear();
					values.Add(change2.Name);
					values.Add(change2.Parent.AxisId);
					values.Add(change2.Id);
					values.Add(Properties.Resources.SubParaNotInSet);
					try { values.Add(Double.Parse(change2.Value, System.Globalization.CultureInfo.InvariantCulture)); }
					catch (FormatException ex) { var errorMessage = ex.Message; values.Add(change2.Value); }
					AddValueRow(sheet, colorLine, values.ToArray());
				}
			}
		}

		/// <summary>
		/// Writes a parameter list in the full column layout, taking values from the change list
		/// where a change for the same parameter exists. The sheet replaces all earlier sheets.
		/// </summary>
		public void Add(ASSubPara[] changes, IPara[] paraList, string fileName, string sheetName)
		{
			this.Book.Sheets.Clear();
			XLSheet sheet = this.Book.Sheets.Add(sheetName);
			this.SheetName = sheetName;
			this.FilePathName = fileName;

			bool clorLine = false;
			uint lastParaId = 0;

			var Cols = new List<string>();
			// first row
			string[] firstRows = { Properties.Resources.ColTitle_Id, Properties.Resources.ColTitle_SubId, Properties.Resources.ColTitle_Name, 
					Properties.Resources.ColTitle_Value, Properties.Resources.ColTitle_Unit, Properties.Resources.ColTitle_Default,
					Properties.Resources.ColTitle_Min, Properties.Resources.ColTitle_Max, Properties.Resources.ColTitle_Intro,
					Properties.Resources.ColTitle_Type, Properties.Resources.ColTitle_ReadLevel, Properties.Resources.ColTitle_WriteLevel,
					Properties.Resources.ColTitle_Range
			};
			Cols.AddRange(firstRows);

			// Bus object titles come from the device above the first parameter, so an empty list
			// fails here; one title per entry, without the index columns that ParaToSheet uses.
			var device = paraList[0].SearchBackward<IParaDevice>();
			for (int i = 0; i < device.ObjectIdEnumeration.Length; i++)
			{
				Cols.Add(device.ObjectIdEnumeration[i] + " " + Properties.Resources.ColTitle_BusObjectId);
			}

			// Only the first parameter's attribute titles become columns; the flag stops the loop
			// from adding titles for the rest.
			var metCol = false;
			foreach (var p in paraList)
			{
				if (!metCol)
				{
					for (int i = 0; i < p.Attributes_Text.Length; i++)
					{
						Cols.Add(p.Attributes_Text[i]);
					}
					metCol = true;
				}
			}

			AddCaptionRow(sheet, Cols.ToArray());

			// One list is reused and cleared per row, because AddValueRow copies the values into
			// cells straight away.
			var values = new List<Object>();
			foreach (var p in paraList)
			{
				if (lastParaId != p.Id)
					clorLine ^= true;
				lastParaId = p.Id;

				// Parameters with at most one sub-parameter become one combined row; others get a
				// parameter row followed by one row per sub-parameter.
				if (p.Childs.Length <= 1)
				{
					values.Clear();
					ASSubPara _foundPara = null;
					// The first change whose parent AxisId equals the parameter id is used; the
					// sub id is not compared for single-value parameters.
					foreach (ASSubPara change in changes)
					{
						if (change.Parent.AxisId == p.Id)
						{
							_foundPara = change;
							break;
						}
					}
					SubParaToSheetNew(_foundPara, p[0], ref values, false);
					AddValueRow(sheet, clorLine, values.ToArray());
				}
				else
				{
					values.Clear();
					ParaToSheetNew(p, ref values);
					AddValueRow(sheet, clorLine, values.ToArray());
					// Sub-parameter rows get only the first 13 cells, so bus object and attribute
					// columns are left empty for them.
					foreach (ISubPara sp in p.Childs)
					{
						values.Clear();
						ASSubPara _spFound = null;
						foreach (ASSubPara change in changes)
						{
							if (change.Parent.AxisId == p.Id)
							{
								// The value comes from the matching parent's sub-parameter at the
								// same sub id, found through the first change of that parameter.
								_spFound = change.Parent.Sub[(int) sp.Id];
								break;
							}
						}

						SubParaToSheetNew(_spFound, sp, ref values, true);

						AddValueRow(sheet, clorLine, values.ToArray());
					}
				}
			}
		}

		/// <summary>
		/// Plain list of changes with id, sub id, parent name and value on one new sheet that
		/// replaces all earlier sheets.
		/// </summary>
		public void Add(ASSubPara[] changes, string fileName, string sheetName)
		{
			this.Book.Sheets.Clear();
			XLSheet sheet = this.Book.Sheets.Add(sheetName);
			this.SheetName = sheetName;
			this.FilePathName = fileName;

			bool colorLine = false;
			uint lastParaId = 0;

			var Cols = new List<string>();
			string[] colsCommon = { Properties.Resources.ColTitle_Id, Properties.Resources.ColTitle_SubId, Properties.Resources.ColTitle_Name, Properties.Resources.ColTitle_Value };
			Cols.AddRange(colsCommon);
			AddCaptionRow(sheet, Cols.ToArray());

			var values = new List<Object>();
			foreach (ASSubPara change in changes)
			{
				if (lastParaId != change.Parent.AxisId)
					colorLine ^= true;
				lastParaId = change.Parent.AxisId;

				values.Clear();
				values.Add(change.Parent.AxisId);
				values.Add(change.Id);
				// The name column shows the parent parameter's name, not the sub-parameter's.
				values.Add(change.Parent.Name);
				try { values.Add(Double.Parse(change.Value, System.Globalization.CultureInfo.InvariantCulture)); }
				catch (FormatException ex) { var errorMessage = ex.Message; values.Add(change.Value); }

				AddValueRow(sheet, colorLine, values.ToArray());
			}
		}

		/// <summary>
		/// Writes each parameter to the current sheet, naming file and sheet from the first entry
		/// if unset; progress steps once per parameter.
		/// </summary>
		public void Add(IPara[] paraList)
		{
			if (breakFlag) return;

			bool localProgressView = false;
			try
			{
				int progressInc = 0;
				int progressOffset = 0;
				if (this.ShowProgress)
				{
					if (this.ProgressView == null)
					{
						progressInc = paraList.Length > 0 ? (100 / paraList.Length) : 0;
						progressOffset = (paraList.Length / 100);
						this.ProgressView = BService.Instance.ProgressView;
						this.ProgressView.Show("");
						this.ProgressView.ValueInPercent = 0;
						localProgressView = true;
					}
					this.ProgressView.Text = Properties.Resources.Progress_AddList;
				}

				// Checked after the progress view is shown, so an empty list still opens and then
				// closes a local view through finally.
				if (paraList.Length == 0) return;

				if (this.FileName == null)
					this.SetFileNameAs(paraList[0]);
				if (this.SheetName == null)
					this.SetSheetNameAs(paraList[0]);

				int i = 0;
				foreach (IPara para in paraList)
				{
					if (breakFlag) return;

					i++;
					ParaToSheet(para);
					if (localProgressView)
					{
						if (progressOffset > 1)
						{
							if (((i % progressOffset) == 0) && (this.ProgressView.ValueInPercent < 100))
								this.ProgressView.ValueInPercent = (i / progressOffset);
						}
						else
						{
							if (this.ProgressView.ValueInPercent < 100)
								this.ProgressView.ValueInPercent = (i * progressInc);
						}
					}
				}
				this.AutoSizeColumns(this.Sheet);
			}
			finally
			{
				if (this.ProgressView != null && localProgressView == true)
					this.ProgressView.Close();
			}
		}

		/// <summary>
		/// A single parameter.
		/// </summary>
		/// <remarks>
		/// Adds the values of the <paramref name="para"/> to a new sheet within the Excel document.
		/// </remarks>
		/// <param name="para">The parameter to add to the Excel-file</param>
		public void Add(IPara para)
		{
			// Sets file and sheet names only when missing, so repeated calls keep appending to the
			// same sheet.
			if (breakFlag) return;
			if (this.FileName == null)
				this.SetFileNameAs(para);
			if (this.SheetName == null)
				this.SetSheetNameAs(para);
			ParaToSheet(para);
		}
		#endregion data processing - writing

		#region style handling

		/// <summary>
		/// Each row helper first rebuilds the styles for the sheet's book, then appends a row with
		/// the chosen style.
		/// </summary>
		public void AddCaptionRow(XLSheet actualSheet, object[] list)
		{
			SetStyles(actualSheet);
			this.AddRow(actualSheet, this.captionStyle, list);
		}
		public void AddGroupRow(XLSheet actualSheet, object[] list)
		{
			SetStyles(actualSheet);
			this.AddRow(actualSheet, this.groupStyle, list);
		}

		/// <summary>
		/// isValue true selects the white valueStyle and false the bisque ArrayStyle; the
		/// change-list overloads pass their alternating colour flag here.
		/// </summary>
		public void AddValueRow(XLSheet actualSheet, bool isValue, object[] list)
		{
			SetStyles(actualSheet);
			if (isValue)
				this.AddRow(actualSheet, this.valueStyle, list);
			else
				this.AddRow(actualSheet, this.ArrayStyle, list);
		}
		public void AddArrayRow(XLSheet actualSheet, object[] list)
		{
			SetStyles(actualSheet);
			this.AddRow(actualSheet, this.ArrayStyle, list);
		}
		/// <summary>
		/// Appends one row after the last and fills cells from column 0 in list order; nothing is
		/// written once breakFlag is set.
		/// </summary>
		public void AddRow(XLSheet actualSheet, XLStyle style, object[] list)
		{
			if (breakFlag) return;
			// The current row count is the index of the row about to be appended.
			int actRowNo = actualSheet.Rows.Count;
			actualSheet.Rows.Add();
			actualSheet.Rows[actRowNo].Style = style;
			int actCol = 0;
			foreach (object contents in list)
			{
				actualSheet[actRowNo, actCol].SetValue(contents, style);
				actCol++;
			}
			// Every column of every sheet is resized after each appended row, so cost grows with
			// sheets times rows.
			AutoSizeColumns();
		}
		#endregion style handling

		#region write external files
		/// <summary>
		/// Replaces only the file name and keeps the current directory.
		/// </summary>
		public void Save(string fileName)
		{
			this.FileName = fileName;
			this.Save();
		}
		public void Save()
		{
			// Without a file name the sheet name is used; the FileName setter converts it into a
			// valid file name.
			if (this.FileName == null)
				this.FileName = this.SheetName;
			book.Save(this.FilePathName);
		}
		/// <summary>
		/// Generates a output format.
		/// </summary>
		/// <remarks>
		/// Saves the Excel document and displays it with the standard application.<br/>
		/// </remarks>
		public void SaveAndShow()
		{
			// An abort cancels saving and opening entirely, and the wait message is closed in
			// finally even if saving or starting fails.
			if (breakFlag) return;

			IWaitMessage waitMsg = BService.Instance.WaitMessage;
			try
			{
				waitMsg.ShowMessage(this.FilePathName);
				this.Save();
				// Process.Start with a document path opens it in the application registered for
				// the file type.
				Process.Start(this.FilePathName);
			}
			finally { waitMsg.Close(); }
		}
		/// <summary>
		/// Unlike the parameterless version this ignores breakFlag and shows no wait message.
		/// </summary>
		public void SaveAndShow(string fullFilePath)
		{
			this.FilePathName = fullFilePath;
			this.Save();
			Process.Start(this.FilePathName);
		}
		#endregion write external files

		#region file and sheet names
		/// <summary>
		/// Same dispatch order as Add(IDmObject), plus signal folders, which are named after their
		/// parent group.
		/// </summary>
		public static string GenFileName(IDmObject obj)
		{
			if (obj is IProject)
				return GenFileName(obj as IProject);
			else if (obj is ICom || obj is IComManager)
				return GenFileName(obj.SearchFirst(typeof(IParaDevice)) as IParaDevice);
			else if (obj is IParaDevice)
				return GenFileName(obj as IParaDevice);
			else if (obj is IParaSet)
				return GenFileName(obj as IParaSet);
			else if (obj is IParaGroup)
				return GenFileName(obj as IParaGroup);
			else if (obj is IPara)
				return GenFileName(obj as IPara);
			else if (obj is ISubPara)
				return GenFileName(obj.Parent as IPara);
			else if (obj is ISignalFolder)
				return GenFileName(obj.Parent as IParaGroup);
			else
				throw new Exception(string.Format(Properties.Resources.ERR_ObjectTypeNotSupported, obj.TypeOf, typeof(Para2Excel)));
		}
		private void SetFileNameAs(IDmObject obj)
		{
			this.FileName = GenFileName(obj);
		}

		public static string GenFileName(IPara para)
		{
			// All generated names embed the current date and time in the current culture, so two
			// exports differ by time and names vary with the locale. The result passes through
			// ConvertToFileName.
			return BService.Instance.Directories.ConvertToFileName(string.Format(Properties.Resources.FileName_IPara,
				para.SearchBackward(typeof(IParaDevice)), DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString()));
		}
		private void SetFileNameAs(IPara para)
		{
			this.FileName = GenFileName(para);
		}

		public static string GenFileName(IParaGroup group)
		{
			// The group's path below its set is part of the name, with path separators replaced by
			// underscores.
			return BService.Instance.Directories.ConvertToFileName(string.Format(Properties.Resources.FileName_IParaGroup,
				group.SearchBackward(typeof(IParaDevice)), DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString(),
				group.PartialRootPath(typeof(IParaSet)).Replace(ADmObject.PathSeperator, "_")));
		}
		private void SetFileNameAs(IParaGroup group)
		{
			this.FileName = GenFileName(group);
		}

		public static string GenFileName(IParaSet set)
		{
			return BService.Instance.Directories.ConvertToFileName(string.Format(Properties.Resources.FileName_IParaSet,
				set.SearchBackward(typeof(IParaDevice)), DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString(),
				set.TextId));
		}
		private void SetFileNameAs(IParaSet set)
		{
			this.FileName = GenFileName(set);
		}

		public static string GenFileName(IParaDevice dev)
		{
			return BService.Instance.Directories.ConvertToFileName(string.Format(Properties.Resources.FileName_IParaDevice,
				dev, DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString()));
		}
		public static string GenMonitoringFilename(IParaDevice device)
		{
			return BService.Instance.Directories.ConvertToFileName(string.Format(Properties.Resources.MonitoringFileName_IParaDevice,
				device, DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString()));
		}
		private void SetFileNameAs(IParaDevice dev)
		{
			this.FileName = GenFileName(dev);
		}

		public static string GenFileName(IProject prj)
		{
			return BService.Instance.Directories.ConvertToFileName(string.Format(Properties.Resources.FileName_IProject,
				prj, DateTime.Now.ToLongDateString(), DateTime.Now.ToShortTimeString()));
		}
		private void SetFileNameAs(IProject prj)
		{
			this.FileName = GenFileName(prj);
		}

		/// <summary>
		/// Sheet names by type: the fixed resource text for a parameter, the path below the set for
		/// a group, TextId for a set or project, and ToString for a device. The SheetName setter
		/// then cleans them.
		/// </summary>
		public static string GenSheetName(IDmObject obj)
		{
			if (obj is IProject)
				return GenSheetName(obj as IProject);
			else if (obj is IParaDevice)
				return GenSheetName(obj as IParaDevice);
			else if (obj is IParaSet)
				return GenSheetName(obj as IParaSet);
			else if (obj is IParaGroup)
				return GenSheetName(obj as IParaGroup);
			else if (obj is IPara)
				return GenSheetName(obj as IPara);
			else if (obj is ISubPara)
				return GenSheetName(obj.Parent as IPara);
			else
				throw new Exception(string.Format(Properties.Resources.ERR_ObjectTypeNotSupported, obj.TypeOf, typeof(Para2Excel)));
		}
		private void SetSheetNameAs(IDmObject obj)
		{
			this.SheetName = GenSheetName(obj);
		}

		public static string GenSheetName(IPara para)
		{
			return Properties.Resources.SheetName_IPara;
		}
		private void SetSheetNameAs(IPara para)
		{
			this.SheetName = GenSheetName(para);
		}

		public static string GenSheetName(IParaGroup group)
		{
			// This path can be long; makeSheetName shortens it to the 31 characters a sheet name
			// may hold.
			return group.PartialRootPath(typeof(IParaSet));
		}
		private void SetSheetNameAs(IParaGroup group)
		{
			this.SheetName = GenSheetName(group);
		}

		public static string GenSheetName(IParaSet set)
		{
			return set.TextId;
		}
		private void SetSheetNameAs(IParaSet set)
		{
			this.SheetName = GenSheetName(set);
		}

		public static string GenSheetName(IParaDevice dev)
		{
			return dev.ToString();
		}
		private void SetSheetNameAs(IParaDevice dev)
		{
			this.SheetName = GenSheetName(dev);
		}

		public static string GenSheetName(IProject prj)
		{
			return prj.TextId;
		}
		private void SetSheetNameAs(IProject prj)
		{
			this.SheetName = GenSheetName(prj);
		}
		#endregion file and sheet names

		#region work in progress
		/// <summary>
		/// Resizes all sheets in the book; AddRow and the list constructor call this after writing.
		/// </summary>
		private void AutoSizeColumns()
		{
			foreach (XLSheet sheet in book.Sheets)
				AutoSizeColumns(sheet);
		}
		#endregion work in progress

		#region private helper
		/// <summary>
		/// Writes a caption row for a group: TextId in the name column, RootPath in the value
		/// column, the introduction, and AccessLevel in both level columns.
		/// </summary>
		private void SetGroupSection(IParaGroup group)
		{
			if (breakFlag) return;

			// Targets the index just past the last existing row, so the section starts a new line.
			int rowActual = Sheet.Rows.Count;
			Sheet.Rows[rowActual].Style = groupStyle;
			Sheet[rowActual, 3].SetValue(group.RootPath, groupStyle);
			Sheet[rowActual, 2].SetValue(group.TextId, groupStyle);
			Sheet[rowActual, 8].SetValue(group.Introduction, groupStyle);
			Sheet[rowActual, 10].SetValue(group.AccessLevel, groupStyle);
			Sheet[rowActual, 11].SetValue(group.AccessLevel, groupStyle);
		}

		/// <summary>
		/// Determines the appropriate sheet.
		/// </summary>
		/// <remarks>
		/// Returns an existing sheet with the same name or adds a new one <br/>
		/// </remarks>
		/// <param name="book"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		private XLSheet DetermineSheet(C1XLBook book, string name)
		{
			if (Book == null)
			{
				book = new C1XLBook();
				book.Sheets.Clear();
			}
			XLSheet Sheet = null;
			// The lookup is by exact name, so SheetName must match the stored sheet name for later
			// accesses to find the same sheet.
			foreach (XLSheet sheet in book.Sheets)
			{
				if (sheet.Name == name)
				{
					Sheet = sheet;
					break;
				}
			}
			// Only a newly added sheet gets styles and a header row; an existing sheet is returned
			// unchanged.
			if (Sheet == null)
			{
				// If the library rejects the name, the exception is shown, the fixed fallback name
				// is stored directly in theSheetName without cleaning, and the lookup repeats with
				// it.
				try { Sheet = book.Sheets.Add(name); }
				catch (Exception ex)
				{
					BService.Instance.ShowException(ex, this);
					name = "123";
					theSheetName = name;
					return DetermineSheet(book, name);
				}
				// Styles must exist before the captions below use captionStyle.
				SetStyles(Sheet);
				// Makes the next ParaToSheet call write the bus object and attribute titles for
				// this sheet.
				this.DynamicColumnTitlesReady = false;
				Sheet.Rows.Clear();
				Sheet.Rows.Add();
				Sheet[0, 0].SetValue(Properties.Resources.ColTitle_Id, this.captionStyle);
				Sheet[0, 1].SetValue(Properties.Resources.ColTitle_SubId, this.captionStyle);
				Sheet[0, 2].SetValue(Properties.Resources.ColTitle_Name, this.captionStyle);
				Sheet[0, 3].SetValue(Properties.Resources.ColTitle_Value, this.captionStyle);
				Sheet[0, 4].SetValue(Properties.Resources.ColTitle_Unit, this.captionStyle);
				Sheet[0, 8].SetValue(Properties.Resources.ColTitle_Intro, this.captionStyle);
				Sheet[0, 9].SetValue(Properties.Resources.ColTitle_Type, this.captionStyle);
				Sheet[0, 5].SetValue(Properties.Resources.ColTitle_Default, this.captionStyle);
				Sheet[0, 6].SetValue(Properties.Resources.ColTitle_Min, this.captionStyle);
				Sheet[0, 7].SetValue(Properties.Resources.ColTitle_Max, this.captionStyle);
				Sheet[0, 10].SetValue(Properties.Resources.ColTitle_ReadLevel, this.captionStyle);
				Sheet[0, 11].SetValue(Properties.Resources.ColTitle_WriteLevel, this.captionStyle);
				if (showDetails)
					Sheet[0, 12].SetValue(Properties.Resources.ColTitle_Range, this.captionStyle);
			}
			return Sheet;
		}
		/// <summary>
		/// Replaces characters that sheet names may not contain with underscores and shortens names
		/// longer than 31 characters; a null name throws on the first Replace.
		/// </summary>
		private string makeSheetName(string name)
		{
			/* removing forbidden characters */
			name = name.Replace('*', '_');
			name = name.Replace('[', '_');
			name = name.Replace(']', '_');
			name = name.Replace('/', '_');
			name = name.Replace('\\', '_');
			name = name.Replace('?', '_');
			// Prefix marking a shortened name; its 3 characters count toward the 31-character
			// limit.
			string start = "...";
			/* truncate sheetname to 31 characters */
			if (name.Length > 31)
			{
				// The loop searches backwards for a path separator. It stops as soon as the part
				// after the separator plus the prefix is under 31 characters. Example: a last
				// segment of 20 characters gives "..." plus those 20.
				int pos = 0;
				int searchOffset = name.Length - 1;
				do
				{
					// searchOffset moves left one character per pass, so once the last segment is
					// too long the suffix only grows and the search runs until no separator is
					// left.
					pos = name.LastIndexOf(ADmObject.PathSeperator, searchOffset--);
					if (pos == -1)
					{  // no PathSeperator found: truncate beginning
						// No usable separator: keeps the last 28 characters, e.g. a 40-character
						// name loses its first 12, and the prefix brings it to exactly 31.
						name = name.Remove(0, name.Length + start.Length - 31);
						name = name.Insert(0, start);
						return name;
					}
				} while (name.Length - pos + start.Length - ADmObject.PathSeperator.Length >= 31);
				// Drops everything up to and including the separator found, leaving the last path
				// segment behind the prefix.
				name = name.Remove(0, pos + ADmObject.PathSeperator.Length);
				name = name.Insert(0, start);
			}
			return name;
		}

		/// <summary>
		/// All five styles are created anew for the given sheet's book; the fonts derive from the
		/// book's default font.
		/// </summary>
		private void SetStyles(XLSheet sheet)
		{
			this.captionStyle = new XLStyle(sheet.Book);
			this.captionStyle.AlignHorz = XLAlignHorzEnum.Left;
			this.captionStyle.BackColor = Color.LightGray;
			this.captionStyle.ForeColor = Color.Black;
			this.captionStyle.Font = new Font(sheet.Book.DefaultFont, FontStyle.Bold);

			this.verticalCaptionStyle = new XLStyle(sheet.Book);
			this.verticalCaptionStyle.AlignHorz = XLAlignHorzEnum.Left;
			this.verticalCaptionStyle.BackColor = Color.LightGray;
			this.verticalCaptionStyle.ForeColor = Color.Black;
			this.verticalCaptionStyle.Font = new Font(sheet.Book.DefaultFont, FontStyle.Bold);
			// Rotated captions are used for the attribute titles, which only hold 0 or 1 below
			// them.
			this.verticalCaptionStyle.Rotation = 270;

			this.groupStyle = new XLStyle(sheet.Book);
			this.groupStyle.AlignHorz = XLAlignHorzEnum.Left;
			this.groupStyle.BackColor = Color.Gainsboro;
			this.groupStyle.ForeColor = Color.Black;

			this.valueStyle = new XLStyle(sheet.Book);
			this.valueStyle.AlignHorz = XLAlignHorzEnum.Left;
			this.valueStyle.BackColor = Color.White;
			this.valueStyle.ForeColor = Color.Black;

			this.ArrayStyle = new XLStyle(sheet.Book);
			this.ArrayStyle.AlignHorz = XLAlignHorzEnum.Left;
			this.ArrayStyle.BackColor = Color.Bisque;
			this.ArrayStyle.ForeColor = Color.Black;
		}
		/// <summary>
		/// Appends one row per parameter on the current sheet, writes its own fields and details,
		/// then fills sub-parameter values into that row or into rows below it.
		/// </summary>
		private void ParaToSheet(IPara para)
		{
			if (breakFlag) return;
			int i = Sheet.Rows.Count;
			XLRow Row = Sheet.Rows.Add();
			// The first call uses ArrayStyle, the second valueStyle, and so on; the counter is not
			// reset per sheet.
			if (this.styleCounter++ % 2 == 0)
				Row.Style = this.ArrayStyle;
			else
				Row.Style = this.valueStyle;
			Sheet[i, (int) Cols.Id].SetValue(para.Id, Row.Style);
			Sheet[i, (int) Cols.Name].SetValue(para.TextId, Row.Style);
			Sheet[i, (int) Cols.Introduction].SetValue(para.Introduction, Row.Style);
			Sheet[i, (int) Cols.ReadLevel].SetValue(para.ReadLevel, Row.Style);
			Sheet[i, (int) Cols.WriteLevel].SetValue(para.WriteLevel, Row.Style);

			#region show BusObject accesses
			// showDetails is readonly and initialised true, so this block always runs.
			if (showDetails)
			{
				IParaDevice dev = para.SearchBackward<IParaDevice>();
				int j;
				string str;
				string inh;
				uint x;
				// The bus object and attribute titles are written once per new sheet, into row 0
				// when the first parameter of that sheet is added. Col_Attributes keeps the first
				// attribute column for the later rows.
				if (!this.DynamicColumnTitlesReady)
				{
					// Each bus object entry takes two title columns, id then index. With two
					// entries, columns 13 to 16 hold the pairs and attributes start at 17.
					x = (uint) Cols.BusObjectId;
					for (int k = 0; k < dev.ObjectIdEnumeration.Length; k++)
					{
						Sheet[0, (int)x++].SetValue(dev.ObjectIdEnumeration[k] + " " + Properties.Resources.ColTitle_BusObjectId, this.captionStyle);
						Sheet[0, (int) x++].SetValue(Properties.Resources.ColTitle_BusObjectIndex, this.captionStyle);
					}
					// Recorded so later rows place attribute bits under the titles written for
					// this sheet.
					Col_Attributes = (int) x;
					for (int k = 0; k < para.Attributes_Text.Length; k++)
					{
						Sheet[0, (int)x++].SetValue(para.Attributes_Text[k], this.verticalCaptionStyle);
					}
					this.DynamicColumnTitlesReady = true;
				}
				// Parameter rows fill only the id column of each pair (sub id 0); x skips the
				// index column, which SubParaToSheet fills for sub-parameters.
				x = (uint) Cols.BusObjectId;
				for (int k = 0; k < dev.ObjectIdEnumeration.Length; k++)
				{
					inh = "";
					str = dev.ObjectId(para.Id, 0, k, out inh);
					Sheet[i, (int) x++].SetValue(str, Row.Style);
					x++;
				}
				x = (uint) this.Col_Attributes;
				for (int k = 0; k < para.Attributes_Text.Length; k++)
				{
					// Bit k of Attributes_Value becomes 1 or 0 under attribute k; e.g. value 5
					// gives 1, 0, 1 for k = 0, 1, 2.
					Sheet[i, (int) x++].SetValue(((para.Attributes_Value & (1UL << k)) == 0) ? 0 : 1, Row.Style);
				}
			}
			#endregion show BusObject accesses

			// A parameter with at most one sub-parameter gets its value on the same row; otherwise
			// each sub-parameter gets its own row using the parameter's row style.
			if (para.Childs.Length <= 1)
				SubParaToSheet(para[0], Row.Style, true);
			else
			{
				foreach (ISubPara sub in para.Childs)
				{
					SubParaToSheet(sub, Row.Style);
				}
			}
		}

		private void SubParaToSheet(ISubPara subPara, XLStyle style)
		{
			SubParaToSheet(subPara, style, false);
		}

		/// <summary>
		/// Produces the cells of a parameter header row in the order of the full layout: id, name,
		/// introduction and levels, with placeholders for sub-parameter fields. Then one blank per
		/// bus object and the attribute bits follow.
		/// </summary>
		private void ParaToSheetNew(IPara para, ref List<object> _valueList)
		{
			_valueList.Add(para.Id);
			_valueList.Add(" ");
			_valueList.Add(para.TextId);
			_valueList.Add(" ");
			_valueList.Add(" ");
			_valueList.Add(" ");
			_valueList.Add(" ");
			_valueList.Add(" ");
			_valueList.Add(para.Introduction);
			_valueList.Add(" ");
			_valueList.Add(para.ReadLevel);
			_valueList.Add(para.WriteLevel);
			_valueList.Add(" ");
			// One blank per bus object entry keeps the attribute bits under the titles added after
			// the bus object titles.
			IParaDevice device = para.SearchBackward<IParaDevice>();
			for (int k = 0; k < device.ObjectIdEnumeration.Length; k++)
				_valueList.Add(" ");
			for (int k = 0; k < para.Attributes_Text.Length; k++)
			{
				_valueList.Add(((para.Attributes_Value & (1UL << k)) == 0) ? 0 : 1);
			}
		}

		/// <summary>
		/// Produces the cells of a sub-parameter row in the full layout. isSubPara true blanks the
		/// introduction and levels, and it omits the bus object and attribute cells.
		/// </summary>
		private void SubParaToSheetNew(ASSubPara _foundPara, ISubPara subPara, ref List<object> _valueList, bool isSubPara)
		{
			_valueList.Add(subPara.ParaId);
			_valueList.Add(subPara.Id);
			_valueList.Add(subPara.TextId);
			if (_foundPara != null)
			{
				// Wenn der SubPara im Vergleich enthalten ist, wird der Sollwert genommen, unabhaengig ob der aus der ArrayList benutzt wurde
				try
				{
					_valueList.Add(Double.Parse(_foundPara.Value, System.Globalization.CultureInfo.InvariantCulture));
				}
				catch (FormatException ex) { var errorMessage = ex.Message; _valueList.Add(_foundPara.Value); }
			}
			else if (subPara.IsNumerical)
			{
				if (subPara.IsList)
					_valueList.Add(string.Format("{0} ({1})", subPara.AsString, subPara.AsInt));
				else
					_valueList.Add(subPara.AsDouble);
			}
			else _valueList.Add(subPara.AsString);
			_valueList.Add(subPara.Unit);

			// List values are shown as text with their integer in brackets, e.g. "Off (0)"; plain
			// numbers stay numeric, and non-numeric types only show a default.
			if (subPara.IsNumerical)
			{
				if (subPara.IsList)
				{
					_valueList.Add(string.Format("{0} ({1})", ((ASubPara) subPara).SDefault, subPara.IDefault));
					_valueList.Add(string.Format("{0} ({1})", ((ASubPara) subPara).SMin, subPara.IMin));
					_valueList.Add(string.Format("{0} ({1})", ((ASubPara) subPara).SMax, subPara.IMax));
				}
				else
				{
					_valueList.Add(subPara.Default);
					_valueList.Add(subPara.Min);
					_valueList.Add(subPara.Max);
				}
			}
			else
			{
				_valueList.Add(subPara.SDefault);
				_valueList.Add(" ");
				_valueList.Add(" ");
			}

			// Child rows leave introduction and levels blank because the parent row already
			// carries them.
			if (!isSubPara)
				_valueList.Add(subPara.Introduction);
			else
				_valueList.Add(" ");
			_valueList.Add(subPara.DataTypeName);

			if (!isSubPara)
			{
				_valueList.Add(subPara.ReadLevel);
				_valueList.Add(subPara.WriteLevel);
			}
			else
			{
				_valueList.Add(" ");
				_valueList.Add(" ");
			}
			if (subPara.IsNumerical)
			{
				if (subPara.IsList)
				{
					string val = "";
					// One line per integer from IMin to IMax, each as "text (value) =
					// introduction", indexed from 0; e.g. IMin 1 and IMax 3 read list entries 0 to
					// 2.
					for (long i = subPara.IMin; i <= subPara.IMax; i++)
					{
						var index = i - subPara.IMin;
						val += string.Format("{0} ({1}) = {2}\r\n", subPara.RangeAsList[(int) index], i, subPara.RangeIntroAsList[(int) index]);
					}
					_valueList.Add(val);
				}
				else
					_valueList.Add(subPara.SMin + " - " + subPara.SMax);
			}
			else
				_valueList.Add(" ");

			// Only combined single-value rows continue with bus object blanks and the parent's
			// attribute bits, filling the row to the header width.
			if (!isSubPara)
			{
				IParaDevice device = subPara.SearchBackward<IParaDevice>();
				for (int k = 0; k < device.ObjectIdEnumeration.Length; k++)
					_valueList.Add(" ");
				for (int k = 0; k < (subPara.Parent as IPara).Attributes_Text.Length; k++)
				{
					_valueList.Add((((subPara.Parent as IPara).Attributes_Value & (1UL << k)) == 0) ? 0 : 1);
				}
			}
		}

		/// <summary>
		/// Writes a sub-parameter's fields at the Cols positions, either onto the last existing row
		/// or onto a new one.
		/// </summary>
		private void SubParaToSheet(ISubPara subPara, XLStyle style, bool UseSameRow)
		{
			int i;
			XLRow Row;
			// For the same row the last row index is reused; the new XLRow is not part of the
			// sheet and only carries the style for the cell calls.
			if (UseSameRow)
			{
				i = Sheet.Rows.Count - 1;
				Row = new XLRow();
			}
			else
			{
				i = Sheet.Rows.Count;
				Row = Sheet.Rows.Add();
			}
			Row.Style = style;
			Sheet[i, (int) Cols.Id].SetValue(subPara.ParaId, Row.Style);
			Sheet[i, (int) Cols.SubId].SetValue(subPara.Id, Row.Style);
			Sheet[i, (int) Cols.Name].SetValue(subPara.TextId, Row.Style);
			Sheet[i, (int) Cols.Unit].SetValue(subPara.Unit, Row.Style);
			Sheet[i, (int) Cols.DataType].SetValue(subPara.DataTypeName, Row.Style);

			if (subPara.IsNumerical)
			{
				if (subPara.IsList)
				{
					Sheet[i, (int) Cols.Value].SetValue(string.Format("{0} ({1})", subPara.AsString, subPara.AsInt), Row.Style);
					Sheet[i, (int) Cols.Minimum].SetValue(string.Format("{0} ({1})", ((ASubPara) subPara).SMin, subPara.IMin), Row.Style);
					Sheet[i, (int) Cols.Maximum].SetValue(string.Format("{0} ({1})", ((ASubPara) subPara).SMax, subPara.IMax), Row.Style);
					Sheet[i, (int) Cols.Default].SetValue(string.Format("{0} ({1})", ((ASubPara) subPara).SDefault, subPara.IDefault), Row.Style);
				}
				else
				{
					Sheet[i, (int) Cols.Minimum].SetValue(subPara.Min, Row.Style);
					Sheet[i, (int) Cols.Maximum].SetValue(subPara.Max, Row.Style);
					Sheet[i, (int) Cols.Value].SetValue(subPara.AsDouble, Row.Style);
					Sheet[i, (int) Cols.Default].SetValue(subPara.Default, Row.Style);
				}
			}
			else
			{
				Sheet[i, (int) Cols.Value].SetValue(subPara.AsString, Row.Style);
				Sheet[i, (int) Cols.Default].SetValue(subPara.SDefault, Row.Style);
			}
			// The introduction is written only when it differs from the parent's, so shared texts
			// appear once on the parameter row.
			if (subPara.Introduction != subPara.Parent.Introduction)
			{
				Sheet[i, (int) Cols.Introduction].SetValue(subPara.Introduction, Row.Style);
			}
			// Everything below writes the bus object and range columns and is skipped when details
			// are off.
			if (!showDetails) return;
			IParaDevice dev = subPara.SearchBackward<IParaDevice>();
			for (int k = 0; k < dev.ObjectIdEnumeration.Length; k++)
			{
				string inh = "";
				string str = dev.ObjectId(subPara.ParaId, subPara.Id, k, out inh);
				Sheet[i, (int) Cols.BusObjectId].SetValue(String.Format("{0} = {1}[{2}]\r\n", dev.ObjectIdEnumeration[k], str, inh), Row.Style);
			}
			{
				// Writes id and index for each bus object as pairs from column 13, matching the
				// titles that ParaToSheet wrote; these pairs are what remain in those columns.
				uint x = (uint) Cols.BusObjectId;
				for (int k = 0; k < dev.ObjectIdEnumeration.Length; k++)
				{
					string inh = "";
					string str = dev.ObjectId(subPara.ParaId, subPara.Id, k, out inh);
					Sheet[i, (int)x++].SetValue(str, Row.Style);
					Sheet[i, (int)x++].SetValue(inh, Row.Style);
				}
			}
			// Range text only for numerical sub-parameters; other types leave the column empty.
			if (subPara.IsNumerical)
			{
				if (subPara.IsList)
				{
					string val = "";
					for (long e = subPara.IMin; e <= subPara.IMax; e++)
					{
						var index = e - subPara.IMin;
						val += string.Format("{0} ({1}) = {2}\r\n", subPara.RangeAsList[(int) index], e, subPara.RangeIntroAsList[(int) index]);
					}
					Sheet[i, (int) Cols.Range].SetValue(val, Row.Style);
				}
				else
					Sheet[i, (int) Cols.Range].SetValue(subPara.SMin + " - " + subPara.SMax, Row.Style);
			}
		}
		#endregion private helper

		/// <summary>
		/// Sets each column wide enough for its widest formatted cell text, measured in pixels with
		/// the screen's graphics context.
		/// </summary>
		private void AutoSizeColumns(XLSheet sheet)
		{
			// auto-size columns to fit its contents
			using (var dc = Graphics.FromHwnd(IntPtr.Zero))
			{
				// A column with no values keeps width -1 and is left at its current width.
				for (int c = 0; c < sheet.Columns.Count; c++)
				{
					int width = -1;
					for (int r = 0; r < sheet.Rows.Count; r++)
					{
						var val = sheet[r, c].Value;
						if (val != null)
						{
							var s = val.ToString();
							var style = sheet[r, c].Style;
							// Numbers with an Excel format string are measured as they will
							// display, using the converted .NET format and the current culture.
							if (style != null && style.Format.Length > 0 && val is IFormattable)
							{
								string fmt = XLStyle.FormatXLToDotNet(style.Format);
								s = ((IFormattable)val).ToString(fmt, System.Globalization.CultureInfo.CurrentCulture);
							}
							Font font = sheet.Book.DefaultFont;
							if (style != null && style.Font != null)
								font = style.Font;
							// hope there's no rounding problems!!!
							var sz = Size.Ceiling(dc.MeasureString(s + "x", font));
							if (sz.Width > width)
								width = sz.Width;
						}
					}
					// The measured text carries an extra "x" as padding, and the width is raised
					// by 10 percent in twips; e.g. a conversion giving 1200 twips sets 1320.
					if (width > -1)
						sheet.Columns[c].Width = C1XLBook.PixelsToTwips(width)*110/100;
				}
			}
		}

		#region IDisposable Member

		/// <summary>
		/// Disposes the book and detaches the abort handler from the view; the view itself belongs
		/// to the service and is not disposed here.
		/// </summary>
		protected virtual void Dispose(bool Disposing)
		{
			if (Disposing && book != null)
				book.Dispose();
			if (Disposing && progressView != null)
				progressView.AfterUserAborted -= new ProgressViewHandler(progressView_AfterUserAborted);
		}
		public void Dispose()
		{
			this.Dispose(true);

			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
