/*
 * Turns an Excel sheet of error definitions into error records and writes them either as a
 * semicolon-separated text file or as a culture dictionary saved as XML. Both public methods start
 * with the same private parser. The parser walks the "ERROR_BHKW" sheet, treats a row with group
 * and type cells as a block header, and reads each following row with location and sub-id cells as
 * one error. Duplicate texts are reported through the warnings out parameter without stopping the
 * export.
 */
using System;
using System.IO;
using System.Reflection;
using DriveConnector;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.BmsClass;
using Vendor.DriveServiceTool.Communication;
using Vendor.DriveServiceTool.DataModel;
using Vendor.DriveServiceTool.DataSetClass;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Resources;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.belsabex;
using WinSymbol;
using C1.C1Excel;
using Vendor.DriveServiceTool.Instruments;
using System.Text;
using System.Collections.Generic;
using Vendor.DriveServiceTool;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using WinSymbol.Sets;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
	public class ErrorExcelReader
	{
        /// <summary>
        /// Returns the parsed errors and also overwrites outputPath with a header line of property
        /// names followed by one line per error.
        /// </summary>
        public static List<SmartEnergyErrorText> CreateErrorTxtFromExcelFile(string pathForExcelFile, string outputPath, out string warnings)
        {
            List<SmartEnergyErrorText> errors;
            
            //Read in Errors List<SmartEnergyErrorText>
            errors = GetErrorsFromFile(pathForExcelFile, out warnings);

            // Only properties marked with FieldIndexAttribute are exported, ordered by that
            // attribute's Index rather than by declaration order.
            var properties = typeof(SmartEnergyErrorText).GetProperties().Where(x => x.GetCustomAttributes(typeof(FieldIndexAttribute), true).Count() > 0).OrderBy(x => ((x.GetCustomAttributes(typeof(FieldIndexAttribute), true)[0] as FieldIndexAttribute).Index));
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Join(";", properties.Select(x => x.Name)));

            foreach (var error in errors)
            {
                sb.AppendLine();
                // Values follow the same property order as the header, and a null value becomes an
                // empty field.
                sb.Append(string.Join(";", properties.Select(x => x.GetValue(error, null))));
            }

            File.WriteAllText(outputPath, sb.ToString());

            return errors;
        }

        /// <summary>
        /// Warnings are filled by the parser before the dictionary is built; the dictionary gets
        /// one header row and one translation row per error.
        /// </summary>
        public static void ImportErrorTxtAndCreateDm5Dictionary(string pathForExcelFile, string outputXML, out string warnings)
        {
            try
            {
                //Read in Errors List<SmartEnergyErrorText>
                List<SmartEnergyErrorText> errors = GetErrorsFromFile(pathForExcelFile, out warnings);

                //Fill in culture dictionary
                CultureDictionary culturedic = new CultureDictionary();
                culturedic.Header.Rows.Add("1.0", "de", "New culture dictionary in version 1.0");
                foreach (SmartEnergyErrorText error in errors)
                {
                    // English, German, an empty third column, then Header_Id read from the first
                    // row of the first table, so a header row must already exist.
                    culturedic.TranslationTable.Rows.Add(error.ErrorText, error.ErrorTextGerman, "", culturedic.Tables[0].Rows[0]["Header_Id"].ToString());
                }

                //Write culture dictionary to file
                culturedic.WriteXml(outputXML);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An unparsable number cell makes int.Parse or uint.Parse throw, which ends the whole read
        /// with no partial result.
        /// </summary>
        private static List<SmartEnergyErrorText> GetErrorsFromFile(string pathForExcelFile, out string warnings)
        {
            warnings = string.Empty;

            List<SmartEnergyErrorText> errors = new List<SmartEnergyErrorText>();

            C1XLBook book = new C1XLBook();
            book.Load(pathForExcelFile);
            XLSheet sheet = book.Sheets["ERROR_BHKW"];

            bool loop = true;
            int currentRow = 5;
            const int COL_GROUP = 3;
            const int COL_TYP = 4;
            const int COL_LOC = 6;
            const int COL_SUBID = 7;
            const int COL_TEXT = 8;
            const int COL_GERMAN_TEXT = 9;

            while (loop)
            {
                // The outer loop has no other exit, so scanning always runs to row 32767 and blank
                // rows between blocks are skipped.
                if (currentRow >= 32767) break;

                object ooTyp = sheet[currentRow, COL_GROUP].Value;
                object ooTypID = sheet[currentRow, COL_TYP].Value;

                if (ooTyp != null && ooTypID != null)
                {
                    int Grp = int.Parse(ooTyp.ToString());
                    int Typ = int.Parse(ooTypID.ToString());
                    // Group and type are joined as digits, not added: group 12 and type 3 give Id
                    // 123. Parsing to int first drops leading zeros, so "03" contributes "3". Too
                    // many digits for uint throws OverflowException.
                    uint typ = (uint)(uint.Parse(Grp.ToString() + Typ.ToString()));

                    bool loopIn = true;
                    currentRow++;
                    while (loopIn)
                    {
                        object ooLocID = sheet[currentRow, COL_LOC].Value;
                        object ooSubID = sheet[currentRow, COL_SUBID].Value;

                        if (ooLocID != null && ooSubID != null)
                        {
                            int Loc = int.Parse(ooLocID.ToString());
                            int SubID = int.Parse(ooSubID.ToString());
                            // Same digit joining: location 4 and sub-id 10 give Loc 410.
                            uint loc = (uint)(uint.Parse(Loc.ToString() + SubID.ToString()));
                            object ooText = sheet[currentRow, COL_TEXT].Value;
                            object ooGermanText = sheet[currentRow, COL_GERMAN_TEXT].Value;
                            string text = "";
                            if (ooText != null)
                            {
                                text = ((object)sheet[currentRow, COL_TEXT].Value).ToString();
                            }
                            string germanText = "";
                            if (ooGermanText != null)
                            {
                                germanText = ((object)sheet[currentRow, COL_GERMAN_TEXT].Value).ToString();
                            }

                            errors.Add(new SmartEnergyErrorText()
                            {
                                Id = typ,
                                Loc = loc,
                                ErrorText = text,
                                ErrorTextGerman = germanText
                            });
                            currentRow++;
                        }
                        else
                        {
                            // The ending row is not skipped, so the outer loop re-checks that same
                            // row as a possible new header.
                            loopIn = false;
                        }
                    }
                }
                else
                {
                    currentRow++;
                }
            }

            //Check for twice german text
            var doubleGermanTexts = errors.GroupBy(x => x.ErrorTextGerman).Where(f => f.Count() > 1);

            //Check for twice english text
            var doubleEnglishTexts = errors.GroupBy(x => x.ErrorText).Where(f => f.Count() > 1);

            if (doubleGermanTexts.Any())
            {
                string tmp = string.Join("\r\n", doubleGermanTexts.Select(f => f.Key));
                // Duplicates are only reported; they stay in the returned list.
                warnings += "Twice entries for a german error text!\r\n " + tmp;
            }
            if (doubleEnglishTexts.Any())
            {
                string tmp = string.Join("\r\n", doubleEnglishTexts.Select(f => f.Key));
                warnings += "Twice entries for a english error text!\r\n " + tmp;
            }


            return errors;
        }
	}
}
