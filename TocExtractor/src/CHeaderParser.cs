/*
 * Turns C header text into a tree of CStruct objects and emits it as text, XML or filled-in data.
 * Each entry point first normalises the lines in a fixed order: strip comments, trim and expand
 * tabs, then resolve numeric #define lengths inside brackets. CreateCsStructure then scans for
 * successive "typedef struct" blocks and stores each result in _structs by name, so a struct can
 * only use struct types that appear earlier in the text. Parse picks one known root struct,
 * computes its offsets and writes files; LoadBinFile and WriteOutputWithData need that root to
 * have been parsed and given offsets by an earlier Parse call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Globalization;

namespace TocExtractor
{
    public class CHeaderParser
    {
        /// <summary>
        /// Parsed structs keyed by the name after the closing brace. It is cleared at the start of
        /// each Parse or ParseFromString call, and struct-typed fields inside its entries hold
        /// clones rather than these instances.
        /// </summary>
        private Dictionary<string, CStruct> _structs = new Dictionary<string, CStruct>();

        /// <summary>
        /// Returns the live dictionary, not a copy, so callers see and can change the stored
        /// structs.
        /// </summary>
        public Dictionary<string, CStruct> Structs
        {
            get { return _structs; }
        }

        /// <summary>
        /// filename is either a path or, when it starts with a CR-LF pair, the header text itself.
        /// When outputName is given, it names three files written two directories above the working
        /// directory. A file that cannot be read, or that is empty, ends the call silently.
        /// </summary>
        public void Parse(string filename, string outputName = null, string rootName = null)
        {
            List<string> strings = new List<string>();
            if (filename.StartsWith("\r\n"))
            {
                strings = filename.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
            }
            else
            {
                if (!ReadStringList(filename,strings)) return;
            }

            // Comments are removed before the trim and tab step and before define handling, so a
            // commented-out #define or field never reaches ReplaceDefines or the struct scan.
            RemoveComments(strings);
            RemovewhiteCharactersAndReplaceTabs(strings);
            ReplaceDefines(strings);

            _structs.Clear();
            CreateCsStructure(strings);

            // Each check overrides the one before it, so the last known name present wins: with
            // both SMXTransfer_TYP and SMX_PARAM2_TYP parsed, SMX_PARAM2_TYP becomes the root.
            // LoadBinFile and WriteOutputWithData repeat the same chain and so pick the same root.
            CStruct mainStruct = null;
            if (_structs.ContainsKey("SMXTransfer_TYP"))
            { mainStruct = _structs["SMXTransfer_TYP"]; }
            if (_structs.ContainsKey("SMX_PARAM1_TYP"))
            { mainStruct = _structs["SMX_PARAM1_TYP"]; }
            if (_structs.ContainsKey("SMX_PARAM2_TYP"))
            { mainStruct = _structs["SMX_PARAM2_TYP"]; }
            // The three SMX type names keep a start value of 500, while any of the five later
            // names resets it to 0. The value is handed to ComputeOffsets by reference as the
            // root's starting offset.
            int startingPoint = 500;
            if (_structs.ContainsKey("T_SDBUS"))
            { startingPoint = 0; mainStruct = _structs["T_SDBUS"];}
            if (_structs.ContainsKey("SMMC"))
            { startingPoint = 0; mainStruct = _structs["SMMC"]; }
            if (_structs.ContainsKey("NETWORK"))
            { startingPoint = 0; mainStruct = _structs["NETWORK"]; }
            if (_structs.ContainsKey("PRF_Transfer"))
            { startingPoint = 0; mainStruct = _structs["PRF_Transfer"]; }
            if (_structs.ContainsKey("SMF_Transfer"))
            { startingPoint = 0; mainStruct = _structs["SMF_Transfer"]; }

            // mainStruct is null here when none of the known root names was parsed; nothing is
            // computed or written then.
            if (mainStruct == null)
            {
                Console.WriteLine("None of the known root structs was parsed.");
                return;
            }
            mainStruct.ComputeOffsets(ref startingPoint);

            if (string.IsNullOrEmpty(outputName) == false)
            {
                // The .h file is the preprocessed header with blank lines dropped, so comments,
                // #define lines and the blanked #ifndef/#endif lines do not appear in it.
                WriteStringList("..\\..\\" + outputName + ".h", strings, false);

                List<string> outputStrings1 = new List<string>();
                // rootName is passed through to the text output. The last argument is false here,
                // while WriteOutputWithData passes true after binary data has been loaded.
                mainStruct.CreateOutputTxt("", outputStrings1, true, rootName, false);
                WriteStringList("..\\..\\" + outputName + ".txt", outputStrings1, true);

                XmlDocument outDoc = new XmlDocument();
                // The declaration is added before FillXmlDocument so that it stays the first node
                // of the saved .xml file.
                outDoc.AppendChild(outDoc.CreateXmlDeclaration("1.0", "utf-8", null));
                mainStruct.FillXmlDocument(outDoc, null, -1);
                outDoc.Save("..\\..\\" + outputName + ".xml");
            }
        }

        /// <summary>
        /// Unlike Parse, every parsed struct is treated as a root: each gets offsets starting at 0
        /// and its own XmlDocument, and the documents are appended to output with a blank line
        /// between them. output is extended, not replaced, so the caller's initial text stays in
        /// front.
        /// </summary>
        public void ParseFromString(string input,ref string output)
        {
            List<string> strings = new List<string>();
            strings = input.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
         
            RemoveComments(strings);
            RemovewhiteCharactersAndReplaceTabs(strings);
            ReplaceDefines(strings);

            _structs.Clear();
            CreateCsStructure(strings);

            CStruct mainStruct = null;
            int startingPoint = 0;
            foreach(KeyValuePair<string,CStruct> entry in _structs)
            {
                startingPoint = 0; 
                mainStruct = entry.Value;

                // ComputeOffsets runs on the stored instance itself, so after this loop the
                // entries in Structs carry offsets that start from 0.
                mainStruct.ComputeOffsets(ref startingPoint);
                XmlDocument outDoc = new XmlDocument();
                mainStruct.FillXmlDocument(outDoc, null, -1);

                MemoryStream mem = new MemoryStream();
                outDoc.Save(mem);

                // ASCII decoding turns any byte above 127 in the saved XML into a question mark.
                output = output + UTF8Encoding.ASCII.GetString(mem.ToArray());
                output = output + "\r\n\r\n";
            }
        }

        /// <summary>
        /// Needs a prior Parse. The root is chosen with the same name chain, and the call stops
        /// with a console message if no root exists or its offsets were not computed. The file
        /// length must equal the root's end offset exactly; any difference aborts the call before
        /// reading.
        /// </summary>
        public void LoadBinFile(string fileName)
        {
            CStruct mainStruct = null;
            if (_structs.ContainsKey("SMXTransfer_TYP"))
            { mainStruct = _structs["SMXTransfer_TYP"]; }
            if (_structs.ContainsKey("SMX_PARAM1_TYP"))
            { mainStruct = _structs["SMX_PARAM1_TYP"]; }
            if (_structs.ContainsKey("SMX_PARAM2_TYP"))
            { mainStruct = _structs["SMX_PARAM2_TYP"]; }
            if (_structs.ContainsKey("T_SDBUS"))
            { mainStruct = _structs["T_SDBUS"]; }
            if (_structs.ContainsKey("SMMC"))
            { mainStruct = _structs["SMMC"]; }
            if (_structs.ContainsKey("NETWORK"))
            { mainStruct = _structs["NETWORK"]; }
            if (_structs.ContainsKey("PRF_Transfer"))
            { mainStruct = _structs["PRF_Transfer"]; }
            if (_structs.ContainsKey("SMF_Transfer"))
            { mainStruct = _structs["SMF_Transfer"]; }

            if (mainStruct == null)
            {
                Console.WriteLine("SMXTransfer_TYP was not parsed yet.");
                return;
            }
            if (mainStruct.OffsetComputed == false)
            {
                Console.WriteLine("SMXTransfer_TYP offset was not computed yet.");
                return;
            }

            FileInfo fileInfo = new FileInfo(fileName);
            long fileLenght = fileInfo.Length;
            if (fileLenght != mainStruct.GetEndOffset())
            {
                Console.WriteLine("Lenght are different. Struct end offset is: " + mainStruct.GetEndOffset() + " and binary file " + fileName + " lenght is: " + fileLenght );
                return;
            }

            // The file is opened read-only with read sharing, and the reader and its stream are
            // disposed when loading ends.
            using (BinaryReader br = new BinaryReader(File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                mainStruct.LoadBinFile(br);
            }

        }

        /// <summary>
        /// Writes the root's text output with the last flag set, where Parse leaves it false.
        /// outputName is used as given, without the two-level parent prefix that Parse adds, and
        /// only a .txt file is produced.
        /// </summary>
        public void WriteOutputWithData(string outputName,string rootName = null)
        {
            CStruct mainStruct = null;
            if (_structs.ContainsKey("SMXTransfer_TYP"))
            { mainStruct = _structs["SMXTransfer_TYP"]; }
            if (_structs.ContainsKey("SMX_PARAM1_TYP"))
            { mainStruct = _structs["SMX_PARAM1_TYP"]; }
            if (_structs.ContainsKey("SMX_PARAM2_TYP"))
            { mainStruct = _structs["SMX_PARAM2_TYP"]; }
            if (_structs.ContainsKey("T_SDBUS"))
            { mainStruct = _structs["T_SDBUS"]; }
            if (_structs.ContainsKey("SMMC"))
            { mainStruct = _structs["SMMC"]; }
            if (_structs.ContainsKey("NETWORK"))
            { mainStruct = _structs["NETWORK"]; }
            if (_structs.ContainsKey("PRF_Transfer"))
            { mainStruct = _structs["PRF_Transfer"]; }
            if (_structs.ContainsKey("SMF_Transfer"))
            { mainStruct = _structs["SMF_Transfer"]; }

            if (mainStruct == null)
            {
                Console.WriteLine("SMXTransfer_TYP was not parsed yet.");
                return;
            }
            if (mainStruct.OffsetComputed == false)
            {
                Console.WriteLine("SMXTransfer_TYP offset was not computed yet.");
                return;
            }

            List<string> outputStrings1 = new List<string>();
            mainStruct.CreateOutputTxt("", outputStrings1, true, rootName, true);
            WriteStringList(outputName + ".txt", outputStrings1, true);
        }

        /// <summary>
        /// Each ParseStruct call resumes at the ';' that ended the previous struct. A null result
        /// ends the loop, so a struct that cannot be read also stops every struct after it from
        /// being read. Dictionary.Add throws when two structs share a name.
        /// </summary>
        private void CreateCsStructure(List<string> lines)
        {
            int startLine = 0;
            int startPos = 0;
            CStruct cStruct;
            do
            {
                int outLine, outPos;
                cStruct = ParseStruct(lines, startLine, startPos, out outLine, out outPos);
                if (cStruct != null)
                {
                    startLine = outLine;
                    startPos = outPos;
                    _structs.Add(cStruct.Name, cStruct);
                }
            } while (cStruct != null);
        }

        /// <summary>
        /// Finds the exact text "typedef struct" with a single space, then the first '{' and the
        /// first '}' from the same start point, then the ';' after that '}'. The body is the text
        /// between that '{' and '}', and the name is the text between '}' and ';'. Null with both
        /// outs at -1 means a marker is missing; null is also returned for an empty or multi-line
        /// name, with the outs already set.
        /// </summary>
        private CStruct ParseStruct(List<string> lines, int startLine, int startPos, out int outLine, out int outPos)
        {
            //find "typedef struct"
            int tmlnLine, tmlnPos;
            if (FindString(lines, "typedef struct", startLine, startPos, out tmlnLine, out tmlnPos) == false)
            {
                outLine = -1;
                outPos = -1;
                return null;
            }
            int tmlPosLine, tmlPos;
            if (FindString(lines, "{", startLine, startPos, out tmlPosLine, out tmlPos) == false)
            {
                outLine = -1;
                outPos = -1;
                return null;
            }
            int tmrPosLine, tmrPos;
            if (FindString(lines, "}", startLine, startPos, out tmrPosLine, out tmrPos) == false)
            {
                outLine = -1;
                outPos = -1;
                return null;
            }
            int srPosLine, srPos;
            if (FindString(lines, ";", tmrPosLine, tmrPos, out srPosLine, out srPos) == false)
            {
                outLine = -1;
                outPos = -1;
                return null;
            }


            // The out position is set before the name checks, so it already points behind the ';'
            // when the name is rejected below.
            outLine = srPosLine;
            outPos = srPos;
            CStruct ret = new CStruct();
            ret.CDataType = CDataType.DataType_Struct;
            //save struct name
            if (tmrPosLine == srPosLine)
            {
                // For "} MY_T;" with '}' at 0 and ';' at 6, this takes the five characters between
                // them and trims them to "MY_T".
                ret.Name = lines[tmrPosLine].Substring(tmrPos + 1, srPos - tmrPos - 1);
                ret.Name = ret.Name.Trim();
                ret.TypeName = ret.Name;
                if (string.IsNullOrEmpty(ret.Name))
                {
                    return null;
                }
            }
            else
            {
                //struct name spread over several lines is not supported
                return null;
            }

            // Walks every line from the '{' line to the '}' line, cutting the first line after '{'
            // and the last line before '}'. Each line is split on its own, so several fields may
            // share a line.
            for (int line = tmlPosLine; line <= tmrPosLine; line++)
            {
                string row = "";
                if (line == tmlPosLine)
                {
                    row += lines[line].Substring(tmlPos + 1);
                }
                else if (line == tmrPosLine)
                {
                    row += lines[line].Substring(0, tmrPos);
                }
                else
                {
                    row += lines[line];
                }
                // Splitting on ';' lets one line hold several declarations. A piece with fewer
                // than two words is skipped below.
                string[] datas = row.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string data in datas)
                {
                    string[] typeVariable = data.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (typeVariable.Length == 0)
                    {
                        continue;
                    }
                    if (typeVariable.Length == 1)
                    {
                        continue;
                    }
                    // The last word is the field name, and all words before it, joined with single
                    // spaces, form the type: "unsigned long count[4]" gives type "unsigned long"
                    // and name "count[4]".
                    string type = typeVariable[0];
                    for (int i = 1; i < (typeVariable.Length - 1); i++)
                    {
                        type += " ";//spacebar
                        type += typeVariable[i];
                    }
                    CDataType dType = StaticFunctions.GetCDataType(type);
                    string variableName = typeVariable[typeVariable.Length - 1];
                    //check array
                    int squareBracketStart = variableName.IndexOf("[");
                    // An opening bracket without a closing one, or a closing one without an
                    // opening one, drops the field.
                    int squareBracketEnd = variableName.IndexOf("]");
                    int arrayLength1 = -1;
                    int arrayLength2 = -1;
                    if (squareBracketStart != -1)
                    {
                        if (squareBracketEnd == -1)
                        {
                            continue;
                        }
                        arrayLength1 = GetArrayLength(variableName, squareBracketStart, squareBracketEnd);
                        if ((arrayLength1 >= 1) && (variableName.Length > squareBracketEnd))
                        {
                            //check arraylength 2
                            int sq2BracketStart = variableName.IndexOf("[", squareBracketEnd + 1);
                            // A second bracket pair is looked for only behind the first ']':
                            // "grid[3][5]" gives 3 and 5, and any third pair is ignored.
                            int sq2BracketEnd = variableName.IndexOf("]", squareBracketEnd + 1);
                            if (sq2BracketStart != -1)
                            {
                                if (sq2BracketEnd == -1)
                                {
                                    continue;
                                }
                                arrayLength2 = GetArrayLength(variableName, sq2BracketStart, sq2BracketEnd);
                            }
                        }
                        // The bracket part is cut off the name only for a length of at least 1. An
                        // unresolved length such as "[N]" parses to 0, so the name keeps its
                        // brackets and the field below becomes an array with no elements.
                        if (arrayLength1 >= 1)
                        {
                            variableName = variableName.Substring(0, squareBracketStart);
                        }
                    }
                    else
                    {
                        if (squareBracketEnd != -1)
                        {
                            continue;
                        }
                    }
                    // Struct-typed fields are built only when the type name is already in
                    // _structs; otherwise the field is left out without any message.
                    if (dType == CDataType.DataType_Struct)
                    {
                        if (_structs.ContainsKey(type))
                        {
                            // Cloning gives this field its own copy, so offsets computed for it do
                            // not touch the stored definition or other fields of the same type.
                            CStruct structToClone = (_structs[type].Clone() as CStruct);
                            if (arrayLength1 == -1)
                            {
                                structToClone.Name = variableName;
                                ret.DataList.Add(structToClone);
                            }
                            else if (arrayLength2 == -1)
                            {
                                // A one-dimensional array is expanded into arrayLength1 separate
                                // clones, all carrying the array's name.
                                CArray cArray = new CArray();
                                cArray.Name = variableName;
                                cArray.CDataType = CDataType.DataType_Array;
                                for (int i = 0; i < arrayLength1; i++)
                                {
                                    CStruct subStruct = (structToClone.Clone() as CStruct);
                                    subStruct.Name = variableName;
                                    cArray.DataList.Add(subStruct);
                                }
                                ret.DataList.Add(cArray);
                            }
                            else
                            {
                                // A two-dimensional array is not expanded. It keeps one element
                                // definition plus row and column counts, for example 3 and 5 for
                                // "[3][5]".
                                CArray2 cArray2 = new CArray2();
                                cArray2.Name = variableName;
                                cArray2.CDataType = CDataType.DataType_Array;
                                cArray2.RowCount = arrayLength1;
                                cArray2.ColumnCount = arrayLength2;
                                CStruct subStruct = (structToClone.Clone() as CStruct);
                                subStruct.Name = variableName;
                                cArray2.DataDefinition = subStruct;

                                ret.DataList.Add(cArray2);
                            }
                        }
                    }
                    else
                    {
                        // Fields of basic types follow the same three shapes (single,
                        // one-dimensional, two-dimensional), using the type text and the data type
                        // from StaticFunctions.GetCDataType.
                        if (arrayLength1 == -1)
                        {
                            CData newData = new CData();
                            newData.Name = variableName;
                            newData.CDataType = dType;
                            newData.TypeName = type;
                            ret.DataList.Add(newData);
                        }
                        else if (arrayLength2 == -1)
                        {
                            CArray cArray = new CArray();
                            cArray.Name = variableName;
                            cArray.TypeName = type;
                            cArray.CDataType = CDataType.DataType_Array;
                            for (int i = 0; i < arrayLength1; i++)
                            {
                                CData subData = new CData();
                                subData.Name = variableName;
                                subData.CDataType = dType;
                                subData.TypeName = type;
                                cArray.DataList.Add(subData);
                            }
                            ret.DataList.Add(cArray);
                        }
                        else
                        {
                            CArray2 cArray2 = new CArray2();
                            cArray2.Name = variableName;
                            cArray2.TypeName = type;
                            cArray2.CDataType = CDataType.DataType_Array;
                            cArray2.RowCount = arrayLength1;
                            cArray2.ColumnCount = arrayLength2;
                            CData subData = new CData();
                            subData.Name = variableName;
                            subData.CDataType = dType;
                            subData.TypeName = type;
                            cArray2.DataDefinition = subData;
                            ret.DataList.Add(cArray2);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the number between the brackets. int.TryParse sets its out value to 0 on
        /// failure, so a non-numeric text such as "N", or an empty "[]", yields 0, not -1.
        /// </summary>
        private int GetArrayLength(string variableName, int posBeginSquareBracket, int posEndSquareBracket)
        {
            int arrayLength = -1;
            string length = variableName.Substring(posBeginSquareBracket + 1, posEndSquareBracket - posBeginSquareBracket - 1);
            int.TryParse(length, out arrayLength);
            return arrayLength;
        }
        
        private void RemoveComments(List<string> lines)
        {
            //remove line comments
            for (int line = 0; line < lines.Count; line++)
            {
                int pos = lines[line].IndexOf("//");
                if (pos != -1)
                {
                    lines[line] = lines[line].Substring(0, pos);
                }
            }
            int startLine = 0;
            int startPos = 0;
            bool notFound = false;
            do
            {
                int outlineBegin, outPosBegin;
                string strBegin = "/*";
                if (FindString(lines, strBegin, startLine, startPos, out outlineBegin, out outPosBegin))
                {
                    int outlineEnd, outPosEnd;
                    string strEnd = "*/";
                    if (FindString(lines, strEnd, outlineBegin, outPosBegin, out outlineEnd, out outPosEnd))
                    {
                        ClearTextBlock(lines, outlineBegin, outPosBegin, outlineEnd, outPosEnd + strEnd.Length);
                        startLine = outlineEnd;
                        startPos = 0;
                    }
                    else
                    {
                        notFound = true;
                    }
                }
                else
                {
                    notFound = true;
                }
            } while (notFound == false);

        }

        /// <summary>
        /// Trailing whitespace is trimmed, then each tab becomes four spaces, so later searches see
        /// only spaces. For example, "typedef\tstruct" then reads "typedef    struct" and no longer
        /// matches the single-space search in ParseStruct.
        /// </summary>
        private void RemovewhiteCharactersAndReplaceTabs(List<string> lines)
        {
            for (int line = 0; line < lines.Count; line++)
            {
                lines[line] = lines[line].TrimEnd();
            }
            for (int line = 0; line < lines.Count; line++)
            {
                lines[line] = lines[line].Replace("\t", "    ");
            }
        }

        /// <summary>
        /// Collects numeric defines, substitutes them into bracket lengths, then blanks
        /// #ifndef/#endif lines. These passes run before the struct scan because GetArrayLength
        /// accepts only numbers inside brackets.
        /// </summary>
        private void ReplaceDefines(List<string> lines)
        {
            Dictionary<string, int> defineNumDic = new Dictionary<string, int>();
            for (int line = 0; line < lines.Count; line++)
            {
                // Every #define line is blanked afterwards, whether or not its value was usable.
                if ((lines[line].IndexOf("#define ") != -1) || (lines[line].IndexOf("#define\t") != -1))
                {
                    string[] numsDefines = lines[line].Split(new char[] {' ','\t'},StringSplitOptions.RemoveEmptyEntries);
                    // Only the form "#define NAME VALUE" with exactly three words is considered.
                    // Values that are not plain numbers fail to parse and are not stored.
                    if (numsDefines.Length == 3)
                    {
                        if (numsDefines[2].EndsWith("u") || (numsDefines[2].EndsWith("U")))
                        {
                            if (numsDefines[2].Length > 1)
                            {
                                numsDefines[2] = numsDefines[2].Substring(0, numsDefines[2].Length - 1); //Remove 'u'
                            }
                        }
                        // A trailing u or U is dropped first. The value is then read as decimal
                        // or, with a 0x prefix, as hexadecimal: "#define SIZE 0x10u" stores 16. A
                        // later define of the same name replaces the earlier value.
                        int defNumber;
                        //#define SMX_BUCHSTABEN_JE_WORT 4u
                        if (int.TryParse(numsDefines[2], out defNumber) || ((numsDefines[2].StartsWith("0x",System.StringComparison.CurrentCultureIgnoreCase)) && int.TryParse(numsDefines[2].Substring(2), NumberStyles.HexNumber, CultureInfo.CurrentCulture, out defNumber)))
                        {
                            if (defineNumDic.ContainsKey(numsDefines[1]))
                            { defineNumDic[numsDefines[1]] = defNumber; }
                            else
                            {
                                defineNumDic.Add(numsDefines[1], defNumber);
                            }
                        }
                    }
                    lines[line] = "";
                }
            }
            for (int line = 0; line < lines.Count; line++)
            {
                lines[line] = ReplaceDefinesInSquareBracket(lines[line], defineNumDic);
            }

            // Only #ifndef and #endif at the very start of a line are blanked; other preprocessor
            // lines stay in the text.
            for (int line = 0; line < lines.Count; line++)
            {
                if ((lines[line].IndexOf("#ifndef") == 0) ||
                    (lines[line].IndexOf("#endif") == 0))
                {
                    lines[line] = "";
                }
            }
        }

        /// <summary>
        /// Resolves a define name inside brackets. The first pair is handled here, and any later
        /// pair through recursion on the text from the second '['. For "char t[ROWS][COLS];" with
        /// ROWS=2 and COLS=3, the recursion turns "[COLS];" into "[3];". "ROWS" is then read from
        /// the unchanged prefix, giving "char t[2][3];".
        /// </summary>
        private string ReplaceDefinesInSquareBracket(string row, Dictionary<string, int> defineNumDic)
        {
            int posOpenBracket = row.IndexOf('[');
            int posCloseBracket = row.IndexOf(']');

            if ((posOpenBracket == -1) && (posCloseBracket == -1))
            {
                return row;
            }
            if (posOpenBracket == -1)
            {//There is no open bracket, but there is a close one
                return row;
            }
            if (posCloseBracket == -1)
            {//There is open bracket, but there is no close
                return row;
            }
            if (posOpenBracket > posCloseBracket)
            {//Bad array definition
                return row;
            }

            int sq2BracketStart = row.IndexOf('[', posOpenBracket + 1);
            if (sq2BracketStart != -1)
            {
                row = row.Substring(0, sq2BracketStart) + ReplaceDefinesInSquareBracket(row.Substring(sq2BracketStart), defineNumDic);
            }

            // The text must match a define name exactly; spaces, as in "[ ROWS ]", prevent a match
            // and the text is kept.
            string arrayLengthString = row.Substring(posOpenBracket + 1, posCloseBracket - posOpenBracket - 1);
            if (string.IsNullOrEmpty(arrayLengthString) == false)
            {
                if (defineNumDic.ContainsKey(arrayLengthString))
                {//we know this define. replace it with number
                    // string.Replace changes every "[NAME]" occurrence in the row, not just this
                    // pair.
                    row = row.Replace("[" + arrayLengthString + "]", "[" + defineNumDic[arrayLengthString].ToString() + "]");
                }
            }
            return row;
        }

        /// <summary>
        /// Returns the first occurrence at or after startPos on startLine, or from column 0 on any
        /// later line. Both outs are -1 when the text is not found.
        /// </summary>
        private bool FindString(List<string> lines, string str, int startLine, int startPos, out int outLine, out int outPos)
        {
            for (int line = startLine; line < lines.Count; line++)
            {
                int pos = -1;
                if (line == startLine)
                {
                    pos = lines[line].IndexOf(str, startPos);
                }
                else
                {
                    pos = lines[line].IndexOf(str);
                }
                if (pos != -1)
                {
                    outLine = line;
                    outPos = pos;
                    return true;
                }
            }
            outLine = -1;
            outPos = -1;
            return false;
        }

        /// <summary>
        /// posEnd is exclusive. Lines strictly between begin and end become empty, the begin line
        /// keeps its text before posBegin, and the end line keeps its text from posEnd on.
        /// </summary>
        private void ClearTextBlock(List<string> lines, int lineBegin, int posBegin, int lineEnd, int posEnd)
        {
            // Within a single line the begin case applies, and text after the comment end on that
            // line is kept.
            for (int line = lineBegin; (line <= lineEnd) && (line < lines.Count); line++)
            {
                if (line == lineBegin)
                {
                    lines[line] = lines[line].Substring(0, posBegin) + ((line == lineEnd) ? lines[line].Substring(posEnd) : "");
                }
                else if (line == lineEnd)
                {
                    lines[line] = lines[line].Substring(posEnd);
                }
                else
                {
                    lines[line] = "";
                }
            }
        }

        /// <summary>
        /// Reads the file with code page 850. Any exception, or a file with no lines, returns
        /// false, leaving vStrings with whatever was read so far.
        /// </summary>
        static private bool ReadStringList(string sFileName, List<string> vStrings)
        {
            try
            {
                String sLine;
                
                using (StreamReader sr = new StreamReader(sFileName, System.Text.Encoding.GetEncoding(850)))
                {
                    sLine = sr.ReadLine();
                    while (sLine != null)
                    {
                        vStrings.Add(sLine);
                        sLine = sr.ReadLine();
                    }
                }
            }
            catch
            {
                return false;
            }
            if (vStrings.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// With saveEmptyLines false, lines that are empty after trimming are skipped. The last
        /// list entry is written without a line break, so the file has no trailing newline. Errors
        /// are reported on the console and return false.
        /// </summary>
        static private bool WriteStringList(string sFileName, List<string> vStrings, bool saveEmptyLines)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(sFileName, false, System.Text.Encoding.GetEncoding(850)))
                {
                    for (int ii = 0; ii < vStrings.Count; ++ii)
                    {
                        if ((saveEmptyLines == false) && (vStrings[ii].Trim().Length == 0))
                        {
                            //empty string not save it!
                        }
                        else
                        {
                            if (ii == (vStrings.Count - 1))
                            { sw.Write(vStrings[ii]); }
                            else
                            { sw.WriteLine(vStrings[ii]); }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Could not write " + sFileName + ": " + ex.Message);
                return false;
            }
            return true;
        }


    }
}
