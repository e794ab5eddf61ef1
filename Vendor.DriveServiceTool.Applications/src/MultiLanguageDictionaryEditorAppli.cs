/*
 * Hosts a dictionary editor view inside an application document and drives it from a context menu.
 * Each menu handler opens the dialogs it needs, calls one view operation (load, add, merge,
 * shrink, translate, import, export or filter), shows a wait message during the longer steps, and
 * passes any exception to BService.Instance.ShowException. The view holds the loaded dictionaries
 * and the dirty state. This class keeps only the last file name, a validity flag and a remembered
 * project object. Loading opens the first file and adds later ones. SaveAs closes this document
 * and reopens the saved files as new documents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.ComponentModel;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications.Properties;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.clineHelper;
using Vendor.DriveServiceTool.clineRS232;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.DataSet;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.FilePreviewer;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.KernelTools;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.Applications
{
	/// <noTests_Filed/>
	public class MultiLanguageDictionaryEditorAppli : AApplication
	{
		/// <summary>
		/// Pairs a project object with a culture; the constructor only copies both arguments into
		/// the public fields.
		/// </summary>
		private struct DicObject
		{
			public IDmObject obj;
			public System.Globalization.CultureInfo culture;
			public DicObject(IDmObject obj, System.Globalization.CultureInfo info)
			{
				this.obj = obj;
				this.culture = info;
			}
		}
		/// <summary>
		/// Each member is a distinct power of two, so states combine with bitwise OR, e.g. Shift |
		/// Ctrl gives 4 + 8 = 12.
		/// </summary>
		private enum KeyState
		{
			MouseLeft = 1,
			MouseRight = 2,
			Shift = 4,
			Ctrl = 8,
			MouseMiddle = 16,
			Alt = 32
		}

		/// <summary>
		/// Set by a shrink to the selected object, and by a merge with project entry text only
		/// while it is still null, so a merge keeps the first merged object.
		/// </summary>
		IDmObject dmobject;
		/// <summary>
		/// Starts false and becomes true only after OpenFileName or AddFileName has opened or added
		/// a file without an exception; Valid reports it.
		/// </summary>
		bool valid = false;
		/// <summary>
		/// Last file opened or added; it stays null until then, which keeps CanSave false.
		/// </summary>
		string fileName = null;

		private System.ComponentModel.IContainer components = null;
		private MultiLanguageDictionaryEditorView multiLanguageDictionaryEditorView1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem newDictionaryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadFromFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem buildFromProjectEntryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem shrinkByProjectEntryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mergeDictionaryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem withProjectEntryTextToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem withDictionaryFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem translateCurrentProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem microsoftExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mSExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pITFilesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeSelectedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SelectionExportExcelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem getTranslationsFromToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dictionaryFileToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveExcelFileDialog;
		private System.Windows.Forms.OpenFileDialog openPitFileDialog;
		private System.Windows.Forms.ToolStripMenuItem languageCultureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem getTranslatedEntriesFromToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dictionaryFileToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem dummyTranslationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem languageCultureToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem allOfCurrentFolderToolStripMenuItem;


		/// <noTests_Filed/>
		public MultiLanguageDictionaryEditorAppli()
		{
			// Must run first, because the view and the dialogs are created there; the next lines
			// use both.
			InitializeComponent();
			// Turns the view's dirty notification into this document's DirtyStatusChanged event.
			multiLanguageDictionaryEditorView1.AfterDictionaryEditorBecomeDirty += new DelegateMultiLanguageDictionaryEditor(multiLanguageDictionaryEditorView1_AfterDictionaryEditorBecomeDirty);

			// Gives the current project a culture manager when a project is loaded but has none,
			// so later builds and translations have one to use.
			if (BService.Instance.Project != null && BService.Instance.Project.CultureManager == null)
			{
				(BService.Instance.Project as BProject).CultureManager = new BCultureDictionaryManager();
			}

			// Both dictionary dialogs get the dictionary file extension as their default
			// extension.
			openFileDialog1.DefaultExt = BCultureDictionaryManager.CultureDictonaryFileExtension;
			saveFileDialog1.DefaultExt = BCultureDictionaryManager.CultureDictonaryFileExtension;
		}

		/// <noTests_Filed/>
		public override bool IsDirty
		{
			get
			{
				// Dirty state lives only in the view; this class stores none of its own.
				return multiLanguageDictionaryEditorView1.IsDirty;
			}
		}

		/// <noTests_Filed/>
		public override bool Valid
		{
			get
			{
				return valid;
			}
		}

		/// <noTests_Filed/>
		public override event DocumentDirtyHandler DirtyStatusChanged;
		private void multiLanguageDictionaryEditorView1_AfterDictionaryEditorBecomeDirty(MultiLanguageDictionaryEditorView view)
		{
			// The event is null when nothing subscribed, so it is raised only after this check.
			if (DirtyStatusChanged != null)
			{
				DirtyStatusChanged(this.IsDirty, this);
			}
		}

		/// <noTests_Filed/>
		public MultiLanguageDictionaryEditorAppli(IDmObject obj, System.Globalization.CultureInfo culture)
			: this()
		{
			// Builds a dictionary from obj for the given culture through obj's own culture manager
			// and adds it to the view. The wait message closes in the finally block even if Build
			// throws, and that exception then leaves the constructor.
			IWaitMessage wait = BService.Instance.WaitMessage;
			wait.ShowMessage(string.Format(Resources.Wait_ExtractingDmObjectText, obj));
			try
			{
				this.multiLanguageDictionaryEditorView1.Add(obj.CultureManager.Build(obj, culture));
			}
			finally { wait.Close(); }
		}

		/// <noTests_Filed/>
		public MultiLanguageDictionaryEditorAppli(string[] args)
			: this(args[0])
		{
		}

		/// <noTests_Filed/>
		public MultiLanguageDictionaryEditorAppli(string fileName)
			: this()
		{
			// Goes through the OpenFileName setter. A bad file is therefore reported by the setter
			// instead of failing the constructor, and valid stays false.
			OpenFileName = fileName;
		}

		/// <noTests_Filed/>
		public string FileName
		{
			get
			{
				// Returns the same field as the OpenFileName and AddFileName getters.
				return fileName;
			}
		}

		/// <noTests_Filed/>
		public string OpenFileName
		{
			get
			{
				return this.fileName;
			}
			set
			{
				// fileName and valid change only after the view's Open returns. Any exception is
				// wrapped in a new one whose message names the file, with the original as inner
				// exception and its Source copied. It is then shown, so the setter reports errors
				// instead of throwing them.
				try
				{

					IWaitMessage wait = BService.Instance.WaitMessage;
					wait.ShowMessage(string.Format(Resources.Wait_OpeningDictionaryFile, value));
					try
					{
						multiLanguageDictionaryEditorView1.Open(value);
						this.fileName = value;
						valid = true;
					}
					finally { wait.Close(); }
				}
				catch (Exception ex)
				{
					Exception ex2 = new Exception(GeneralRessources.Text.BuildTextOf_FileOpenWarning_DosNotExistOrWrongFormat(value), ex);
					ex2.Source = ex.Source;
					BService.Instance.ShowException(ex2, this);
				}
			}
		}

		/// <noTests_Filed/>
		public string AddFileName
		{
			get
			{
				return this.fileName;
			}
			set
			{
				// Same pattern as OpenFileName, but it calls the view's Add, so fileName ends up
				// naming the most recently added file.
				try
				{

					IWaitMessage wait = BService.Instance.WaitMessage;
					wait.ShowMessage(string.Format(Resources.Wait_MergeDicWithFile, value));
					try
					{
						multiLanguageDictionaryEditorView1.Add(value);
						this.fileName = value;
						valid = true;
					}
					finally { wait.Close(); }
				}
				catch (Exception ex)
				{
					Exception ex2 = new Exception(GeneralRessources.Text.BuildTextOf_FileOpenWarning_DosNotExistOrWrongFormat(value), ex);
					ex2.Source = ex.Source;
					BService.Instance.ShowException(ex2, this);
				}
			}
		}

		/// <noTests_Filed/>
		private void loadFromFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The folder defaults to Path only while the dialog has no initial directory;
				// after that the dialog keeps whatever folder it already has.
				if (null == this.openFileDialog1.InitialDirectory
					|| this.openFileDialog1.InitialDirectory == "")
				{
					this.openFileDialog1.InitialDirectory = Path;
				}

				// Pre-fills the last file's name without its extension, e.g. "dic\\en.dmculdic"
				// becomes "en". It falls back to an empty name if that conversion throws.
				if (FileName != null && !FileName.Equals(""))
				{
					try
					{
						this.openFileDialog1.FileName = System.IO.Path.GetFileNameWithoutExtension(FileName);
					}
					catch
					{
						this.openFileDialog1.FileName = "";
					}
				}

				// Filter indexes count from 1, so this picks the first pair, the combined
				// dictionary and Excel filter.
				this.openFileDialog1.FilterIndex = 1;
				if (DialogResult.Cancel == openFileDialog1.ShowDialog())
				{
					return;
				}

				LoadDictionary(openFileDialog1.FileName);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		public void LoadDictionary(FileInfo DicPath)
		{
			LoadDictionary(DicPath.FullName);
		}

		/// <noTests_Filed/>
		public void LoadDictionary(string FullDicPath)
		{
			// The first dictionary goes through OpenFileName; once any dictionary is loaded,
			// further files go through AddFileName.
			if (multiLanguageDictionaryEditorView1.Dictionaries.Length == 0)
			{
				this.OpenFileName = FullDicPath;
			}
			else
			{
				this.AddFileName = FullDicPath;
			}
		}

		/// <noTests_Filed/>
		private void buildFromProjectEntryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Without a project there is nothing to select from, so the handler quietly does
				// nothing.
				if (BService.Instance.Project == null)
				{
					return;
				}

				DmObjectSelectorForm frm = new DmObjectSelectorForm(BService.Instance.Project);
				if (frm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				// Adds the selected object's text to the view; unlike the merge handler, it shows
				// no wait message and leaves dmobject unchanged.
				multiLanguageDictionaryEditorView1.Add(frm.SelectedObject);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void shrinkByProjectEntryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (BService.Instance.Project == null)
				{
					return;
				}

				DmObjectSelectorForm frm = new DmObjectSelectorForm(BService.Instance.Project);
				if (frm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				IWaitMessage wait = BService.Instance.WaitMessage;
				wait.ShowMessage(string.Format(Resources.Wait_ShrinkDicByDmObject, frm.SelectedObject));
				try
				{
					// dmobject is assigned only after Shrink returns, so a failing shrink leaves
					// the remembered object unchanged.
					multiLanguageDictionaryEditorView1.Shrink(frm.SelectedObject);

					this.dmobject = frm.SelectedObject;
				}
				finally { wait.Close(); }
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void withProjectEntryTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (BService.Instance.Project == null)
				{
					return;
				}

				DmObjectSelectorForm frm = new DmObjectSelectorForm(BService.Instance.Project);
				if (frm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				IWaitMessage wait = BService.Instance.WaitMessage;
				wait.ShowMessage(string.Format(Resources.Wait_MergeDicWithDmObject, frm.SelectedObject));
				try
				{
					multiLanguageDictionaryEditorView1.Add(frm.SelectedObject);
					// Only the first merged object is remembered; later merges keep the earlier
					// value.
					if (null == this.dmobject)
					{
						this.dmobject = frm.SelectedObject;
					}
				}
				finally { wait.Close(); }
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void withDictionaryFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (DialogResult.Cancel == openFileDialog1.ShowDialog())
				{
					return;
				}

				IWaitMessage wait = BService.Instance.WaitMessage;
				wait.ShowMessage(string.Format(Resources.Wait_MergeDicWithFile, openFileDialog1.FileName));
				try
				{
					// Uses the view's Merge, whereas the load paths use Open or Add.
					multiLanguageDictionaryEditorView1.Merge(openFileDialog1.FileName);
				}
				finally { wait.Close(); }
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void translateCurrentProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (BService.Instance.Project == null)
				{
					return;
				}

				DmObjectSelectorForm frm = new DmObjectSelectorForm(BService.Instance.Project);
				if (frm.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				IWaitMessage wait = BService.Instance.WaitMessage;
				// The wait text reads the culture of Dictionaries[0], so at least one dictionary
				// must be loaded. If none is, the indexing throws and the error is shown before
				// anything is translated. Translation uses the UI culture of the service.
				wait.ShowMessage(string.Format(Resources.Wait_TranslatingDmObject, frm.SelectedObject, this.multiLanguageDictionaryEditorView1.Dictionaries[0].Culture.DisplayName));
				try
				{
					multiLanguageDictionaryEditorView1.Translate(frm.SelectedObject, BService.Instance.UiCulture);
				}
				finally { wait.Close(); }
				// Runs only when Translate returned, refreshing the project tree after the
				// selected object has been translated.
				BService.Instance.UpateProjectTreeView();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		public override bool CanSave
		{
			get
			{
				// Saving needs only a known file name; a document built from a project object has
				// none until it is saved with SaveAs.
				return FileName != null;
			}
		}

		/// <noTests_Filed/>
		public override void Save()
		{
			try
			{
				// The view saves first. If it throws, base.Save is skipped and the error is shown
				// instead.
				this.multiLanguageDictionaryEditorView1.Save();
				base.Save();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		public override bool CanSaveAs
		{
			get
			{
				return true;
			}
		}

		/// <noTests_Filed/>
		public override void SaveAs()
		{
			try
			{
				// Proposes a name. If Path contains a backslash, its last segment goes through
				// ConvertToFileName and the dialog opens in Path's folder. Otherwise, or if that
				// throws, every ADmObject.PathSeperator in Path becomes "_" before the conversion.
				string fileName = null;
				try
				{
					if (Path.Contains("\\"))
					{
						fileName = BService.Instance.Directories.ConvertToFileName(System.IO.Path.GetFileName(Path));
						saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Path);
					}
				}
				catch
				{

				}

				if (!(null != fileName))
				{
					fileName = System.IO.Path.GetFileName(BService.Instance.Directories.ConvertToFileName(this.Path.Replace(ADmObject.PathSeperator, "_")));
				}

				IWaitMessage wait = null;
				saveFileDialog1.FileName = fileName;
				// The extension is compared in invariant lower case, so "Dic.XLS" picks filter 2
				// (Excel) with no wait message. Any other name picks filter 1 and prepares a wait
				// message.
				if (System.IO.Path.GetExtension(fileName).ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls"))
				{
					saveFileDialog1.FilterIndex = 2;
				}
				else
				{
					wait = BService.Instance.WaitMessage;
					saveFileDialog1.FilterIndex = 1;
				}
				if (DialogResult.Cancel == saveFileDialog1.ShowDialog())
				{
					return;
				}

				if (null != wait)
				{
					wait.ShowMessage(string.Format("Saving dictionaries to file \"{0}\"", saveFileDialog1.FileName));
				}
				try
				{
					// A false result from the view stops here, before this document is closed and
					// reopened.
					if (!multiLanguageDictionaryEditorView1.SaveAs(saveFileDialog1.FileName))
					{
						return;
					}
				}
				finally
				{
					if (null != wait)
					{
						wait.Close();
					}
				}

				saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(saveFileDialog1.FileName);
				// After the folder is remembered, this document is closed. The saved result is
				// then reopened as new registered document(s).
				this.CloseRegister();

				MultiLanguageDictionaryEditorAppli appli = null;
				// An Excel save reopens as a single document built from that one file.
				if (System.IO.Path.GetExtension(saveFileDialog1.FileName).ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls"))
				{
					appli = new MultiLanguageDictionaryEditorAppli(new string[] { saveFileDialog1.FileName });
					(BService.Instance as IRegisterService).RegisterHandler.Add(appli, Images.File16x16, new string[] { saveFileDialog1.FileName });
				}
				else
				{
					// Otherwise each saved dictionary path is reopened. The first path creates and
					// registers a new document, and every further path is loaded as a BDictionary
					// into that document's view. With no paths, no new document is opened.
					bool first = true;
					multiLanguageDictionaryEditorView1.IsExcel = false;
					foreach (DicAndPath dicPath in multiLanguageDictionaryEditorView1.DicPathes)
					{
						if (first)
						{
							appli = new MultiLanguageDictionaryEditorAppli(new string[] { dicPath.Path.FullName });
							(BService.Instance as IRegisterService).RegisterHandler.Add(appli, Images.File16x16, new string[] { dicPath.Path.FullName });
							first = false;
						}
						else
						{
							appli.multiLanguageDictionaryEditorView1.Add(new BDictionary(dicPath.Path.FullName), dicPath.Path.FullName);
						}
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		public override void Close()
		{
			// Asks only when dirty. "Yes" saves with Save if possible, else with SaveAs.
			// base.Close runs after the prompt whatever the answer, and both save methods report
			// their own errors.
			if (this.IsDirty)
			{
				switch (MessageBox.Show((BService.Instance as IRegisterService).MainForm, GeneralRessources.Text.BuildTextOf_Question_WantToSaveDocBeforeClosing(this.ShortName, this.Path), GeneralRessources.Text.Caption_Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
				{
					case DialogResult.Yes:
						if (this.CanSave)
						{
							this.Save();
						}
						else if (this.CanSaveAs)
						{
							this.SaveAs();
						}
						break;

					case DialogResult.No:
						break;
				}
			}
			base.Close();
		}

		/// <noTests_Filed/>
		private void DictionaryEditorAppli_DragDrop(object sender, DragEventArgs e)
		{
		}

		/// <noTests_Filed/>
		private void dictionaryEditorView1_DragEnter(object sender, DragEventArgs e)
		{
		}

		/// <noTests_Filed/>
		private void microsoftExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The converted Path is only a fallback; it survives only if taking the file name
				// of the raw Path throws.
				string folderName = System.IO.Path.GetFileNameWithoutExtension(BService.Instance.Directories.ConvertToFileName(this.Path));
				try
				{
					folderName = System.IO.Path.GetFileNameWithoutExtension(Path);
				}
				catch{}

				string excelFileName = string.Format("{0} dictionary {1}.xls", OEM.ProgramName, folderName);
				// Removes each loaded culture's "_" + display name from the proposed name. With a
				// folder "Texts_German" and a culture shown as "German", the name ends in
				// "dictionary Texts.xls".
				foreach (ICultureDictionary dic in this.multiLanguageDictionaryEditorView1.Dictionaries)
				{
					if (excelFileName.Contains("_" + dic.Culture.DisplayName))
					{
						excelFileName = excelFileName.Replace("_" + dic.Culture.DisplayName, "");
					}
				}
				this.saveExcelFileDialog.FileName = excelFileName;
				if (DialogResult.Cancel == this.saveExcelFileDialog.ShowDialog())
				{
					return;
				}

				// Writes all loaded dictionaries to the chosen file, then opens that file with the
				// program the shell associates with it.
				CultureDicToExcelConverter.ConvertToExcelFile(multiLanguageDictionaryEditorView1.Dictionaries, this.saveExcelFileDialog.FileName);

				System.Diagnostics.Process.Start(this.saveExcelFileDialog.FileName);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void mSExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Index 2 of this dialog's filter is "All files". The chosen file is then added
				// through AddFileName, so a bad file is reported, not thrown.
				this.openFileDialog1.FilterIndex = 2;
				if (DialogResult.Cancel == openFileDialog1.ShowDialog())
				{
					return;
				}
				this.AddFileName = openFileDialog1.FileName;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void pITFilesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Exactly one project device implementing IClineDevice is required. With no
				// project the count is zero, and zero or several devices throw, which is shown
				// below.
				List<IClineDevice> lsDevice = new List<IClineDevice>();
				if (null != BService.Instance.Project)
				{
					foreach (IParaDevice dev in BService.Instance.Project.Devices)
					{
						if (dev is IClineDevice)
						{
							lsDevice.Add(dev as IClineDevice);
						}
					}
				}
				if (lsDevice.Count == 0)
				{
					throw new Exception("There´s needed one cline device in actual project but you have none!");
				}
				else if (lsDevice.Count > 1)
				{
					throw new Exception("There´s needed only one cline device in actual project but you have more than none!");
				}

				// Two PIT files are chosen in order, source (invariant) first and target second,
				// with the same dialog reused. After that a culture is chosen for the new
				// dictionary.
				MessageBox.Show(FindForm(), "First, select PIT file with englisch (invariant) culture", GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
				if (DialogResult.Cancel == this.openPitFileDialog.ShowDialog())
				{
					return;
				}
				string pitInvariantCulture = this.openPitFileDialog.FileName;

				MessageBox.Show(FindForm(), "Next, select PIT file with target (i.e. german) culture", GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
				if (DialogResult.Cancel == this.openPitFileDialog.ShowDialog())
				{
					return;
				}
				string pitCurrentCulture = this.openPitFileDialog.FileName;

				CultureSelectorForm frm = new CultureSelectorForm();
				if (DialogResult.OK != frm.ShowDialog())
				{
					return;
				}

				// Each entry maps the source-file text (key) to the target-file text (value), with
				// a description of where the text came from.
				BDictionary dic = new BDictionary(frm.SelectedCulture) { };

				PitFile riPit = new PitFile(pitInvariantCulture);
				PitFile riPitCurrentCulture = new PitFile(pitCurrentCulture);

				IClineDevice dev0 = lsDevice[0];
				// Shared by reference across the group, parameter and value-substitution lookups
				// below.
				string key = "";
				string value = "";

				#region Group intrpduction

				ArrayList lsGroup = new ArrayList();
				dev0[0].SearchBranch(typeof(IParaGroup), lsGroup);

				foreach (IParaGroup par in lsGroup)
				{
					// An entry is added only when both files return an introduction for the
					// group's TextId.
					if (riPit.GetMenuIntroduction(par.TextId, ref key) && riPitCurrentCulture.GetMenuIntroduction(par.TextId, ref value))
					{
						dic.Add(new KeyValuePair<string, string>(key, value), string.Format("PIT menu introduction of group \"{0}\"", par.TextId));
					}
				}

				#endregion Group intrpduction

				#region Parameter intrpduction

				ArrayList lsPara = new ArrayList();
				dev0[0].SearchBranch(typeof(IPara), lsPara);

				foreach (IPara par in lsPara)
				{
					if (riPit.GetParameterIntroduction(par.Id, ref key) && riPitCurrentCulture.GetParameterIntroduction(par.Id, ref value))
					{
						dic.Add(new KeyValuePair<string, string>(key, value), string.Format("PIT parameter introduction of \"{0}-{1}\"", par.Id, par.TextId));
					}

					string valueSubstTextKey = "";
					string valueSubstTextKeyCurrentCulture = "";
					// Both files must have a value-substitution key for the parameter's TextId.
					// The source file's entries are then walked with GetFirst and GetNext, each
					// giving a value key and its source text, and the target text is looked up by
					// TextId and that value key.
					if (riPit.GetValueSubstTextKey(par.TextId, ref valueSubstTextKey) && riPitCurrentCulture.GetValueSubstTextKey(par.TextId, ref valueSubstTextKeyCurrentCulture))
					{
						string valueSubstTextValueKey = "";
						bool ok = riPit.GetFirstValueSubstTextKey(valueSubstTextKey, ref valueSubstTextValueKey, ref key);
						while (ok)
						{
							if (riPitCurrentCulture.GetValueSubstTextIntroduction(par.TextId, valueSubstTextValueKey, ref value))
							{
								dic.Add(new KeyValuePair<string, string>(key, value), string.Format("PIT value substitution text introduction of parameter \"{0}-{1}\" value \"{2}\"", par.Id, par.TextId, valueSubstTextValueKey));
							}
							ok = riPit.GetNextValueSubstTextKey(ref valueSubstTextValueKey, ref key);
						}
					}

					// Bit introduction
					foreach (ISubPara sub in par.Childs)
					{
						// Only bit-text sub-parameters are scanned, over every bit index of the
						// sub-parameter's bytes, e.g. ByteSize 2 gives indexes 0 to 15. A bit is
						// added only when both files have text for it.
						if (sub.IsBitText)
						{
							if (riPit.HasBitEntryIntroduction(par.TextId, sub.Id))
							{
								for (uint i = 0; i < sub.ByteSize * 8; i++)
								{
									string bitIntroductionInSourceCulture = "";
									if (riPit.GetBitEntryIntroduction(par.TextId, sub.Id, i, ref bitIntroductionInSourceCulture))
									{
										string bitIntroductionInTargetCulture = "";
										if (riPitCurrentCulture.GetBitEntryIntroduction(par.TextId, sub.Id, i, ref bitIntroductionInTargetCulture))
										{
											dic.Add(new KeyValuePair<string, string>(bitIntroductionInSourceCulture, bitIntroductionInTargetCulture), string.Format("PIT bit introduction text of parameter \"{0}-{1}[{2}].{3}\" ", par.Id, par.TextId, sub.Id, i));
										}
									}
								}
							}
						}
					}

				}

				#endregion Parameter intrpduction

				#region Scope
				// Uses the first digital scope under the device; if there is none, the scope
				// section is skipped. Signals are matched by name in both files.
				IDigitalScope scope = ((IDmObject)dev0).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
				if (null != scope)
				foreach (ISignal sgnl in scope.Signals.Array)
				{
					string scopeKey = "";
					if (riPit.GetScopeEntryIntroduction(sgnl.Name, ref scopeKey))
					{
						string scopeValue = "";
						if (riPitCurrentCulture.GetScopeEntryIntroduction(sgnl.Name, ref scopeValue))
						{
							dic.Add(new KeyValuePair<string, string>(scopeKey, scopeValue), string.Format("PIT scope signal introduction of \"{0}\"", sgnl.Name));
						}
					}
				}
				#endregion Scope

				// An empty view takes the new dictionary under the target PIT file's name with the
				// dictionary extension, e.g. "de.pit" becomes "de" plus that extension. Otherwise
				// it is merged into what is loaded.
				if (this.multiLanguageDictionaryEditorView1.Dictionaries == null || this.multiLanguageDictionaryEditorView1.Dictionaries.Length == 0)
				{
					this.multiLanguageDictionaryEditorView1.Add(dic, System.IO.Path.GetFileNameWithoutExtension(pitCurrentCulture) + BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot);
				}
				else
				{
					this.multiLanguageDictionaryEditorView1.Merge(dic);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void removeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				multiLanguageDictionaryEditorView1.RemoveSelected();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void SelectionExportExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.saveExcelFileDialog.FileName = string.Format("{0} dictionary.xls", OEM.ProgramName);
				if (DialogResult.Cancel == this.saveExcelFileDialog.ShowDialog())
				{
					return;
				}

				// Exports only the view's current selection, packed as one dictionary, then opens
				// the file with the shell.
				CultureDicToExcelConverter.ConvertToExcelFile(multiLanguageDictionaryEditorView1.SelectionAsDictionary, this.saveExcelFileDialog.FileName);

				System.Diagnostics.Process.Start(this.saveExcelFileDialog.FileName);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}

		}

		/// <noTests_Filed/>
		private void dictionaryFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (DialogResult.Cancel == openFileDialog1.ShowDialog())
				{
					return;
				}

				IWaitMessage wait = BService.Instance.WaitMessage;
				wait.ShowMessage(string.Format(Resources.Wait_MergeDicWithFile, openFileDialog1.FileName));
				try
				{
					// Calls the view's AddTranslations with the chosen file; the sibling handler
					// below calls AddTranslatedEntries instead.
					multiLanguageDictionaryEditorView1.AddTranslations(openFileDialog1.FileName);
				}
				finally { wait.Close(); }
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void languageCultureToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// select target culture
				CultureSelectorForm frmCulture = new CultureSelectorForm();
				if (DialogResult.Cancel == frmCulture.ShowDialog())
				{
					return;
				}
				// Adds an empty dictionary for the chosen culture.
				BDictionary dic = new BDictionary(frmCulture.SelectedCulture) { };
				multiLanguageDictionaryEditorView1.Add(dic);
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		public override string ShortName
		{
			get
			{
				// E.g. a Path "a\\b\\folder" gives "..\\folder". Anything longer than 30
				// characters keeps its last 30 behind "...", so the name in brackets is at most 33
				// characters. The result looks like "Dictionary editor (..\\folder)".
				string path = this.Path;
				if (this.Path.Contains("\\"))
				{
					path = "..\\" + System.IO.Path.GetFileName(this.Path);
				}
				if (path.Length > 30)
				{
					path = path.Substring(path.Length - 30);
					path = "..." + path;
				}
				return string.Format("{0} ({1})", this.contextMenuStrip1.Text, path);
			}
		}

		/// <noTests_Filed/>
		public override string Path
		{
			get
			{
				// The view's AppliFolder; it sets the dialogs' starting folder, the SaveAs and
				// Excel name proposals, and the folder scanned by "All of current folder".
				return this.multiLanguageDictionaryEditorView1.AppliFolder;
			}
		}

		/// <noTests_Filed/>
		private void dictionaryFileToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				if (null == this.openFileDialog1.InitialDirectory
					|| this.openFileDialog1.InitialDirectory == "")
				{
					this.openFileDialog1.InitialDirectory = Path;
				}

				if (DialogResult.Cancel == openFileDialog1.ShowDialog())
				{
					return;
				}
				IWaitMessage wait = BService.Instance.WaitMessage;
				wait.ShowMessage(string.Format(Resources.Wait_MergeDicWithFile, openFileDialog1.FileName));
				try
				{
					multiLanguageDictionaryEditorView1.AddTranslatedEntries(openFileDialog1.FileName);
				}
				finally { wait.Close(); }
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void removeToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// Wired to the "Remove" entry under the dummy translation menu.
				multiLanguageDictionaryEditorView1.DummyReTranslation();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void dummyTranslationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Wired to that menu's "Add" entry.
				multiLanguageDictionaryEditorView1.DummyTranslation();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <noTests_Filed/>
		private void languageCultureToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			try
			{
				// Offers only the cultures now in the view. If at most one remains, the whole
				// document is closed (when CanClose allows) instead of removing the last culture.
				CultureSelectorForm frmCulture = new CultureSelectorForm(this.multiLanguageDictionaryEditorView1.Cultures);
				if (DialogResult.OK == frmCulture.ShowDialog(FindForm()))
				{
					if (multiLanguageDictionaryEditorView1.Cultures.Length <= 1)
					{
						if (CanClose)
						{
							CloseRegister();
						}
						return;
					}

					multiLanguageDictionaryEditorView1.Remove(frmCulture.SelectedCulture);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Collects keys from the first dictionary only that KeyFilter rejects, and asks before
		/// removing them from every dictionary. With nothing to remove there is no prompt, but the
		/// view is still redrawn and marked dirty.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			try
			{
				if (multiLanguageDictionaryEditorView1.Dictionaries.Length == 0)
				{
					return;
				}
				List<string> removeList = new List<string>();
				foreach (string key in this.multiLanguageDictionaryEditorView1.Dictionaries[0].TextDictionary.Keys)
				{
					if (!BCultureDictionaryManager.KeyFilter(key))
					{
						removeList.Add(key);
					}
				}
				if (removeList.Count > 0)
				{
					int valueReadCount = 20;
					string removedKeys = "";
					int count = 0;
					foreach (string item in removeList)
					{
						// The pre-increment stops at the 21st key, so the question lists at most
						// 20, e.g. 25 candidates show 20 names and the count 25.
						if (++count > valueReadCount)
						{
							break;
						}
						removedKeys += string.Format("\"{0}\", ", item);
					}
					if (MessageBox.Show(FindForm(), string.Format("Do you want to remove {0} entries ({1} ...)", removeList.Count, removedKeys), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return;
					}
				}
				foreach (ICultureDictionary dic in this.multiLanguageDictionaryEditorView1.Dictionaries)
				{
					foreach (string key in removeList)
					{
						// A failing removal of one key in one dictionary is ignored, so the other
						// keys and dictionaries are still processed.
						try
						{
							dic.Remove(key);
						}
						catch
						{

						}
					}
				}
				multiLanguageDictionaryEditorView1.ShowDictionarys();
				multiLanguageDictionaryEditorView1.IsDirty = true;
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Loads each top-level file in Path with the dictionary extension that is not already
		/// open. Paths are compared case-insensitively. Because LoadDictionary's setters report
		/// their own errors, one bad file does not stop the rest.
		/// </summary>
		private void allOfCurrentFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				DirectoryInfo appliFolder = new DirectoryInfo(Path);
				foreach (FileInfo file in appliFolder.GetFiles("*" + BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot, SearchOption.TopDirectoryOnly))
				{
					bool open = false;
					foreach (DicAndPath item in multiLanguageDictionaryEditorView1.DicPathes)
					{
						if (item.Path.FullName.ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(file.FullName.ToLower(System.Globalization.CultureInfo.InvariantCulture)))
						{
							open = true;
						}
					}
					if (!open)
					{
						this.LoadDictionary(file.FullName);
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// The components container owns the context menu created with it, so disposing it also
		/// disposes the menu.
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
		/// Builds the menu tree and dialogs. Top entries without a Click handler only open their
		/// submenus. The dummy translation "Add" is wired to
		/// dummyTranslationToolStripMenuItem_Click. The open dialog's first filter combines
		/// dictionary and Excel files, while the save dialog lists them as separate filters 1 and
		/// 2.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.newDictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buildFromProjectEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageCultureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.allOfCurrentFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.languageCultureToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.shrinkByProjectEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mergeDictionaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.withProjectEntryTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.withDictionaryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.translateCurrentProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.microsoftExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mSExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pITFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectionExportExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.getTranslationsFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dictionaryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.getTranslatedEntriesFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dictionaryFileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.dummyTranslationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.saveExcelFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openPitFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.multiLanguageDictionaryEditorView1 = new MultiLanguageDictionaryEditorView();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newDictionaryToolStripMenuItem,
			this.toolStripMenuItem1,
			this.toolStripMenuItem2,
			this.editToolStripMenuItem,
			this.mergeDictionaryToolStripMenuItem,
			this.activateToolStripMenuItem,
			this.exportToolStripMenuItem,
			this.importToolStripMenuItem,
			this.removeSelectedToolStripMenuItem,
			this.getTranslationsFromToolStripMenuItem,
			this.getTranslatedEntriesFromToolStripMenuItem,
			this.dummyTranslationToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(290, 290);
			this.contextMenuStrip1.Text = "Dictionary editor";
			// 
			// newDictionaryToolStripMenuItem
			// 
			this.newDictionaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.loadFromFileToolStripMenuItem,
			this.buildFromProjectEntryToolStripMenuItem,
			this.languageCultureToolStripMenuItem,
			this.allOfCurrentFolderToolStripMenuItem});
			this.newDictionaryToolStripMenuItem.Image = Resources.OpenFile_21;
			this.newDictionaryToolStripMenuItem.Name = "newDictionaryToolStripMenuItem";
			this.newDictionaryToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.newDictionaryToolStripMenuItem.Text = "Add";
			// 
			// loadFromFileToolStripMenuItem
			// 
			this.loadFromFileToolStripMenuItem.Image = Resources.NewProject_1;
			this.loadFromFileToolStripMenuItem.Name = "loadFromFileToolStripMenuItem";
			this.loadFromFileToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.loadFromFileToolStripMenuItem.Text = "File...";
			this.loadFromFileToolStripMenuItem.Click += new System.EventHandler(this.loadFromFileToolStripMenuItem_Click);
			// 
			// buildFromProjectEntryToolStripMenuItem
			// 
			this.buildFromProjectEntryToolStripMenuItem.Image = Resources.Project_17;
			this.buildFromProjectEntryToolStripMenuItem.Name = "buildFromProjectEntryToolStripMenuItem";
			this.buildFromProjectEntryToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.buildFromProjectEntryToolStripMenuItem.Text = "Node text...";
			this.buildFromProjectEntryToolStripMenuItem.Click += new System.EventHandler(this.buildFromProjectEntryToolStripMenuItem_Click);
			// 
			// languageCultureToolStripMenuItem
			// 
			this.languageCultureToolStripMenuItem.Image = Resources.world;
			this.languageCultureToolStripMenuItem.Name = "languageCultureToolStripMenuItem";
			this.languageCultureToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.languageCultureToolStripMenuItem.Text = "Language/Culture...";
			this.languageCultureToolStripMenuItem.Click += new System.EventHandler(this.languageCultureToolStripMenuItem_Click);
			// 
			// allOfCurrentFolderToolStripMenuItem
			// 
			this.allOfCurrentFolderToolStripMenuItem.Name = "allOfCurrentFolderToolStripMenuItem";
			this.allOfCurrentFolderToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.allOfCurrentFolderToolStripMenuItem.Text = "All of current folder";
			this.allOfCurrentFolderToolStripMenuItem.Click += new System.EventHandler(this.allOfCurrentFolderToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.languageCultureToolStripMenuItem1});
			this.toolStripMenuItem1.Image = Resources.Up_36_24x24;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(289, 22);
			this.toolStripMenuItem1.Text = "Remove";
			// 
			// languageCultureToolStripMenuItem1
			// 
			this.languageCultureToolStripMenuItem1.Image = Resources.world;
			this.languageCultureToolStripMenuItem1.Name = "languageCultureToolStripMenuItem1";
			this.languageCultureToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
			this.languageCultureToolStripMenuItem1.Text = "Language/Culture...";
			this.languageCultureToolStripMenuItem1.Click += new System.EventHandler(this.languageCultureToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Image = Resources.HistoryUndoneClear_32x32;
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(289, 22);
			this.toolStripMenuItem2.Text = "Filter out none translateable keys...";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.shrinkByProjectEntryToolStripMenuItem});
			this.editToolStripMenuItem.Image = Resources.gps_vcs_removed;
			this.editToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.editToolStripMenuItem.Text = "Shrink";
			// 
			// shrinkByProjectEntryToolStripMenuItem
			// 
			this.shrinkByProjectEntryToolStripMenuItem.Image = Resources.Object;
			this.shrinkByProjectEntryToolStripMenuItem.Name = "shrinkByProjectEntryToolStripMenuItem";
			this.shrinkByProjectEntryToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
			this.shrinkByProjectEntryToolStripMenuItem.Text = "By project entry text...";
			this.shrinkByProjectEntryToolStripMenuItem.Click += new System.EventHandler(this.shrinkByProjectEntryToolStripMenuItem_Click);
			// 
			// mergeDictionaryToolStripMenuItem
			// 
			this.mergeDictionaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.withProjectEntryTextToolStripMenuItem,
			this.withDictionaryFileToolStripMenuItem});
			this.mergeDictionaryToolStripMenuItem.Image = Resources.gps_vcs_added;
			this.mergeDictionaryToolStripMenuItem.Name = "mergeDictionaryToolStripMenuItem";
			this.mergeDictionaryToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.mergeDictionaryToolStripMenuItem.Text = "Merge";
			// 
			// withProjectEntryTextToolStripMenuItem
			// 
			this.withProjectEntryTextToolStripMenuItem.Image = Resources.Object;
			this.withProjectEntryTextToolStripMenuItem.Name = "withProjectEntryTextToolStripMenuItem";
			this.withProjectEntryTextToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.withProjectEntryTextToolStripMenuItem.Text = "With project entry text...";
			this.withProjectEntryTextToolStripMenuItem.Click += new System.EventHandler(this.withProjectEntryTextToolStripMenuItem_Click);
			// 
			// withDictionaryFileToolStripMenuItem
			// 
			this.withDictionaryFileToolStripMenuItem.Image = Resources.NewProject_1;
			this.withDictionaryFileToolStripMenuItem.Name = "withDictionaryFileToolStripMenuItem";
			this.withDictionaryFileToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
			this.withDictionaryFileToolStripMenuItem.Text = "With dictionary file...";
			this.withDictionaryFileToolStripMenuItem.Click += new System.EventHandler(this.withDictionaryFileToolStripMenuItem_Click);
			// 
			// activateToolStripMenuItem
			// 
			this.activateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.translateCurrentProjectToolStripMenuItem});
			this.activateToolStripMenuItem.Image = Resources.Fs24_Update;
			this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
			this.activateToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.activateToolStripMenuItem.Text = "Activate";
			// 
			// translateCurrentProjectToolStripMenuItem
			// 
			this.translateCurrentProjectToolStripMenuItem.Image = Resources.NewProject16;
			this.translateCurrentProjectToolStripMenuItem.Name = "translateCurrentProjectToolStripMenuItem";
			this.translateCurrentProjectToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
			this.translateCurrentProjectToolStripMenuItem.Text = "Translate current project...";
			this.translateCurrentProjectToolStripMenuItem.Click += new System.EventHandler(this.translateCurrentProjectToolStripMenuItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.microsoftExcelToolStripMenuItem});
			this.exportToolStripMenuItem.Image = Resources.Fs24_Download;
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.exportToolStripMenuItem.Text = "Export ";
			// 
			// microsoftExcelToolStripMenuItem
			// 
			this.microsoftExcelToolStripMenuItem.Image = Resources.ExcelFile16;
			this.microsoftExcelToolStripMenuItem.Name = "microsoftExcelToolStripMenuItem";
			this.microsoftExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.microsoftExcelToolStripMenuItem.Text = "MS Excel...";
			this.microsoftExcelToolStripMenuItem.Click += new System.EventHandler(this.microsoftExcelToolStripMenuItem_Click);
			// 
			// importToolStripMenuItem
			// 
			this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mSExcelToolStripMenuItem,
			this.pITFilesToolStripMenuItem});
			this.importToolStripMenuItem.Image = Resources.Fs24_Append;
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.importToolStripMenuItem.Text = "Import";
			// 
			// mSExcelToolStripMenuItem
			// 
			this.mSExcelToolStripMenuItem.Image = Resources.ExcelFile16;
			this.mSExcelToolStripMenuItem.Name = "mSExcelToolStripMenuItem";
			this.mSExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.mSExcelToolStripMenuItem.Text = "MS Excel...";
			this.mSExcelToolStripMenuItem.Click += new System.EventHandler(this.mSExcelToolStripMenuItem_Click);
			// 
			// pITFilesToolStripMenuItem
			// 
			this.pITFilesToolStripMenuItem.Name = "pITFilesToolStripMenuItem";
			this.pITFilesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.pITFilesToolStripMenuItem.Text = "PIT-Files...";
			this.pITFilesToolStripMenuItem.Click += new System.EventHandler(this.pITFilesToolStripMenuItem_Click);
			// 
			// removeSelectedToolStripMenuItem
			// 
			this.removeSelectedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.removeToolStripMenuItem,
			this.exportToExcelToolStripMenuItem});
			this.removeSelectedToolStripMenuItem.Image = Resources.HistoryEdit_16x16;
			this.removeSelectedToolStripMenuItem.Name = "removeSelectedToolStripMenuItem";
			this.removeSelectedToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.removeSelectedToolStripMenuItem.Text = "Selection";
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Image = Resources.HistoryClear_16x16;
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.removeToolStripMenuItem.Text = "Remove";
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// exportToExcelToolStripMenuItem
			// 
			this.exportToExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.SelectionExportExcelToolStripMenuItem});
			this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
			this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exportToExcelToolStripMenuItem.Text = "Export";
			// 
			// SelectionExportExcelToolStripMenuItem
			// 
			this.SelectionExportExcelToolStripMenuItem.Image = Resources.ExcelFile16;
			this.SelectionExportExcelToolStripMenuItem.Name = "SelectionExportExcelToolStripMenuItem";
			this.SelectionExportExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.SelectionExportExcelToolStripMenuItem.Text = "MS Excel...";
			this.SelectionExportExcelToolStripMenuItem.Click += new System.EventHandler(this.SelectionExportExcelToolStripMenuItem_Click);
			// 
			// getTranslationsFromToolStripMenuItem
			// 
			this.getTranslationsFromToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.dictionaryFileToolStripMenuItem});
			this.getTranslationsFromToolStripMenuItem.Image = Resources.DeviceSet16;
			this.getTranslationsFromToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.getTranslationsFromToolStripMenuItem.Name = "getTranslationsFromToolStripMenuItem";
			this.getTranslationsFromToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.getTranslationsFromToolStripMenuItem.Text = "Get translations from";
			// 
			// dictionaryFileToolStripMenuItem
			// 
			this.dictionaryFileToolStripMenuItem.Image = Resources.NewProject_1;
			this.dictionaryFileToolStripMenuItem.Name = "dictionaryFileToolStripMenuItem";
			this.dictionaryFileToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.dictionaryFileToolStripMenuItem.Text = "Dictionary file...";
			this.dictionaryFileToolStripMenuItem.Click += new System.EventHandler(this.dictionaryFileToolStripMenuItem_Click);
			// 
			// getTranslatedEntriesFromToolStripMenuItem
			// 
			this.getTranslatedEntriesFromToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.dictionaryFileToolStripMenuItem1});
			this.getTranslatedEntriesFromToolStripMenuItem.Image = Resources.Project_17;
			this.getTranslatedEntriesFromToolStripMenuItem.Name = "getTranslatedEntriesFromToolStripMenuItem";
			this.getTranslatedEntriesFromToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.getTranslatedEntriesFromToolStripMenuItem.Text = "Get translated entries from";
			// 
			// dictionaryFileToolStripMenuItem1
			// 
			this.dictionaryFileToolStripMenuItem1.Image = Resources.NewProject_1;
			this.dictionaryFileToolStripMenuItem1.Name = "dictionaryFileToolStripMenuItem1";
			this.dictionaryFileToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
			this.dictionaryFileToolStripMenuItem1.Text = "Dictionary file...";
			this.dictionaryFileToolStripMenuItem1.Click += new System.EventHandler(this.dictionaryFileToolStripMenuItem1_Click);
			// 
			// dummyTranslationToolStripMenuItem
			// 
			this.dummyTranslationToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
			this.dummyTranslationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.addToolStripMenuItem,
			this.removeToolStripMenuItem1});
			this.dummyTranslationToolStripMenuItem.ForeColor = System.Drawing.Color.Firebrick;
			this.dummyTranslationToolStripMenuItem.Name = "dummyTranslationToolStripMenuItem";
			this.dummyTranslationToolStripMenuItem.Size = new System.Drawing.Size(289, 22);
			this.dummyTranslationToolStripMenuItem.Text = "Dummy Translation (use for debug only)";
			// 
			// addToolStripMenuItem
			// 
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.addToolStripMenuItem.Text = "Add";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.dummyTranslationToolStripMenuItem_Click);
			// 
			// removeToolStripMenuItem1
			// 
			this.removeToolStripMenuItem1.Name = "removeToolStripMenuItem1";
			this.removeToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
			this.removeToolStripMenuItem1.Text = "Remove";
			this.removeToolStripMenuItem1.Click += new System.EventHandler(this.removeToolStripMenuItem1_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "Dictionary";
			this.openFileDialog1.Filter = "dictionary files, MS Excel files|*.dmculdic;*.xls|All files|*.*";
			this.openFileDialog1.FilterIndex = 0;
			this.openFileDialog1.SupportMultiDottedExtensions = true;
			this.openFileDialog1.Title = "Select dictionary";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "dictionary files|*.dmculdic|MS Excel files|*.xls|All files|*.*";
			this.saveFileDialog1.SupportMultiDottedExtensions = true;
			// 
			// saveExcelFileDialog
			// 
			this.saveExcelFileDialog.DefaultExt = "xls";
			this.saveExcelFileDialog.Filter = "MS Excel files|*.xls|All files|*.*";
			this.saveExcelFileDialog.SupportMultiDottedExtensions = true;
			// 
			// openPitFileDialog
			// 
			this.openPitFileDialog.DefaultExt = "pit";
			this.openPitFileDialog.FileName = "CDB3000.pit";
			this.openPitFileDialog.Filter = "PIT files|*.pit|Error text files|*.err|All files|*.*";
			this.openPitFileDialog.FilterIndex = 0;
			this.openPitFileDialog.SupportMultiDottedExtensions = true;
			this.openPitFileDialog.Title = "Select dictionary";
			// 
			// multiLanguageDictionaryEditorView1
			// 
			this.multiLanguageDictionaryEditorView1.AllowDrop = true;
			this.multiLanguageDictionaryEditorView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiLanguageDictionaryEditorView1.Location = new System.Drawing.Point(0, 0);
			this.multiLanguageDictionaryEditorView1.Name = "multiLanguageDictionaryEditorView1";
			this.multiLanguageDictionaryEditorView1.Size = new System.Drawing.Size(558, 268);
			this.multiLanguageDictionaryEditorView1.TabIndex = 0;
			// 
			// MultiLanguageDictionaryEditorAppli
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.multiLanguageDictionaryEditorView1);
			this.Name = "MultiLanguageDictionaryEditorAppli";
			this.Size = new System.Drawing.Size(558, 268);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
