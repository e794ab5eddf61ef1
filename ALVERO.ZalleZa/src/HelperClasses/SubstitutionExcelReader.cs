/*
 * Reads a spreadsheet of value texts and bit texts and writes them into the parameter view files
 * of the device ids the sheet lists. Analyse is the entry point. ReadFromFile turns the sheet into
 * Substitution objects and fills the shared list of lower-cased device ids. Each matching view
 * file under the source folder is then loaded, optionally stripped of earlier texts, updated per
 * substitution, checked and saved into a mirror folder. Bit-text substitutions go through
 * CreateBitText and value substitutions through CreateSubsitution; both create or update a keyed
 * entry with its text rows, then point the selected subparameter rows at that key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;
using C1.C1Excel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Data;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    /// <summary>
    /// Holds only static members, so all state moves through arguments and the views list that
    /// Analyse passes to ReadFromFile.
    /// </summary>
    class SubstitutionExcelReader
    {
        /// <summary>
        /// Returns null when the device-id header can't be read or any row fails to parse, and
        /// throws when a substitution repeats a short text or has no text rows. The views argument
        /// is filled as an output, and Analyse relies on it afterwards.
        /// </summary>
        private static List<Substitution> ReadFromFile(string fileName, string excelSheet, List<string> views)
        {
            // Used as a column index, not a row index: device-id columns and the "x" marker
            // columns of each Parameter row both begin here.
            int startRow = 5;
            int endRow = 0;
            List<Substitution> resultList = new List<Substitution>();
            C1XLBook book = new C1XLBook();
            book.Load(fileName);
            XLSheet sheet = book.Sheets["Wertersatztexte"];
            // The device-id scan walks columns, so its upper bound is the sheet's column count.
            endRow = sheet.Columns.Count;
            // isEntryStart, col and isBittext form a small state machine across rows. A Parameter
            // row starts an entry and sets col to 1, the next row decides bit or value texts and
            // sets col to 2, and every later row is a text row until column 0 is empty.
            bool isEntryStart = false;
            Substitution temp = null;
            int col = 0;
            bool isBittext = false;
            //check the letters in the columns and save the device-ids 
            try
            {
                // Row 1 holds the device ids from column 5 onward, and the scan stops at the first
                // empty cell, so ids must be contiguous. Each id is lower-cased so that later
                // comparisons with markers and file names don't depend on case.
                for (int i = startRow; i < endRow; i++)
                {
                    if (sheet[1, i] == null || sheet[1, i].Value == null || sheet[1, i].Value.ToString() == string.Empty)
                        break;
                    views.Add(sheet[1, i].Value.ToString().ToLower());
                }
            }
            catch (Exception)
            {
                // Any exception while reading the header aborts the read with a message box and
                // null, which Analyse turns into an exception.
                MessageBox.Show("No device ids found in excel file", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            
            //parse excel file and save its data inside List Substitution ==> see class Substitution and its models
            for (int r = 0; r < sheet.Rows.Count; r++)
            {
                // Any exception in a row, such as a non-numeric value in column 0 of a text row,
                // makes the whole read return null rather than skipping the row.
                try
                {
                    // An empty column 0 ends the current entry, so entries must be separated by
                    // such a row. Without it, the next Parameter row would be taken as a text row,
                    // and casting its column 0 to a number would fail.
                    if (sheet[r, 0].Value == null || sheet[r, 0].Value.ToString() == string.Empty)
                    {
                        isEntryStart = false;
                        col = 0;
                        isBittext = false;
                    }
                    // The first row after a Parameter row is a type marker and adds no text row.
                    // If its column 0 text contains "Bit", the whole entry is a bit-text entry.
                    if (isEntryStart && col == 1)
                    {
                        isBittext = sheet[r, 0].Value.ToString().Contains("Bit");
                        temp.IsBitText = isBittext;
                        col++;
                    }
                    else if (isEntryStart && col > 1)
                    {
                        // Value rows keep four cells: the number from column 0, the short text
                        // from column 2 with leading spaces trimmed, column 3, and column 4, which
                        // AddSubstitutionRow uses as the group guid. Column 1 is not read.
                        if (!isBittext)
                        {
                            // Column 0 must hold a number. It is cast to double and truncated to
                            // int, so 3.0 becomes "3" and 2.7 becomes "2"; a text cell throws and
                            // ends the read through the catch.
                            temp.ListOfString.Add(new List<string>() { sheet[r, 0].Value == null ? "" : ((int)((double)sheet[r, 0].Value)).ToString(),
                            sheet[r,2].Value == null ? "" : sheet[r,2].Value.ToString().TrimStart(),
                            sheet[r,3].Value == null ? "" : sheet[r,3].Value.ToString(),
                            sheet[r,4].Value == null ? "" : sheet[r,4].Value.ToString()});
                        }
                        else
                        {
                            // Bit rows keep only three cells: bit position, short text, and column
                            // 3, which AddBitRow stores as Introduction.
                            temp.ListOfString.Add(new List<string>() { sheet[r, 0].Value == null ? "" : ((int)((double)sheet[r, 0].Value)).ToString(),
                            sheet[r,2].Value == null ? "" : sheet[r,2].Value.ToString().TrimStart(),
                            sheet[r,3].Value == null ? "" : sheet[r,3].Value.ToString() }
                            );
                        }
                    }

                    // A row whose column 0 contains "Parameter" starts a new entry. It is checked
                    // after the text branches, so it only works when a preceding empty row has
                    // reset the state.
                    if (sheet[r, 0].Value != null && sheet[r, 0].Value.ToString().Contains("Parameter"))
                    {
                        string tempParameter = sheet[r, 0].Value.ToString();
                        temp = new Substitution();
                        temp.Views = new List<string>();
                        // Marker columns line up with the device-id columns read above: an "x" in
                        // any case in column startRow + n assigns views[n] to this substitution.
                        for (int i = startRow; i < startRow + views.Count; i++)
                        {
                            if (sheet[r, i] != null && sheet[r, i].Value != null &&
                                sheet[r, i].Value.ToString() != string.Empty && sheet[r, i].Value.ToString().ToLower() == "x")
                            {
                                temp.Views.Add(views[i - startRow].ToLower());
                            }
                        }
                        // The substitution is added to the result before its fields are filled;
                        // the list holds the same object, so the assignments below still show up
                        // in it.
                        resultList.Add(temp);
                        // Column 1 holds the name, which becomes the entry key in the view. An
                        // empty cell here throws, and the read returns null.
                        temp.SubstitutionName = sheet[r, 1].Value.ToString();
                        temp.Parameter = new List<Parameter>();

                        // Every run of digits and underscores in the header cell is a parameter
                        // reference. For "Parameter 12_3, 12_4, 15" the matches give parameter 12
                        // with subparameters 3 and 4, and parameter 15 with none, which later
                        // means all of its subparameters.
                        Regex r1 = new Regex(@"[0-9_]+");
                        MatchCollection mc = r1.Matches(tempParameter);
                        Dictionary<int, List<int>> dictParaDict = new Dictionary<int, List<int>>();
                        for (int i = 0; i < mc.Count; i++)
                        {
                            Match m = mc[i];
                            if (m.Value.Contains("_"))
                            {
                                if (m.Value.Split('_').Count() < 1)
                                    throw new Exception(string.Format("Error in Exceltable Value : {0}", m.Value));
                                // A value such as "12_" or "_3" fails int.Parse on its empty
                                // piece, which ends the read with null. A third piece, as in
                                // "1_2_3", is ignored.
                                int paraNr = int.Parse(m.Value.Split('_')[0]);
                                int subParaNr = int.Parse(m.Value.Split('_')[1]);

                                // Repeated references merge, so "12_3" and "12_4" yield one
                                // parameter 12 with [3, 4]. A plain number after the underscore
                                // form leaves the list as it is, so "12_3, 12" still limits
                                // parameter 12 to subparameter 3.
                                if (!dictParaDict.ContainsKey(paraNr))
                                {
                                    dictParaDict.Add(paraNr, new List<int>() { subParaNr });
                                }
                                else
                                    dictParaDict[paraNr].Add(subParaNr);
                            }
                            else
                            {
                                int paraNr = int.Parse(m.Value);
                                if (!dictParaDict.ContainsKey(paraNr))
                                {
                                    dictParaDict.Add(paraNr, new List<int>());
                                }
                            }
                        }
                        // Produces one Parameter per distinct number found in the header cell.
                        foreach (KeyValuePair<int, List<int>> p in dictParaDict)
                        {
                            Parameter para = new Parameter();
                            para.Para = p.Key;
                            para.SubPara = p.Value;
                            temp.Parameter.Add(para);
                        }
                        // Opens the entry so that the next row is read as its type marker.
                        isEntryStart = true;
                        col++;
                    }
                }
                catch
                {
                    return null;
                }
            }

            // After parsing, each substitution is printed to the console and then validated.
            foreach (var t in resultList)
            {
                var paraNumbers = t.Parameter.Select(x => x.Para.ToString());
                //for debugging
                Console.WriteLine("Bittext:"+t.IsBitText + " Para:" + string.Join(",", paraNumbers.ToArray()) + " Name:" + t.SubstitutionName);

                foreach (List<string> l in t.ListOfString)
                {
                    // l[2] exists for both row kinds, since bit rows carry three cells and value
                    // rows four.
                    Console.WriteLine(" =>" + l[0] + " " + l[1] + " " + l[2]);
                }
                Console.WriteLine("-----------------------------------------");

                // Groups text rows by short text. Two rows with the same short text, for example
                // "Off" twice, throw even if their values differ. Blank short texts count too, so
                // two rows with an empty column 2 also throw.
                if (t.ListOfString.GroupBy(x => x[1]).Select(sr => sr.Count()).Where(x => x > 1).Any())
                                throw new Exception(string.Format("WET is set twice {0} - Sub.Name: {1}", string.Join(",",t.Parameter.Select(x=>x.ToString()).ToArray()), t.SubstitutionName));

            }
            // An entry with no text rows throws, for example a Parameter row followed only by its
            // type marker or directly by an empty row.
            if (resultList.Where(x => x.ListOfString.Count == 0).Any())
            {
                resultList = null;
                throw new Exception("There is an empty text inside");
            }

            return resultList;
        }

        /// <summary>
        /// Creates or refreshes the bit-text entry keyed by the substitution name and links it to
        /// the referenced subparameters. Analyse calls it once per matching parameter row of every
        /// referenced parameter. Later passes therefore find the rows already present and overwrite
        /// them with the same values.
        /// </summary>
        private static void CreateBitText(TB_ParameterView view, TB_ParameterView.TB_ParameterRow r, Substitution s)
        {
            if (ContainsBitRowEntry(s.SubstitutionName, view))
            {
                // The entry is looked up by substitution name, the same key its existence is checked by.
                TB_ParameterView.TB_BitTextEntryRow tempBitTextEntry = view.TB_BitTextEntry.Where(x => x.Key == s.SubstitutionName).FirstOrDefault();
                //Entry Row already exists
                for (int i = 0; i < s.ListOfString.Count; i++)
                {
                    // The bit position must fit a short. An existing text row is matched by entry
                    // key and bit position, so a sheet row with a new position adds a row and one
                    // with a known position is rewritten.
                    short bitPos = short.Parse(s.ListOfString[i][0]);
                    if (!ContainsBitRowText(s.SubstitutionName, bitPos, view)) //Text Row doesn't exists
                    {
                        AddBitRow(view, s, tempBitTextEntry, i);
                    }
                    else //Text Row exists
                    {
                        TB_ParameterView.TB_BitTextRow oldBitTextRow = view.TB_BitText.Where(x => x.TB_BitTextEntryRow.Key == s.SubstitutionName &&
                            x.BitPosition == bitPos).First();
                        ChangeBitRow(s, oldBitTextRow, i);
                    }
                }
            }
            // Runs after the update branch, which never removes the entry, so this applies only
            // when the entry was absent at the start. The new entry gets device id 0 and receives
            // every text row.
            if (!ContainsBitRowEntry(s.SubstitutionName, view))
            {
                TB_ParameterView.TB_BitTextEntryRow row = view.TB_BitTextEntry.NewTB_BitTextEntryRow();
                row.Key = s.SubstitutionName;
                row.TB_Device_Id = 0;
                view.TB_BitTextEntry.AddTB_BitTextEntryRow(row);
                for (int i = 0; i < s.ListOfString.Count; i++)
                {
                    AddBitRow(view, s, row, i);
                }
            }

            // A parameter listed without subparameters links every subparameter row of every
            // parameter row with that id. Otherwise only the listed subparameter positions are
            // linked.
            foreach (Parameter para in s.Parameter)
            {
                if (para.SubPara.Count == 0)
                {
                    List<TB_ParameterView.TB_ParameterRow> listOfParameter = GetParameterRow(para.Para, view);
                    if (listOfParameter != null)
                    {
                        foreach (var p in listOfParameter)
                        {
                            foreach (TB_ParameterView.TB_SubParameterRow row in p.GetTB_SubParameterRows())
                            {
                                CreateBittextForSubparameter(s, row);
                            }
                        }
                    }
                }
                else
                {
                    foreach (int subparaNr in para.SubPara)
                    {
                        List<TB_ParameterView.TB_SubParameterRow> list = GetSubParameterRow(para.Para, subparaNr, view);
                        if (list != null)
                        {
                            foreach (TB_ParameterView.TB_SubParameterRow row in list)
                            {
                                CreateBittextForSubparameter(s, row);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches a subparameter row to bit display. It clears any value-substitution key so the
        /// row refers only to the bit-text entry, and sets ShowType to "Binary". A null row is
        /// ignored.
        /// </summary>
        private static void CreateBittextForSubparameter(Substitution s, TB_ParameterView.TB_SubParameterRow row)
        {
            if (row != null)
            {
                row.ValueSubstitutionKey = "";
                row.BitTextKey = s.SubstitutionName;
                row.IsDefault = false;
                row.ShowType = "Binary";
            }
        }

        /// <summary>
        /// Throws on a read failure, on a parameter processing error, or when a view's full check
        /// reports errors. Views handled before the failure have already been written.
        /// deletePrevious wipes all existing value and bit texts of each processed view before the
        /// new ones are applied.
        /// </summary>
        static public void Analyse(string fileName, string pathToSave, string pathOfParaViews, bool deletePrevious)
        {

            string viewEnding = ".dmpview";
            TB_ParameterView tempView = new TB_ParameterView();
            List<string> views = new List<string>();
            // ReadFromFile fills views with the device ids, so it must run before the checks and
            // the folder scan below.
            List<Substitution> exelFileContent = ReadFromFile(fileName, "", views);

            if (exelFileContent == null || views == null || views.Count==0)
                throw new Exception("Error reading excel file");

            // Only direct subfolders of pathOfParaViews are scanned; view files lying directly in
            // it are not. The output reuses each subfolder's name.
            DirectoryInfo[] diParas = new DirectoryInfo(pathOfParaViews).GetDirectories();
            //foreach PARA-Folder (0,1,2)
            for (int i = 0; i < diParas.Length; i++)
            {
                DirectoryInfo diPara = diParas[i];
                //foreach dmpview inside
                FileInfo[] diParaViews = diPara.GetFiles(string.Format("*{0}", viewEnding));
                for (int d = 0; d < diParaViews.Length; d++)
                {
                    FileInfo di = diParaViews[d];

                    // A file is processed only if its name, ignoring case, is a device id plus
                    // ".dmpview"; for example, id "abc" matches "ABC.dmpview".
                    if (views.Any(x => String.Format("{0}{1}", x, viewEnding).ToLower() == di.Name.ToLower()))
                    {
                        // Each file is loaded into a fresh view, so changes made to one file don't
                        // carry over to the next.
                        tempView = new TB_ParameterView();
                        tempView.ReadXml(di.FullName);

                        if (deletePrevious)
                        {
                            // Every subparameter loses its bit-text key and value-substitution key
                            // and falls back to "Default" display, and all four text tables are
                            // emptied, so only texts from this sheet remain.
                            foreach (TB_ParameterView.TB_SubParameterRow row in tempView.TB_SubParameter)
                            {
                                row.SetBitTextKeyNull();
                                row.ValueSubstitutionKey = string.Empty;
                                row.ShowType = "Default";
                            }
                            tempView.TB_ValueSubstitutionText.Clear();
                            tempView.TB_ValueSubstitutionTextEntry.Clear();
                            tempView.TB_BitText.Clear();
                            tempView.TB_BitTextEntry.Clear();
                        }
                        //forEach Substitution
                        for (int j = 0; j < exelFileContent.Count; j++)
                        {
                            Substitution s = exelFileContent[j];
                            // The join keeps the substitution's marked ids, which are all drawn
                            // from views. The substitution is applied only when one of them equals
                            // this file's name without the extension, ignoring case.
                            var result = views.Join(s.Views, x => x, y => y, (x, y) => { return x; });
                            if (result.Any())
                            {
                                //if one of these vies matches the device-id of the substitution: create subsituations. 
                                if (result.Any(x => string.Equals(x, di.Name.Replace(viewEnding, ""), StringComparison.CurrentCultureIgnoreCase)))
                                {
                                    //foreach sub of Substitution
                                    for (int k = 0; k < s.Parameter.Count; k++)
                                    {
                                        try
                                        {
                                            // A parameter missing from the view is not an error.
                                            // An information message naming the view is recorded,
                                            // and the next parameter is handled.
                                            if (SearchForParameter(s.Parameter[k].Para, tempView, di.Name))
                                            {
                                                // Each parameter row with the id gets either the
                                                // bit-text or the value-substitution treatment. Any
                                                // failure inside is rethrown as a new exception
                                                // naming only the parameter number.
                                                List<TB_ParameterView.TB_ParameterRow> rows = GetParameterRow(s.Parameter[k].Para, tempView);
                                                if (rows != null)
                                                {
                                                    try
                                                    {
                                                        foreach (TB_ParameterView.TB_ParameterRow r in rows)
                                                        {
                                                            if (r != null)
                                                            {
                                                                if (s.IsBitText)
                                                                {
                                                                    CreateBitText(tempView, r, s);
                                                                }
                                                                else
                                                                {
                                                                    CreateSubsitution(tempView, r, s);
                                                                }

                                                            }
                                                        }
                                                        // Skips the throw below once the rows have been
                                                        // processed.
                                                        continue;
                                                    }
                                                    catch
                                                    {
                                                        throw new Exception(string.Format("Problem with parameter {0}", s.Parameter[k].Para));
                                                    }
                                                }
                                                throw new Exception(string.Format("No rows found for parameter {0}", s.Parameter[k].Para));
                                            }
                                            else
                                            {
                                                BService.Instance.MessageCollection.AddInformation(
                                                    string.Format("Parameter {0} is not in current view. Check if it should be added.", s.Parameter[k].Para),
                                                    tempView.TB_Header[0].ViewName, tempView.TB_Header[0].Comment);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            throw ex;
                                        }
                                    }
                                }
                            }
                        }
                        // The output folder is pathToSave plus the source subfolder's name,
                        // created when missing, and the file keeps its original name.
                        string path = System.IO.Path.Combine(pathToSave, di.Directory.Name.ToString());
                        if (!Directory.Exists(path))
                        {
                            Directory.CreateDirectory(path);
                        }

                        // The view is saved only when this check returns true and the full check
                        // of the merged view finds no errors. When this check returns false,
                        // nothing is written and no exception is raised.
                        if (AParaDevice.CheckViewPartial(tempView, true))

                        {
                            int errors;
                            int warnings;
                            // The counts are recorded as information in either case; any error
                            // then stops the whole run by exception.
                            AParaDevice.CheckView(AParaDevice.MergeWithSecondaryViews(tempView, pathOfParaViews), false, out errors, out warnings);
                            BService.Instance.MessageCollection.AddInformation(
                                string.Format("{0} error(s), {1} warning(s) found in view definition", errors, warnings), tempView.TB_Header[0].ViewName, tempView.TB_Header[0].Comment);

                            if (errors == 0)
                            {
                                tempView.WriteXml(System.IO.Path.Combine(path, di.Name));
                            }
                            else
                            {
                                throw new Exception(string.Format("{0} error(s), {1} warning(s) found in view definition {2}", errors, warnings,tempView.TB_Header[0].ViewName));
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Value-substitution counterpart of CreateBitText. It creates or refreshes the entry keyed
        /// by the substitution name, matches text rows by their integer value, then links the
        /// referenced subparameters as list selections. Like the bit variant, it runs once per
        /// matching parameter row.
        /// </summary>
        private static void CreateSubsitution(TB_ParameterView view, TB_ParameterView.TB_ParameterRow r, Substitution s)
        {
            if (ContainsSubstitutionRow(s.SubstitutionName, view))
            {
                // The entry is looked up by substitution name, the same key its existence is checked by.
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow tempSubstitutionEntry = view.TB_ValueSubstitutionTextEntry.Where(x => x.Key == s.SubstitutionName).FirstOrDefault();
                //Entry Row already exists
                for (int i = 0; i < s.ListOfString.Count; i++)
                {
                    // ReadFromFile writes this cell from a truncated number, so it parses as int
                    // for rows that method produced.
                    int value = int.Parse(s.ListOfString[i][0]);
                    if (!ContainsSubstitutionRowText(s.SubstitutionName, value, view)) //Text Row doesn't exists
                    {
                        AddSubstitutionRow(view, s, tempSubstitutionEntry, i);
                    }
                    else //Text Row exists
                    {
                        TB_ParameterView.TB_ValueSubstitutionTextRow oldSubstitutionRow = view.TB_ValueSubstitutionText.Where(x => x.Value == value &&
                            x.TB_ValueSubstitutionTextEntryRow.Key == s.SubstitutionName).FirstOrDefault();
                        ChangeSubstitutionRow(s, oldSubstitutionRow, i);
                    }
                }
            }
            // Runs after the update branch, which never removes the entry, so a new entry with
            // device id 0 and all text rows is created only when none existed.
            if (!ContainsSubstitutionRow(s.SubstitutionName, view))
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow row = view.TB_ValueSubstitutionTextEntry.NewTB_ValueSubstitutionTextEntryRow();

                row.Key = s.SubstitutionName;
                row.TB_Device_Id = 0;
                view.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(row);
                for (int i = 0; i < s.ListOfString.Count; i++)
                {
                    AddSubstitutionRow(view, s, row, i);
                }
            }


            foreach (Parameter para in s.Parameter)
            {
                if (para.SubPara.Count == 0)
                {
                    List<TB_ParameterView.TB_ParameterRow> listOfParameter = GetParameterRow(para.Para, view);
                    if (listOfParameter != null)
                    {
                        foreach (var p in listOfParameter)
                        {
                            foreach (TB_ParameterView.TB_SubParameterRow row in p.GetTB_SubParameterRows())
                            {
                                CreateSubstitutionForParameter(row, s);
                            }
                        }
                    }
                }
                else
                {
                    foreach (int subparaNr in para.SubPara)
                    {
                        List<TB_ParameterView.TB_SubParameterRow> list = GetSubParameterRow(para.Para, subparaNr, view);
                        if (list != null)
                        {
                            foreach (TB_ParameterView.TB_SubParameterRow row in list)
                            {
                                CreateSubstitutionForParameter(row, s);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a subparameter row into a list selection bound to the entry by setting its key,
        /// ShowType "List", and IsMin and IsMax. Unlike the bit-text variant, it throws on a null
        /// row or substitution.
        /// </summary>
        private static void CreateSubstitutionForParameter(TB_ParameterView.TB_SubParameterRow row, Substitution s)
        {
            if (row != null && s != null)
            {
                row.IsMin = true;
                row.IsMax = true;
                row.ValueSubstitutionKey = s.SubstitutionName;
                row.IsDefault = false;
                row.ShowType = "List";
            }
            else
            {
                throw new Exception("Row or substitutuion is null! ");
            }
        }

        /// <summary>
        /// True when a text row with this value exists under the entry whose key is p.
        /// </summary>
        private static bool ContainsSubstitutionRowText(string p, int value, TB_ParameterView view)
        {
            return view.TB_ValueSubstitutionText.Where(x => x.Value == value && x.TB_ValueSubstitutionTextEntryRow.Key == p).FirstOrDefault() != null;
        }

        /// <summary>
        /// Bit rows use cells 0 to 2 only: position, short text and introduction.
        /// </summary>
        private static void AddBitRow(TB_ParameterView view, Substitution s, TB_ParameterView.TB_BitTextEntryRow row, int index)
        {
            TB_ParameterView.TB_BitTextRow newRow = view.TB_BitText.NewTB_BitTextRow();
            newRow.TB_BitTextEntryRow = row;
            newRow.BitPosition = short.Parse(s.ListOfString[index][0]);
            newRow.ShortText = s.ListOfString[index][1];
            newRow.Introduction = s.ListOfString[index][2];
            view.TB_BitText.AddTB_BitTextRow(newRow);
        }

        private static void ChangeBitRow(Substitution s, TB_ParameterView.TB_BitTextRow rT, int index)
        {
            rT.BitPosition = short.Parse(s.ListOfString[index][0]);
            rT.ShortText = s.ListOfString[index][1];
            rT.Introduction = s.ListOfString[index][2];
        }

        private static void AddSubstitutionRow(TB_ParameterView view, Substitution s, TB_ParameterView.TB_ValueSubstitutionTextEntryRow row, int index)
        {
            TB_ParameterView.TB_ValueSubstitutionTextRow newRow = view.TB_ValueSubstitutionText.NewTB_ValueSubstitutionTextRow();
            newRow.TB_ValueSubstitutionTextEntryRow = row;
            newRow.Value = int.Parse(s.ListOfString[index][0]);
            newRow.ShortText = s.ListOfString[index][1];
            newRow.Introduction = s.ListOfString[index][2];
            // GroupGuid defaults to the empty-guid string and is replaced by cell 3 when that cell
            // is non-blank. Value rows from ReadFromFile always carry four cells, so index 3
            // exists.
            newRow.GroupGuid = Guid.Empty.ToString();
            if (s.ListOfString[index].Count > 2 && s.ListOfString[index][3].Trim() != string.Empty)
            {
                newRow.GroupGuid = s.ListOfString[index][3];
            }
            view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(newRow);
        }

        /// <summary>
        /// Overwrites an existing text row in place. GroupGuid is reset to the empty guid when cell
        /// 3 is blank, so an earlier group assignment is dropped.
        /// </summary>
        private static void ChangeSubstitutionRow(Substitution s, TB_ParameterView.TB_ValueSubstitutionTextRow rT, int index)
        {
            rT.Value = int.Parse(s.ListOfString[index][0]);
            rT.ShortText = s.ListOfString[index][1];
            rT.Introduction = s.ListOfString[index][2];
            rT.GroupGuid = Guid.Empty.ToString();

            if (s.ListOfString[index].Count > 2 && s.ListOfString[index][3].Trim() != string.Empty)
            {
                rT.GroupGuid = s.ListOfString[index][3];
            }
        }

        /// <summary>
        /// Checks for an entry by Key. CreateSubsitution calls it again after its update branch to
        /// decide whether to create the entry.
        /// </summary>
        private static bool ContainsSubstitutionRow(string name, TB_ParameterView view)
        {
            return view.TB_ValueSubstitutionTextEntry.Where(x => x.Key == name).FirstOrDefault() != null;
        }

        private static bool ContainsBitRowEntry(string name, TB_ParameterView view)
        {
            return view.TB_BitTextEntry.Where(x => x.Key == name).FirstOrDefault() != null;
        }

        /// <summary>
        /// Matches by entry key and bit position; pos is compared with the short BitPosition after
        /// widening.
        /// </summary>
        private static bool ContainsBitRowText(string entryName, int pos, TB_ParameterView view)
        {
            return view.TB_BitText.Where(x => x.TB_BitTextEntryRow.Key == entryName && x.BitPosition == pos).FirstOrDefault() != null;
        }

        /// <summary>
        /// Returns every parameter row with the id, possibly several, and an empty list rather than
        /// null when none match.
        /// </summary>
        private static List<TB_ParameterView.TB_ParameterRow> GetParameterRow(int parameter, TB_ParameterView view)
        {
            return view.TB_Parameter.Where(x => (long)x.Id == parameter).ToList();
        }

        /// <summary>
        /// Selects by position, not by a number field: subparameter 3 is the fourth row in the
        /// order GetTB_SubParameterRows returns. The result holds one row, or none when the index
        /// is past the end. Null is returned only when the parameter is missing, and only the first
        /// parameter row with the id is used.
        /// </summary>
        private static List<TB_ParameterView.TB_SubParameterRow> GetSubParameterRow(int parameter, int subparameter, TB_ParameterView view)
        {
            TB_ParameterView.TB_ParameterRow row = view.TB_Parameter.Where(x => (long)x.Id == parameter).FirstOrDefault();
            if (row == null)
                return null;
            return row.GetTB_SubParameterRows().Select((x, i) => new { value = x, index = i }).Where((x, i) => i == subparameter).Select((x, i) => new { value = x.value }).ToList().Select(x => x.value).ToList();
        }

        /// <summary>
        /// Scans all parameter rows, printing the view name and parameter name for each match, and
        /// reports whether any row matched.
        /// </summary>
        private static bool SearchForParameter(int paraNr, TB_ParameterView view, string name)
        {
            bool parameterFound = false;
            for (int tindex = 0; tindex < view.TB_Parameter.Count; tindex++)
            {
                if ((long)view.TB_Parameter[tindex].Id == paraNr)
                {
                    Console.WriteLine(name + " => " + view.TB_Parameter[tindex].Name + " -> " + view.TB_Parameter[tindex].Name);
                    parameterFound = true;
                }
            }
            return parameterFound;
        }
    }
}
