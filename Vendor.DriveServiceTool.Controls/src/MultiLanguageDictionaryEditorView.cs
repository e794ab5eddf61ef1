/*
 * A WinForms user control that shows several culture dictionaries side by side in a C1FlexGrid:
 * column 0 holds the invariant key, one column per dictionary holds its translation, and the last
 * column holds a comment shared by all of them. The grid is the working copy. ShowDictionarys
 * rebuilds it from the dictionaries held in dicPathes, and Flush clears every dictionary and
 * refills it from the grid rows. Each operation that changes dictionaries directly therefore calls
 * Flush first, so pending grid edits are kept, and ShowDictionarys afterwards, so the next Flush
 * does not write the old grid contents back. Dictionaries are saved either as one file per culture
 * in a folder or together in one .xls file, chosen by the extension of AppliPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ImportFilter;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Zeigt und verwaltet Übersetzungsdictionare
    /// </summary>
    public class MultiLanguageDictionaryEditorView : System.Windows.Forms.UserControl
    {
        #region Eigenschaften
        /// <summary>
        /// Full path of the last added or saved dictionary file, or of the .xls file in Excel mode;
        /// its extension decides IsExcel. Add, SaveAsExcel and the IsExcel setter store it
        /// lower-cased.
        /// </summary>
        private string appliPath;
        /// <summary>
        /// Folder for per-culture files; the AppliPath setter keeps it in step, but AppliFolder can
        /// also set it on its own.
        /// </summary>
        private string appliFolder;
        /// <summary>
        /// Raised by the IsDirty setter, and only when the new value differs from the stored flag.
        /// </summary>
        public event DelegateMultiLanguageDictionaryEditor AfterDictionaryEditorBecomeDirty;
        /// <summary>
        /// Setzt oder liefert den AppliPath, unter dem die anzuzeigenden Dictionare u.a. geladen oder gespeichert werden
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AppliPath
        {
            get { return appliPath; }
            set
            {
                appliPath = value;
                // Setting the path also moves the folder to the path's directory. A separate
                // AppliFolder assignment must therefore come after this one to take effect, as in
                // SaveAsExcel.
                appliFolder = Path.GetDirectoryName(value);
            }
        }

        /// <summary>
        /// Setzt oder liefert den Ordner, under dem die anzuzeigenden Dictionare u.a. geladen oder gespeichert werden
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AppliFolder
        {
            get
            {
                // In Excel mode the "folder" is the .xls file path itself; GetStandardAppliPath
                // detects this by the extension and takes its directory.
                if (IsExcel)
                {
                    return AppliPath;
                }
                else
                {
                    // Otherwise it falls back in turn to the stored folder, then the directory of
                    // the first dictionary's file, then the project documents directory.
                    if (appliFolder != null) { return appliFolder; }
                    else
                    {
                        if (dicPathes.Count != 0) { return Path.GetDirectoryName(dicPathes[0].Path.FullName); }
                        else { return BService.Instance.Directories.DirDocuments_Project; }
                    }
                }
            }
            set
            {
                appliFolder = value;
            }
        }
        
        /// <summary>
        /// Liefert den Standard-Pfad einer Dictionaryis haupt- Kulturabhängigen
        /// Datei mit den anderen Kulturen.
        /// </summary>
        private string GetStandardAppliPath(System.Globalization.CultureInfo cul)
        {

            // Builds "<folder>\<IETF tag><dictionary extension>": for folder C:\dic and culture
            // de-DE the result is C:\dic\de-DE followed by the extension. When AppliFolder has an
            // extension containing "xls" (Excel mode), its directory is used instead; the Contains
            // test also matches ".xlsx".
            if (Path.GetExtension(AppliFolder).Contains("xls")) { return Path.Combine(Path.GetDirectoryName(AppliFolder), cul.IetfLanguageTag + BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot); }
            else return Path.Combine(AppliFolder, cul.IetfLanguageTag + BCultureDictionaryManager.CultureDictonaryFileExtensionWithDot);
        }

        /// <summary>
        /// One entry per shown dictionary, at most one per culture (Add checks the IETF tag). Its
        /// order is the column order in the grid and the index order of Dictionaries and Cultures.
        /// </summary>
        private List<DicAndPath> dicPathes = new List<DicAndPath>();
        /// <summary>
        /// Maps a dictionary index (grid column minus one) to the number of keys translated in that
        /// dictionary. ShowDictionarys rebuilds it and SelectedColumn reads it.
        /// </summary>
        private Dictionary<int, int> translationsDic = new Dictionary<int, int>();
        #endregion

        #region Steuerelemente
        private System.ComponentModel.IContainer components = null;
        private C1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label _Statistic_Translations;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _Statistic_Lines;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Bit values of DragEventArgs.KeyState as WinForms reports them; only Ctrl is tested, in
        /// the DragEnter handler.
        /// </summary>
        private enum KeyState : int
        {
            MouseLeft = 1,
            MouseRight = 2,
            Shift = 4,
            Ctrl = 8,
            MouseMiddle = 16,
            Alt = 32,
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Erstellt einen Überstezungsübersicht ohne Ladevorgang der Dictionaires 
        /// </summary>
        public MultiLanguageDictionaryEditorView()
        {
            try
            {
                InitializeComponent();
                saveFileDialog1.InitialDirectory = BService.Instance.Directories.DirDocuments;
                saveFileDialog1.DefaultExt = BCultureDictionaryManager.CultureDictonaryFileExtension;
                // Lets the dialog treat an extension made of several dot-separated parts as one
                // extension.
                saveFileDialog1.SupportMultiDottedExtensions = true;
               
            }
            catch (Exception ex)
            {
                // An exception during setup is shown instead of thrown, so the control is still
                // constructed, possibly without some dialog defaults.
                MessageBox.Show(ex.Message, typeof(MultiLanguageDictionaryEditorView).Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Erstellt eine Überstezungsübersicht und fügt ihr das übergebene Dictionary hinzu
        /// </summary>
        /// <param name="dic">Das anzuzeigende Dictionary</param>
        public MultiLanguageDictionaryEditorView(ICultureDictionary dic)
            : this()
        {
            // Runs after the default constructor, so the grid already exists when Add rebuilds it.
            Add(dic);
        }
        #endregion

        #region Interface
        /// <summary>
        /// The control's own dirty flag; the getter also folds in the per-dictionary flags.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Liefert bzw. setzt ob die Daten aus der Übersicht ungespeichert sind
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDirty
        {
            get
            {
                foreach (DicAndPath dp in dicPathes)
                {
                    // OR-ing into the field makes a dirty DicAndPath stick: the field stays true
                    // until IsDirty is set to false, even if that entry has since been removed.
                    isDirty |= dp.isDirty;
                }
                return isDirty;

            }
            set
            {
                bool refire = isDirty;
                isDirty = value;
                // Compares with the stored value, so setting the same value again raises no event.
                // A true that came in only through the getter's OR also counts as stored.
                if ((refire != value) && (AfterDictionaryEditorBecomeDirty != null)) { AfterDictionaryEditorBecomeDirty(this); }
            }
        }

        /// <summary>
        /// Liefert die Kulturen, die in der Ansicht aktuell angezeigt werden.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CultureInfo[] Cultures
        {
            get
            {
                List<CultureInfo> temp = new List<CultureInfo>();
                foreach (DicAndPath dp in DicPathes)
                {
                    temp.Add(dp.Dic.Culture);
                }
                return temp.ToArray();
            }
        }

        /// <summary>
        /// Entfernt eine Kultur aus der Ansicht
        /// </summary>
        /// <param name="cul"></param>
        public void Remove(CultureInfo cul)
        {
            DicAndPath dap = null;
            foreach (DicAndPath d in DicPathes)
            {
                // Matched by IETF language tag. An unknown culture removes nothing, but the grid
                // is still flushed and rebuilt.
                if (d.Dic.Culture.IetfLanguageTag == cul.IetfLanguageTag)
                {
                    dap = d;
                    break;
                }
            }
            // Flush before removing, so edits in the remaining columns reach their dictionaries
            // before the grid is rebuilt from them.
            Flush();
            if (dap != null)
            {
                dicPathes.Remove(dap);
            }
            ShowDictionarys();
        }

        /// <summary>
        /// Liefert die Dictionares, die in der Ansicht aktuell angezeigt werden.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ICultureDictionary[] Dictionaries
        {
            get
            {
                List<ICultureDictionary> temp = new List<ICultureDictionary>();
                foreach (DicAndPath dp in DicPathes)
                {
                    temp.Add(dp.Dic);
                }
                return temp.ToArray();
            }
        }

        /// <summary>
        /// Liefert die Dictionary-Pfad-Paare, die in der Ansicht aktuell angezeigt werden.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DicAndPath[] DicPathes
        {
            // Returns a new array on each call, so callers cannot change the list through it.
            // Dictionaries and Cultures are built from this copy in the same order.
            get { return dicPathes.ToArray(); }
        }


        /// <summary>
        /// Fuegt der Ansicht ein Dictionary hinzu - die Kultur darf es nur einmal geben
        /// </summary>
        public bool Add(ICultureDictionary Dictionary, FileInfo FullPath)
        {

            foreach (DicAndPath dp in dicPathes)
            {
                // A second dictionary of the same culture is refused. The message appears only
                // when it comes from a different file, so re-adding the same file returns false
                // silently.
                if (dp.Dic.Culture.IetfLanguageTag == Dictionary.Culture.IetfLanguageTag)
                {
                    if (!dp.Path.FullName.Equals(FullPath.FullName))
                    {
                        MessageBox.Show(this.FindForm(), "The selected culture is already member of the dictionary.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return false;
                }
            }

            // An empty dictionary whose target file already exists: Yes replaces it with the
            // file's contents, No keeps the empty one (a later Save writes over the file), and
            // Cancel adds nothing.
            if (FullPath.Exists && Dictionary.TextDictionary.Count == 0)
            {
                switch (MessageBox.Show(this.FindForm(), string.Format("File \"{0}\" already exists.\n\nDo you want to load it?", FullPath.FullName), "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Cancel: return false;
                    case DialogResult.Yes: Dictionary = new BDictionary(FullPath.FullName); break;
                }
            }

            try
            {
                // Captures pending grid edits into the current dictionaries; the finally block
                // below rebuilds the grid with the new one included.
                Flush();
                dicPathes.Add(new DicAndPath(Dictionary, FullPath));
                // Each added dictionary makes its own path the current AppliPath, lower-cased.
                // This decides IsExcel and the folder used for per-culture saves.
                AppliPath = FullPath.FullName.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            finally
            {
                // Runs after a successful add and also when Flush throws; the early returns above
                // never reach it.
                ShowDictionarys(string.Format("Please wait, synchronizing {0} dictionary...", Dictionary.Culture.EnglishName));
            }
        }
        
        /// <summary>
        /// Fuegt der Ansicht ein Dictionary hinzu
        /// </summary>
        public bool Add(ICultureDictionary Dictionary, string FullPath)
        {
            return Add(Dictionary, new FileInfo(FullPath));
        }
        /// <summary>
        /// Fuegt der Ansicht ein Dictionary hinzu
        /// </summary>
        public void Add(ICultureDictionary Dictionary, IDmObject root)
        {
            // The root object is not used here; the path comes only from the culture and the
            // current AppliFolder.
            Add(Dictionary, GetStandardAppliPath(Dictionary.Culture));

        }

        /// <summary>
        /// Liefert das Dictionary mit der Kultur, falls es aktuell in der Anzeige vorhanden ist
        /// </summary>
        private ICultureDictionary GetDictionary(CultureInfo culture)
        {
            foreach (ICultureDictionary dic in Dictionaries)
            {
                // Matched with CultureInfo.Equals, so de and de-DE count as different; null when
                // the culture is not shown.
                if (dic.Culture.Equals(culture)) { return dic; }
            }
            return null;
        }

        /// <summary>
        /// Ermittelt die Kultur, wenn Anzeige ungefüllt ist, oder wenn mehrere Dictionaries angezeigt werden,
        /// wird ein Auswahlformular gezeigt
        /// </summary>
        private CultureInfo SelectCultureForImport(out bool AlreadyExisting)
        {
            CultureSelectorForm csf = null;
            AlreadyExisting = false;
            // With no dictionaries yet, or only an invariant-culture one, the user may pick any
            // culture, and the caller builds a new dictionary (AlreadyExisting stays false).
            if ((Dictionaries.Length == 0) || (Dictionaries[0].Culture.Equals(System.Globalization.CultureInfo.InvariantCulture)))
            {
                csf = new CultureSelectorForm();
                if (csf.ShowDialog() != DialogResult.OK) { return null; }
                return csf.SelectedCulture;
            }

            // From here on the result is a culture that is already shown, so the caller merges
            // instead of adding.
            AlreadyExisting = true;
            // With exactly one dictionary its culture is used without asking.
            if (Dictionaries.Length == 1)
            {
                return Dictionaries[0].Culture;
            }
            else
            {
                CultureInfo[] theCultures = new CultureInfo[Dictionaries.Length];
                for (int i = 0; i < Dictionaries.Length; i++)
                {
                    theCultures[i] = Dictionaries[i].Culture;
                }
                // The selector is limited to the cultures currently shown; cancelling returns
                // null.
                csf = new CultureSelectorForm(theCultures);
                if (csf.ShowDialog() != DialogResult.OK) { return null; }
                return csf.SelectedCulture;
            }
        }

        /// <summary>
        /// Fuegt der Ansicht ein root-Objekt hinzu
        /// </summary>
        public void Add(IDmObject root)
        {
            bool AlreadyExisting = false; ;
            CultureInfo cultureInfo = SelectCultureForImport(out AlreadyExisting);
            // Null means the user cancelled a selector.
            if (cultureInfo == null) { return; }

            if (AlreadyExisting)
            {
                IWaitMessage wm = BService.Instance.WaitMessage;
                wm.ShowMessage(string.Format(Resource1.Wait_MergeDicWithDmObject, root));
                try
                {
                    // Merge sets IsDirty itself. It returns false and changes nothing if the
                    // culture is not shown.
                    Merge(root, cultureInfo);
                }
                finally { wm.Close(); }
            }
            else
            {
                IWaitMessage wm = BService.Instance.WaitMessage;
                wm.ShowMessage(string.Format(Resource1.Wait_ExtractingDmObjectText, root));
                try
                {
                    // Builds a new dictionary of the object's texts for the culture and adds it
                    // under the standard per-culture path, which may ask about an existing file.
                    Add(root.CultureManager.Build(root, cultureInfo), GetStandardAppliPath(cultureInfo));
                }
                finally { wm.Close(); }
                // Marked dirty whether or not Add accepted the dictionary.
                IsDirty = true;
            }
        }

        /// <summary>
        /// Fuegt ein Kulturdictionary hinzu, der Path wird entsprechend der Kultur generiert
        /// </summary>
        public bool Add(ICultureDictionary Dictionary)
        {
            // The path follows GetStandardAppliPath, so it depends on the current AppliFolder.
            return Add(Dictionary, GetStandardAppliPath(Dictionary.Culture));
        }

        /// <summary>
        /// Sorgt dafür, dass die Dictionare angezeigt und, wenn mehrere Dictionaryere vorhanden sind, abgeglichen werden
        /// </summary>
        public void ShowDictionarys()
        {
            ShowDictionarys("Please wait, synchronizing dictionaries...");
        }

        /// <summary>
        /// Sorgt dafür, dass die Dictionare angezeigt und, wenn mehrere Dictionaryere vorhanden sind, abgeglichen werden
        /// </summary>
        public void ShowDictionarys(string message)
        {

            // With nothing to show, the grid is left as it is and no wait message appears.
            if (Dictionaries.Length == 0) { return; }

            IWaitMessage wm = BService.Instance.WaitMessage;
            wm.ShowMessage(message);

            // BeginInit and EndInit keep the grid from redrawing while its rows and columns are
            // rebuilt.
            c1FlexGrid1.BeginInit();
            try
            {
                int coli = 0;
                // Keeps only row 0, the caption row.
                c1FlexGrid1.Rows.RemoveRange(1, c1FlexGrid1.Rows.Count - 1);
                // Key column, one column per dictionary, then the comment column: three
                // dictionaries give five columns, indices 0 to 4.
                c1FlexGrid1.Cols.Count = Dictionaries.Length + 2;
                c1FlexGrid1.Cols[coli++].Caption = System.Globalization.CultureInfo.InvariantCulture.DisplayName;

                foreach (ICultureDictionary dic in Dictionaries)
                {
                    c1FlexGrid1.Cols[coli].Caption = dic.Culture.DisplayName;
                    // UserData binds the column to its dictionary; Flush and SelectionAsDictionary
                    // write through this link.
                    c1FlexGrid1.Cols[coli++].UserData = dic;
                }
                c1FlexGrid1.Cols[coli++].Caption = "Comment";


                List<string> GridInvariantKeys = new List<string>();
                // Rows are pre-added for the first dictionary's keys and reused below; keys found
                // only in later dictionaries append further rows.
                int invariantRowCount = Dictionaries[0].TextDictionary.Keys.Count;
                c1FlexGrid1.Rows.Add(invariantRowCount);
                int currentKeyPos = 0;
                translationsDic.Clear();

                int cc = 0;
                foreach (ICultureDictionary dic in Dictionaries)
                {
                    // Each dictionary starts with a zero counter, indexed like Dictionaries.
                    translationsDic.Add(cc++, 0);
                    foreach (string key in dic.TextDictionary.Keys)
                    {
                        // Builds the union of keys in first-seen order. Example: first {A, B},
                        // second {B, C} gives rows A, B, C; B's comment comes from the first
                        // dictionary and C's from the second.
                        if (!GridInvariantKeys.Contains(key))
                        {
                            Row r;
                            if (currentKeyPos >= invariantRowCount) { r = c1FlexGrid1.Rows.Add(); }
                            else { r = c1FlexGrid1.Rows[currentKeyPos + 1]; }
                            r[0] = key;
                            r[Dictionaries.Length + 1] = dic.CommentDictionary[key];
                            GridInvariantKeys.Add(key);
                            currentKeyPos++;
                        }
                    }
                }
                foreach (Row row in c1FlexGrid1.Rows)
                {
                    if (row.Index == 0) { continue; }
                    if (row[0] != null)
                    {
                        for (int i = 0; i < Dictionaries.Length; i++)
                        {
                            // The second pass fills a dictionary's column only where that
                            // dictionary has a translation and counts it in translationsDic;
                            // untranslated cells stay empty.
                            if (Dictionaries[i].ContainsTranslation(row[0].ToString()))
                            {
                                row[i + 1] = Dictionaries[i].Translate(row[0].ToString());
                                translationsDic[i]++;
                            }
                        }
                    }
                }
                // Style ranges from row 1 down: the key column, translation columns 1 to N, and
                // the last, comment column.
                CellRange cr = c1FlexGrid1.GetCellRange(1, 0, c1FlexGrid1.Rows.Count - 1, 0);
                CellRange tr = c1FlexGrid1.GetCellRange(1, 1, c1FlexGrid1.Rows.Count - 1, c1FlexGrid1.Cols.Count - 2);
                CellRange com = c1FlexGrid1.GetCellRange(1, c1FlexGrid1.Cols.Count - 1, c1FlexGrid1.Rows.Count - 1, c1FlexGrid1.Cols.Count - 1);

                cr.Style = c1FlexGrid1.Styles["Invariant"];
                tr.Style = c1FlexGrid1.Styles["Language"];
                com.Style = c1FlexGrid1.Styles["Comment"];

                // The line count excludes the caption row.
                _Statistic_Lines.Text = (c1FlexGrid1.Rows.Count - 1).ToString();

            }
            finally
            {
                wm.Close();
                c1FlexGrid1.EndInit();
            }
        }
        #endregion

        #region Laden und Speichern

        /// <summary>
        /// Updates the status labels for the selected grid column. Column c stands for dictionary
        /// c-1. The key column (-1) and the comment column (N) have no entry in translationsDic, so
        /// the labels are cleared. The percentage uses integer division: 37 translations in 50
        /// lines shows 74%; with no data rows the divisor becomes 1.
        /// </summary>
        int SelectedColumn
        {
            set
            {
                selectedColumn = value;
                int i = value - 1;
                if (!translationsDic.ContainsKey(i))
                {
                    _Statistic_Lines.Text = "";
                    _Statistic_Translations.Text = "";
                    return;
                }
                _Statistic_Lines.Text = (c1FlexGrid1.Rows.Count - 1).ToString();
                _Statistic_Translations.Text = string.Format("{0} ({1}), {2}%", translationsDic[i], Dictionaries[i].Culture.EnglishName, translationsDic[i] * 100 / ((c1FlexGrid1.Rows.Count <= 1 ? 1 : c1FlexGrid1.Rows.Count - 1)));
            }
            get
            {
                return selectedColumn;
            }
        }
        private int selectedColumn = 0;
        /// <summary>
        /// Same as Add(string).
        /// </summary>
        public void Open(string DicPath)
        {
            Add(DicPath);
        }

        /// <summary>
        /// Laedt und fuegt der Ansicht ein Dictionary hinzu
        /// </summary>
        public void Add(string DicPath)
        {
            // An .xls file (compared in lower case) can hold several cultures. Each converted
            // dictionary is added with the .xls path itself, so AppliPath ends on the .xls file
            // and IsExcel becomes true.
            if (new FileInfo(DicPath).Extension.ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls"))
            {
                ;
                string folderUrl = Path.GetDirectoryName(DicPath);
                string file = Path.GetFileNameWithoutExtension(DicPath);

                foreach (ICultureDictionary dic in ExcelToCultureDicConverter.Convert(DicPath))
                {
                    Add(dic, DicPath);
                }
            }
            else
            {
                // Any other extension is read as a single dictionary file.
                Add(new BDictionary(DicPath), DicPath);
            }
        }

        /// <summary>
        /// Entfernt aus der Ansicht die Eintraege eines Idmobjectes
        /// </summary>
        /// <param name="obj"></param>
        public void Shrink(IDmObject obj)
        {
            // Flush first so grid edits reach the dictionaries the culture manager shrinks; the
            // grid is rebuilt from them afterwards.
            Flush();
            foreach (ICultureDictionary dic in Dictionaries)
            {
                obj.CultureManager.Shrink(obj, dic);
            }
            ShowDictionarys();
            IsDirty = true;
        }

        /// <summary>
        /// Mischt in die Ansicht die Dictionares eines IDmObjectes
        /// </summary>
        public bool Merge(IDmObject obj, CultureInfo culture)
        {
            // Builds a dictionary of the object's texts for the culture and merges it into the
            // shown dictionary of the same culture.
            return Merge(obj.CultureManager.Build(obj, culture));
        }

        /// <summary>
        /// Mischt in die Ansicht ein Dictionaries
        /// </summary>
        public bool Merge(string dicPath)
        {
            return Merge(new BDictionary(dicPath));
        }

        /// <summary>
        /// Mischt in die Ansicht ein Dictionaries
        /// </summary>
        public bool Merge(ICultureDictionary theDic)
        {
            ICultureDictionary dic = GetDictionary(theDic.Culture);
            if (dic != null)
            {
                // OverWrite runs between Flush and ShowDictionarys: Flush keeps the grid edits,
                // and the rebuild afterwards keeps the next Flush from restoring the old grid
                // contents.
                Flush();
                dic.OverWrite(theDic);
                ShowDictionarys();
                IsDirty = true;
                return true;
            }
            // False when no dictionary of that culture is shown; nothing is flushed or marked
            // dirty then.
            return false;
        }



        /// <summary>
        /// Kopiert die Übersetzungen bezüglich der Kulturen aus der übergebenen Datei
        /// </summary>
        public void AddTranslatedEntries(string dicPath)
        {
            // Only exact culture matches (CultureInfo.Equals) are used here; AddTranslations also
            // accepts sibling cultures.
            Flush();
            BDictionary[] addDics = null;
            if (Path.GetExtension(dicPath).ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls"))
            {
                addDics = ExcelToCultureDicConverter.Convert(dicPath);
            }
            else
            {
                addDics = new BDictionary[] { new BDictionary(dicPath) };
            }

            bool found = false;
            int added = 0;
            foreach (ICultureDictionary dic in Dictionaries)
            {
                foreach (ICultureDictionary addDic in addDics)
                {
                    if (addDic.Culture.Equals(dic.Culture))
                    {
                        found = true;
                        foreach (string key in addDic.TextDictionary.Keys)
                        {
                            // A key is taken only when the file has a translation for it and the
                            // shown dictionary has none. Keys missing from the shown dictionary
                            // are added too: an existing key keeps its local comment, a new one
                            // takes the file's comment.
                            if (addDic.ContainsTranslation(key))
                            {
                                if (!dic.ContainsTranslation(key))
                                {
                                    added++;
                                    if (dic.Contains(key)) { dic.Add(key, addDic.Translate(key), dic.CommentDictionary[key]); }
                                    else { dic.Add(key, addDic.Translate(key), addDic.CommentDictionary[key]); }

                                }

                            }
                        }
                    }
                }
            }

            // The names of all cultures in the file, comma-separated, for the messages below.
            string CultureNames = addDics[0].Culture.EnglishName;
            for (int i = 1; i < addDics.Length; i++)
            {
                CultureNames += ", " + addDics[i].Culture.EnglishName;
            }

            // No culture matched, so no entries were added; the grid is not rebuilt and IsDirty is
            // left alone.
            if (!found)
            {
                MessageBox.Show(this.FindForm(), string.Format("You have tried to import translations from a \"{0}\" dictionary.\nThere is no matching culture, so nothing was imported!", CultureNames), GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                MessageBox.Show(this.FindForm(), string.Format("{0} new translations for culture \"{1}\" imported.", added, CultureNames), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

            // Rebuild so the grid shows the imported texts before any further Flush.
            ShowDictionarys();
            IsDirty = true;
        }

        /// <summary>
        /// Kopiert die Übersetzungen bezüglich der Kulturen aus der übergebenen Datei
        /// Im Gegensatz zur Methode AddTranslatedEntries werden hier anderen (nicht exakt matchende) Kulturen
        /// als gleich behandelt, sofern sie den gleichen Vater haben (.Parent == .Parent)
        /// </summary>
        public void AddTranslations(string dicPath)
        {
            Flush();
            BDictionary[] addDics = null;
            if (Path.GetExtension(dicPath).ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls"))
            {
                addDics = ExcelToCultureDicConverter.Convert(dicPath);
            }
            else
            {
                addDics = new BDictionary[] { new BDictionary(dicPath) };
            }

            bool found = false;
            int added = 0;
            //Nachschlagen, welche Kulturen übereinstimmen
            foreach (ICultureDictionary dic in Dictionaries)
            {
                //In der Datei vorhandene Dictionaries durchgehen
                foreach (ICultureDictionary addDic in addDics)
                {
                    // A pair is used when the cultures are equal, or when both are specific
                    // cultures with the same parent, for example a de-AT file into a de-DE
                    // dictionary (both have parent de). The second case asks once for each such
                    // pair.
                    bool useIt = false;
                    if (addDic.Culture.Equals(dic.Culture)) { useIt = true; }
                    else
                        if (!addDic.Culture.IsNeutralCulture &&
                            !dic.Culture.IsNeutralCulture &&
                            addDic.Culture.Parent.Equals(dic.Culture.Parent))
                        {
                            //Fragen, ob übernehmen
                            switch (MessageBox.Show(this.FindForm(),
                                    string.Format("You have tried to import translations from a \"{0}\" dictionary.\nThe culture is not exactly matching to local culture \"{1}\"!\n\n Start import anyway?", addDic.Culture.EnglishName, dic.Culture.EnglishName),
                                    GeneralRessources.Text.Caption_Warning, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                            {
                                // No skips only this pair; Cancel ends the import at once, without
                                // looking at the remaining pairs and without a message.
                                case DialogResult.No: break;
                                case DialogResult.Yes: useIt = true; break;
                                case DialogResult.Cancel: return;
                            }
                        }

                    //Wenn Übereinstimmung festgestellt, Übersetzungen importieren
                    if (useIt)
                    {
                        found = true;
                        //Für alle Keys im Dictionary, in dem neue Übersetzungen gesucht (und übernommen) werden
                        foreach (string key in dic.TextDictionary.Keys)
                        {
                            //Wenn neue Übersetzung vorhanden
                            if (!dic.ContainsTranslation(key) && addDic.ContainsTranslation(key))
                            {
                                //Übernehmen
                                added++;
                                // Unlike AddTranslatedEntries, only keys already in the shown
                                // dictionary are looked at, so no new keys appear; the local
                                // comment is kept.
                                dic.Add(key, addDic.Translate(key), dic.CommentDictionary[key]);
                            }
                        }
                    }
                }
            }

            //Kulturen-Namen für Meldung zusammenbasteln
            string CultureNames = addDics[0].Culture.EnglishName;
            for (int i = 1; i < addDics.Length; i++)
            {
                CultureNames += ", " + addDics[i].Culture.EnglishName;
            }

            //Bei negativem Ergebnis, Meldung ausgeben
            if (!found)
            {
                MessageBox.Show(this.FindForm(), string.Format("You have tried to import translations from a \"{0}\" dictionary.\nThere is no matching culture, so nothing was imported!", CultureNames), GeneralRessources.Text.Caption_Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else //Bei positivem, das auch melden
            {
                MessageBox.Show(this.FindForm(), string.Format("{0} new translations for culture \"{1}\" imported.", added, CultureNames), GeneralRessources.Text.Caption_Note, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            //Nachbereitung
            ShowDictionarys();
            IsDirty = true;

        }

        /// <summary>
        /// Loescht alle selektierten Zeilen
        /// </summary>
        public void RemoveSelected()
        {

            // Flush first so edits in the rows that stay are kept; then each selected row's key is
            // removed from every dictionary.
            Flush();
            // The selection is one contiguous range from TopRow to BottomRow; rows are addressed
            // by the key in column 0.
            for (int i = c1FlexGrid1.Selection.TopRow; i <= c1FlexGrid1.Selection.BottomRow; i++)
            {
                foreach (ICultureDictionary dic in Dictionaries)
                {
                    dic.Remove(c1FlexGrid1.Rows[i][0].ToString());
                }
            }

            ShowDictionarys();
            IsDirty = true;
        }
        /// <summary>
        /// Liefert die selektierten Schluessel
        /// </summary>
        public string[] SelectionOfInvariantKeys
        {
            get
            {
                List<string> result = new List<string>();
                // One key per row of the contiguous selection, from top to bottom.
                for (int i = c1FlexGrid1.Selection.TopRow; i <= c1FlexGrid1.Selection.BottomRow; i++)
                {
                    result.Add(c1FlexGrid1.Rows[i][0].ToString());
                }
                return result.ToArray();
            }
        }

        /// <summary>
        /// Liefert die selektierten Eintraege in Dictionariesform
        /// </summary>
        public ICultureDictionary[] SelectionAsDictionary
        {
            get
            {
                // One new, empty dictionary per grid column 1 to N, with the culture of the
                // dictionary bound to that column.
                ICultureDictionary[] dics = new ICultureDictionary[Dictionaries.Length];
                for (int i = 0; i < Dictionaries.Length; i++)
                {
                    dics[i] = new BDictionary((c1FlexGrid1.Cols[i + 1].UserData as ICultureDictionary).Culture);
                }

                Exception savedEx = null; bool found = false;

                for (int i = c1FlexGrid1.Selection.TopRow; i <= c1FlexGrid1.Selection.BottomRow; i++)
                {
                    for (int j = 0; j < Dictionaries.Length; j++)
                    {
                        try
                        {
                            string text = "";
                            // An empty cell leaves the text as an empty string.
                            try { text = c1FlexGrid1.Rows[i][j + 1].ToString(); } catch { }
                            // The key, this column's text and the row's shared comment go into the
                            // matching new dictionary.
                            dics[j].Add(c1FlexGrid1.Rows[i][0].ToString(), text, c1FlexGrid1.Rows[i][Dictionaries.Length + 1].ToString());
                            found = true;
                        }
                        catch (Exception ex) { savedEx = ex; }
                    }
                }
                // Failures are recorded per cell. The last one is thrown only when not a single
                // entry could be copied; otherwise the partial result is returned.
                if ((!found) && (savedEx != null)) { throw savedEx; }

                return dics;
            }
        }

        /// <summary>
        /// Schreibt die Daten aus der Grid-Ansicht in die Überstezungsübersicht
        /// </summary>
        protected void Flush()
        {
            // Each dictionary is emptied first; after this the grid is the only copy of the data,
            // and the rows below become the dictionaries' whole new content.
            foreach (ICultureDictionary dic in Dictionaries)
            {
                dic.Clear();
            }
            // With only the key column there is nothing to write back.
            if (c1FlexGrid1.Cols.Count <= 1) { return; }
            // Walks rows from 1 up to Rows.Count - 2; row 0 holds the captions.
            for (int iRow = 1; iRow < c1FlexGrid1.Rows.Count - 1; iRow++)
            {
                Row row = c1FlexGrid1.Rows[iRow];
                string text = string.Empty;
                string key = row[0].ToString();
                string comment = string.Empty;
                try
                {
                    // The comment column is shared, so the same comment is written to every
                    // dictionary for this key.
                    if (row[Dictionaries.Length + 1] != null)
                    {
                        comment = row[Dictionaries.Length + 1].ToString();
                    }
                }
                catch { }
                for (int iColKey = 0; iColKey < Dictionaries.Length; iColKey++)
                {
                    text = string.Empty;
                    // Empty cells are stored as empty text, so after a Flush every key exists in
                    // every dictionary.
                    try { if (row[iColKey + 1] != null) { text = row[iColKey + 1].ToString(); } } catch { }
                    (c1FlexGrid1.Cols[iColKey + 1].UserData as ICultureDictionary).Add(key, text, comment);
                }
            }
        }

        /// <summary>
        /// Speichert alle Dictionaries mit Ihren eigenen Pfaden
        /// </summary>
        private void SaveAsDics(System.IO.FileInfo firstDic)
        {
            // Leaving Excel mode first moves AppliPath to the first dictionary's standard file.
            // The folder then becomes the chosen file's directory, lower-cased.
            IsExcel = false;
            AppliFolder = firstDic.DirectoryName.ToLower(System.Globalization.CultureInfo.InvariantCulture);

            foreach (DicAndPath dp in DicPathes)
            {
                // Each dictionary gets "<folder>\<tag><extension>"; the chosen file name only
                // supplies the folder.
                dp.Path = new FileInfo(GetStandardAppliPath(dp.Dic.Culture));
            }
            Save();
        }

        /// <summary>
        /// Speichert alle Dictionaries als Excel-Datei
        /// </summary>
        private void SaveAsExcel(System.IO.FileInfo firstDic)
        {
            // Setting IsExcel may first point AppliPath at the first dictionary's .xls name; the
            // next line replaces it with the chosen path anyway.
            IsExcel = true;
            AppliPath = firstDic.FullName.ToLower(System.Globalization.CultureInfo.InvariantCulture);
            // While IsExcel is true, AppliFolder returns AppliPath, so this stored folder is not
            // read in Excel mode.
            AppliFolder = firstDic.DirectoryName.ToLower(System.Globalization.CultureInfo.InvariantCulture);

            Save();
        }

        /// <summary>
        /// Speichert die Übersichtsdaten um
        /// </summary>
        public bool SaveAs(string dicMainPath)
        {
            // Only the .xls branch catches errors, shows them and returns false. For per-culture
            // files exceptions propagate, and true is returned whenever SaveAsDics returns.
            if (Path.GetExtension(dicMainPath).ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls"))
            {
                IWaitMessage wm = BService.Instance.WaitMessage;
                Exception exception = null;
                try
                {
                    wm.ShowMessage(string.Format("Saving dictionaries as MS Excel file \"{0}\"", dicMainPath));
                    SaveAsExcel(new FileInfo(dicMainPath));
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                finally
                {
                    wm.Close();
                }
                if (exception != null)
                {
                    BService.Instance.ShowException(exception, this);
                    return false;
                }
                else
                {
                    // Save has already cleared the flag; it is set again here only on success.
                    IsDirty = false;
                    return true;
                }
            }
            else
            {
                SaveAsDics(new FileInfo(dicMainPath)); return true;
            }
        }

        /// <summary>
        /// Liefert oder setzt ob das aktuelle Dictionary im Excelformat abgelegt werden soll 
        /// </summary>
        public bool IsExcel
        {
            get
            {
                bool result = false;
                if (AppliPath != null && !AppliPath.Equals(""))
                {
                    try
                    {
                        // Excel mode means exactly the ".xls" extension, compared in lower case. A
                        // null or empty path, or one that Path rejects, counts as not Excel.
                        result = Path.GetExtension(AppliPath).ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls");

                    }
                    catch { }
                }
                return result;
            }

            set
            {
                bool istIt = false;
                if (AppliPath != null && !AppliPath.Equals("")) 
                {
                    try
                    {
                        istIt = Path.GetExtension(AppliPath).ToLower(System.Globalization.CultureInfo.InvariantCulture).Equals(".xls");
                    }
                    catch { }
                }
                // Only a change rewrites AppliPath, and that needs at least one dictionary. Both
                // branches test the local istIt, so only one runs. Leaving Excel mode: the first
                // dictionary's standard file, placed in the .xls file's directory. Entering it:
                // the first dictionary's path with extension xls, e.g. c:\dic\en-us.dic becomes
                // c:\dic\en-us.xls.
                if (istIt != value)
                {
                    if (istIt)
                    {
                        AppliPath = GetStandardAppliPath(DicPathes[0].Dic.Culture).ToLower(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (!istIt)
                    {
                        AppliPath = Path.ChangeExtension(DicPathes[0].Path.FullName, "xls").ToLower(System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Speichert die Übersichtsdaten um
        /// </summary>
        public void Save()
        {
            this.Cursor = Cursors.WaitCursor;
            IWaitMessage wm = null;
            try
            {
                // Flush first so the files get the grid's current contents.
                Flush();
                if (!IsExcel)
                {
                    foreach (DicAndPath dp in DicPathes)
                    {
                        // Entries without a path are skipped.
                        if (dp.Path == null) { continue; }
                        if (!dp.Path.Directory.Exists)
                        {
                            // Cancelling returns before IsDirty is cleared; files already written
                            // earlier in this loop stay written.
                            if (MessageBox.Show(this.FindForm(), string.Format("Directory \"{0}\" dos not exit.\n\nDo you want to create it now?", dp.Path.Directory), GeneralRessources.Text.Caption_Question, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                            {
                                return;
                            }
                            dp.Path.Directory.Create();
                        }
                        dp.Dic.Save(dp.Path.FullName);
                    }
                }
                else
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(string.Format("Saving dictionaries to MS Excel file \"{0}\"", AppliPath));
                    // All dictionaries go into the single file at AppliPath.
                    CultureDicToExcelConverter.ConvertToExcelFile(Dictionaries, AppliPath);
                }
                // Cleared only after every write succeeded; an exception leaves the flag as it
                // was.
                IsDirty = false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (wm != null) { wm.Close(); }
            }
        }

        #endregion

        #region objectbezogene Behandlung

        public void Translate(IDmObject obj, ICultureDictionary dic)
        {
            // Flush so the dictionary holds the grid's edits before it is given to the object's
            // culture manager and used to translate the object.
            Flush();
            obj.CultureManager.Add(dic);
            obj.CultureManager.Translate(obj, dic.Culture);
        }

        /// <summary>
        /// Looks first for a dictionary of exactly this culture, then, for a specific culture, for
        /// one of its parent: fr-CA falls back to fr. A neutral culture without an exact match
        /// returns silently; a specific one without either match throws, naming the parent culture.
        /// </summary>
        public void Translate(IDmObject obj, CultureInfo cul)
        {
            foreach (ICultureDictionary dic in Dictionaries)
            {
                if (dic.Culture.Equals(cul))
                {
                    Translate(obj, dic); return;
                }
            }

            if (!cul.IsNeutralCulture) { cul = cul.Parent; }
            else { return; }
            foreach (ICultureDictionary dic in Dictionaries)
            {
                if (dic.Culture.Equals(cul))
                {
                    Translate(obj, dic); return;
                }
            }
            throw new Exception(string.Format("There is no dictionary with culuture {0} available", cul));
        }
        #endregion

        #region Ereignisbehandlung C1FlexGrid
        /// <summary>
        /// Cell text captured by BeforeEdit and compared in AfterEdit to decide whether the edit
        /// changed anything.
        /// </summary>
        string oldCellValue;
        private void c1FlexGrid1_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // The caption row, the key column and empty cells are ignored, so edits there do
                // not mark the view dirty.
                if (e.Col <= 0 || e.Row <= 0 || c1FlexGrid1[e.Row, e.Col] == null) { return; }
                if (oldCellValue != c1FlexGrid1[e.Row, e.Col].ToString())
                {
                    IsDirty = true;
                }
                // Row heights follow the edited text.
                c1FlexGrid1.AutoSizeRows();
            }
            catch (Exception ex) { BService.Instance.MessageCollection.AddInternalWarning(ex); }

        }

        private void c1FlexGrid1_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Same filter as AfterEdit; for an empty cell oldCellValue keeps its earlier
                // value.
                if (e.Col <= 0 || e.Row <= 0 || c1FlexGrid1[e.Row, e.Col] == null) { return; }
                else { oldCellValue = c1FlexGrid1[e.Row, e.Col].ToString(); }
            }
            catch (Exception ex) { BService.Instance.MessageCollection.AddInternalWarning(ex); }
        }

        /// <summary>
        /// Wired to both AfterAddRow and AfterDeleteRow.
        /// </summary>
        private void c1FlexGrid1_AfterChangeRow(object sender, RowColEventArgs e)
        {
            IsDirty = true;
        }
        #endregion

        #region Drag und Drop (in VS durch Ereignisse verknuepft)

        private void DictionaryEditorView_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                IWaitMessage wm = null;
                try
                {
                    // An ObjectNode dragged from a tree: an object tag goes through
                    // Add(IDmObject), which merges it or builds a new dictionary.
                    if (e.Data.GetDataPresent(typeof(ObjectNode).FullName, false))
                    {
                        ObjectNode node = (ObjectNode)e.Data.GetData(typeof(ObjectNode).FullName);
                        if (node.Tag != null && node.Tag is IDmObject) { Add(node.Tag as IDmObject); }
                    }
                    else
                        if (e.Data.GetDataPresent(typeof(C1.Win.C1FlexGrid.RowCollection)))
                        {
                            int correctCol = -1;
                            C1.Win.C1FlexGrid.RowCollection rc = (C1.Win.C1FlexGrid.RowCollection)e.Data.GetData(typeof(C1.Win.C1FlexGrid.RowCollection));
                            // Rows from another grid: the user picks the target culture, but only
                            // when at least two dictionaries are shown (more than three columns).
                            // Otherwise correctCol stays -1 and the drop is ignored.
                            if (rc.Count > 0 && c1FlexGrid1.Cols.Count > 3)
                            {
                                using (CultureSelectorForm csf = new CultureSelectorForm(Cultures))
                                {
                                DialogResult dr = csf.ShowDialog(this.FindForm());
                                if (dr == DialogResult.OK)
                                {
                                    for (int i = 0; i < Dictionaries.Length; i++)
                                    {
                                        // The target column is matched by LCID.
                                        if (Dictionaries[i].Culture.LCID == csf.SelectedCulture.LCID)
                                        {
                                            correctCol = i;
                                        }
                                    }
                                }
                                else { return; }
                                }

                            }
                            if (correctCol < 0) { return; }

                            foreach (Row r in rc)
                            {
                                // Each source row bound to an object is appended: its column 0 as
                                // the key, column 1 as text for the chosen culture, and column 2
                                // as the comment.
                                if (r.UserData != null && r.UserData is IDmObject)
                                {
                                    Row row = c1FlexGrid1.Rows.Add();
                                    row[0] = r[0];
                                    row[correctCol + 1] = r[1];
                                    row[Dictionaries.Length + 1] = r[2];
                                }
                            }
                        }
                        else
                            if (e.Data.GetDataPresent(typeof(string)))
                            {
                                string toCopy = (string)e.Data.GetData(typeof(string));
                                int col = 0;
                                Row row = null;
                                int OneEntryColCount = 3;

                                // Text is split on tabs and line breaks and laid out three cells
                                // per new row, into grid columns 0, 1 and 2. These are the key,
                                // the first dictionary's text, and either the comment (one
                                // dictionary shown) or the second dictionary's text.
                                foreach (string elem in toCopy.Split(new char[] { '\t', '\r', '\n' }))
                                {
                                    if (col % OneEntryColCount == 0) { row = c1FlexGrid1.Rows.Add(); }
                                    row[col++ % OneEntryColCount] = elem;
                                }
                            }
                }
                finally
                {
                    if (wm != null) { wm.Close(); }
                }
            }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }



        private void dictionaryEditorView1_DragEnter(object sender, DragEventArgs e)
        {
            bool isOk = false;
            // The accepted formats match those handled in the DragDrop handler; an ObjectNode must
            // carry an object tag.
            if (e.Data.GetDataPresent(typeof(ObjectNode).FullName, false))
            {
                isOk = ((ObjectNode)e.Data.GetData(typeof(ObjectNode).FullName)).Tag is IDmObject;
            }
            else if (e.Data.GetDataPresent(typeof(C1.Win.C1FlexGrid.RowCollection)))
            {
                isOk = true;
            }
            else if (e.Data.GetDataPresent(typeof(string)))
            {
                isOk = true;
            }


            if (isOk)
            {
                // Holding Ctrl shows the copy cursor, otherwise the link cursor; the drop handler
                // acts the same either way.
                if ((e.KeyState & (int)KeyState.Ctrl) == (int)KeyState.Ctrl)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.Link;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }

        }

        #endregion

        #region Test Methoden

        /// <summary>
        /// Marks each text with its culture tag for testing: for de-DE, "Öffnen" becomes
        /// "de-DE_Öffnen", and an empty text becomes "de-DE_" plus the key. Keys shorter than three
        /// characters and texts that already carry the prefix are left alone.
        /// </summary>
        public void DummyTranslation()
        {
            foreach (ICultureDictionary dic in Dictionaries)
            {
                foreach (string key in dic.TextDictionary.Keys)
                {
                    if (key.Length >= 3)
                        if (dic.TextDictionary[key] != null && dic.TextDictionary[key] != "")
                        {
                            if (!dic.TextDictionary[key].StartsWith(dic.Culture.IetfLanguageTag + "_"))
                            {
                                dic.OverWrite(key, dic.Culture.IetfLanguageTag + "_" + dic.TextDictionary[key]);
                            }
                        }
                        else
                        {
                            dic.OverWrite(key, dic.Culture.IetfLanguageTag + "_" + key);
                        }
                }
            }
            ShowDictionarys();
            IsDirty = true;

        }

        /// <summary>
        /// Reverses DummyTranslation: every occurrence of "&lt;tag&gt;_" is removed from prefixed
        /// texts, and a text that then equals its key is set empty again, restoring untranslated
        /// entries.
        /// </summary>
        public void DummyReTranslation()
        {
            foreach (ICultureDictionary dic in Dictionaries)
            {
                string prefix = dic.Culture.IetfLanguageTag + "_";

                foreach (string key in dic.TextDictionary.Keys)
                {
                    if (dic.TextDictionary[key] != null && dic.TextDictionary[key] != "" && dic.TextDictionary[key].StartsWith(prefix))
                    {
                        string text = dic.TextDictionary[key].Replace(prefix, "");
                        if (key.Equals(text))
                        {
                            dic.OverWrite(key, "");
                        }
                        else
                        {
                            dic.OverWrite(key, text);
                        }
                    }
                }
            }
            ShowDictionarys();
            IsDirty = true;
        }

        #endregion

        private void c1FlexGrid1_Resize(object sender, EventArgs e)
        {
            // Re-fits row heights whenever the grid's size changes.
            try { c1FlexGrid1.AutoSizeRows(); }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        private void c1FlexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
        {
            // Re-fits row heights after a column width changes, since wrapped text takes more or
            // fewer lines.
            try { c1FlexGrid1.AutoSizeRows(); }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        private void c1FlexGrid1_AfterSelChange(object sender, RangeEventArgs e)
        {
            // The left column of the new selection drives the status labels.
            try { SelectedColumn = e.NewRange.c1; }
            catch (Exception ex) { BService.Instance.ShowException(ex, this); }
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid on top and a status panel with line and translation counts
        /// below. Column layout and cell styles come from resources; ShowDictionarys later looks up
        /// styles named Invariant, Language and Comment in the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiLanguageDictionaryEditorView));
            this.c1FlexGrid1 = new C1FlexGrid();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this._Statistic_Translations = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._Statistic_Lines = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1FlexGrid1
            // 
            this.c1FlexGrid1.AccessibleRole = System.Windows.Forms.AccessibleRole.Table;
            this.c1FlexGrid1.AllowAddNew = true;
            this.c1FlexGrid1.AllowDelete = true;
            this.c1FlexGrid1.AllowDragging = AllowDraggingEnum.Rows;
            this.c1FlexGrid1.AllowResizing = AllowResizingEnum.Both;
            this.c1FlexGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.c1FlexGrid1.AutoClipboard = true;
            this.c1FlexGrid1.AutoResize = true;
            this.c1FlexGrid1.AutoSearch = AutoSearchEnum.FromTop;
            this.c1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.XpThemes;
            this.c1FlexGrid1.ColumnInfo = resources.GetString("c1FlexGrid1.ColumnInfo");
            this.c1FlexGrid1.DragMode = DragModeEnum.AutomaticCopy;
            this.c1FlexGrid1.ExtendLastCol = true;
            this.c1FlexGrid1.Location = new System.Drawing.Point(0, 0);
            this.c1FlexGrid1.Name = "c1FlexGrid1";
            this.c1FlexGrid1.Rows.Count = 1;
            this.c1FlexGrid1.Rows.DefaultSize = 17;
            this.c1FlexGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGrid1.ScrollOptions = ScrollFlags.AlwaysVisible;
            this.c1FlexGrid1.ShowButtons = ShowButtonsEnum.WhenEditing;
            this.c1FlexGrid1.ShowThemedHeaders = ShowThemedHeadersEnum.Columns;
            this.c1FlexGrid1.Size = new System.Drawing.Size(586, 240);
            this.c1FlexGrid1.StyleInfo = resources.GetString("c1FlexGrid1.StyleInfo");
            this.c1FlexGrid1.TabIndex = 1;
            this.c1FlexGrid1.AfterResizeColumn += new RowColEventHandler(this.c1FlexGrid1_AfterResizeColumn);
            this.c1FlexGrid1.AfterSelChange += new RangeEventHandler(this.c1FlexGrid1_AfterSelChange);
            this.c1FlexGrid1.BeforeEdit += new RowColEventHandler(this.c1FlexGrid1_BeforeEdit);
            this.c1FlexGrid1.AfterEdit += new RowColEventHandler(this.c1FlexGrid1_AfterEdit);
            this.c1FlexGrid1.AfterAddRow += new RowColEventHandler(this.c1FlexGrid1_AfterChangeRow);
            this.c1FlexGrid1.AfterDeleteRow += new RowColEventHandler(this.c1FlexGrid1_AfterChangeRow);
            this.c1FlexGrid1.Resize += new System.EventHandler(this.c1FlexGrid1_Resize);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "dictionary files|*.dmculdic|All files|*.*";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.Controls.Add(this._Statistic_Translations);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this._Statistic_Lines);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 241);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(586, 29);
            this.panel1.TabIndex = 2;
            // 
            // _Statistic_Translations
            // 
            this._Statistic_Translations.AutoSize = true;
            this._Statistic_Translations.Location = new System.Drawing.Point(197, 5);
            this._Statistic_Translations.Name = "_Statistic_Translations";
            this._Statistic_Translations.Size = new System.Drawing.Size(13, 13);
            this._Statistic_Translations.TabIndex = 0;
            this._Statistic_Translations.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Translations: ";
            // 
            // _Statistic_Lines
            // 
            this._Statistic_Lines.AutoSize = true;
            this._Statistic_Lines.Location = new System.Drawing.Point(57, 5);
            this._Statistic_Lines.Name = "_Statistic_Lines";
            this._Statistic_Lines.Size = new System.Drawing.Size(13, 13);
            this._Statistic_Lines.TabIndex = 0;
            this._Statistic_Lines.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Lines: ";
            // 
            // MultiLanguageDictionaryEditorView
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.c1FlexGrid1);
            this.Name = "MultiLanguageDictionaryEditorView";
            this.Size = new System.Drawing.Size(586, 270);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DictionaryEditorView_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.dictionaryEditorView1_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
