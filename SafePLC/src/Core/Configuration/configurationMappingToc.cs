/*
 * Redirects the base mapping's setters into a list of recorded writes instead of touching the byte
 * buffer, and builds the output from a tree of TOC elements when CompileTocArray runs. Callers
 * first register TOC elements with AddTocElement, root first, and issue writes. CompileTocArray
 * then builds a TocHead from those elements and StructureDefinitions, replays the writes into it,
 * renders an optional text header of HeaderSize bytes, and lays out header followed by the tree's
 * data in one array. Getters and SaveToFile still work on a caller-supplied flat buffer through
 * the base class, and GetTocEntry answers only after a compile has created the head.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SafePLC.Core.Configuration.Toc;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Configuration
{
    /// <summary>
    /// SetPropertyFlag does nothing here, and GetConfigurationSize reports 0 because the output
    /// size comes from the compiled tree.
    /// </summary>
    class ConfigurationMappingToc : ConfigurationMapping
    {
        /// <summary>
        /// Structure name to its own path-to-entry map; handed as is to TocHead.AddTocElement
        /// during a compile.
        /// </summary>
        private Dictionary<string, Dictionary<string, CfgProperty2>> _structureDefinitions;
        public Dictionary<string, Dictionary<string, CfgProperty2>> StructureDefinitions
        {
            get { return _structureDefinitions; }
            set { _structureDefinitions = value; }
        }
        /// <summary>
        /// Null until CompileTocArray creates the root; each compile starts by resetting it.
        /// </summary>
        private TocHead _tocHead;
        /// <summary>
        /// Byte length of the text header placed before the TOC data; 0 means no header, and a
        /// recorded Header write then fails the compile.
        /// </summary>
        private int _headerSize;
        public int HeaderSize 
        { 
            get 
            { 
                return _headerSize; 
            } 
            set 
            { 
                _headerSize = value; 
            } 
        }

        public TocHead GetTocHead
        {
            get { return _tocHead; }
        }

        #region Fill configuration items

        /// <summary>
        /// Writes recorded in call order by the overridden setters and replayed in that order by
        /// CompileTocArray; nothing in this class clears the list, so each compile replays all
        /// writes recorded so far.
        /// </summary>
        List<WriteItem> _writeItems = new List<WriteItem>();
        /// <summary>
        /// TOC element definitions in the order added; the first one must describe the root head.
        /// </summary>
        List<TocElementItem> _tocElementItems = new List<TocElementItem>();

        public ConfigurationMappingToc(Dictionary<string, CfgProperty2> format, string saveExtension)
            :base(format, saveExtension)
        {
           
            
        }

        // Function for configuration of mapping (from upper layer)
        public TocEntry GetTocEntry(string structName, int index = 0)
        {
            // Returns null before a compile, or when no element with that struct name was
            // registered; otherwise it looks the entry up in the tree by the element's class id
            // and index.
            if (_tocHead == null)
            {
                return null;
            }
            TocElementItem tocElement = _tocElementItems.Find(t => t.StructName == structName);
            if (tocElement == null)
            {
                return null;
            }
            return _tocHead.FindEntryRecursive(tocElement.ClassId, index);
        }

        public void AddTocElement(string path, string structName, ushort classId, ushort count)
        {
            // Only records the element; all checks on it happen later in CompileTocArray.
            _tocElementItems.Add(new TocElementItem(path, structName, classId, count));
        }

        #endregion Fill configuration items

        #region CfgData overrides

        public override void SetHeaderValue(byte[] data, string configurationPath, string header, ref string error)
        {
            // The header is stored as a write; CompileTocArray renders it only when the path is
            // exactly Header, and any other path is handed to the tree as an ordinary write.
            _writeItems.Add(new WriteItem(configurationPath, header));
        }

        public override void SetPropertyValue(byte[] data, string configurationPath, object value, ref string error)
        {
            _writeItems.Add(new WriteItem(configurationPath, value));
        }

        public override void SetPropertyValue(byte[] data, string configurationPath, int value, ref string error)
        {
            _writeItems.Add(new WriteItem(configurationPath, value));
        }

        public override void SetPropertyValue(byte[] data, string configurationPath, Int16 value, ref string error)
        {
            _writeItems.Add(new WriteItem(configurationPath, value));
        }

        public override void SetPropertyValue(byte[] data, string configurationPath, byte value, ref string error)
        {
            _writeItems.Add(new WriteItem(configurationPath, value));
        }

        public override void SetPropertyFlag(byte[] data, string configurationPath, bool add, Int16 flag, ref string error)
        {
            //Toc configuration not contains flags
        }

        public override void SetPropertyBit(byte[] data, string configurationPathWithBit, bool value, ref string error)
        {
            // The path is recorded with its .bit[n] suffix as it stands, with the bool as the
            // data.
            _writeItems.Add(new WriteItem(configurationPathWithBit, value));
        }

        public override int GetInt(byte[] data, string configurationPath, ref string error)
        {
            return base.GetInt(data, configurationPath, ref error);
        }

        public override int GetShort(byte[] data, string configurationPath, ref string error)
        {
            return base.GetShort(data, configurationPath, ref error);
        }

        public override int GetUshort(byte[] data, string configurationPath, ref string error)
        {
            return base.GetUshort(data, configurationPath, ref error);
        }

        public override int GetByte(byte[] data, string configurationPath, ref string error)
        {
            return base.GetByte(data, configurationPath, ref error);
        }

        public override int GetSbyte(byte[] data, string configurationPath, ref string error)
        {
            return base.GetSbyte(data, configurationPath, ref error);
        }

        public override object GetValue(byte[] data, string configurationPath, ref string error)
        {
            return base.GetValue(data, configurationPath, ref error);
        }

        public override bool SaveToFile(string fileName, byte[] data)
        {
            return base.SaveToFile(fileName, data);
        }

        public override void Log(string text, bool configurationWrite = false)
        {
            base.Log(text, configurationWrite);
        }

        /// <summary>
        /// Reports 0 because the size comes from the compiled tree in CompileTocArray, not from the
        /// path map.
        /// </summary>
        public override int GetConfigurationSize()
        {
            return 0;
        }

        #endregion CfgData overrides

        /// <summary>
        /// Returns true with the full byte image in output, or false with output null and reasons
        /// appended to error. A failure from any TocHead call stops the compile at once.
        /// </summary>
        public bool CompileTocArray(out byte[] output, ref string error)
        {
            output = null; // If we return false - output value should be null!
            _tocHead = null;
            // First create TOC head in tree structure
            foreach (TocElementItem t in _tocElementItems)
            {
                if (_tocHead != null)
                {
                    // Once the root exists, each further element is handed to the tree together
                    // with the structure definitions; the first rejection ends the compile.
                    if (!_tocHead.AddTocElement(t.Path, t.StructName, t.ClassId, t.Count, _structureDefinitions, ref error))
                    {
                        return false;
                    }
                }
                else
                {
                    // The first element must be the root: empty path, HeadStructureType as struct
                    // name and a count of 1; any other first element fails the compile.
                    if (!string.IsNullOrEmpty(t.Path))
                    {
                        error += "CompileTocArray: Wrong order of adding toc elements, toc head is not created but child head is trying to add. Path: " + t.Path + "\r\n";
                        return false;
                    }
                    if (t.StructName != TocHead.HeadStructureType)
                    {
                        error += "CompileTocArray: Wrong order of adding toc elements. Try to add child element, but root head element is not existed yet. Type: " + t.StructName + "\r\n";
                        return false;
                    }
                    if (t.Count != 1)
                    {
                        error += "CompileTocArray: Wrong number of adding toc head elements. Allowed is 1, requested is: " + t.Count + "\r\n";
                        return false;
                    }
                    _tocHead = new TocHead(t.ClassId);
                }
            }
            // Check if root has been created!
            if (_tocHead == null)
            {
                // Reached when no TOC elements were registered at all.
                error += "CompileTocArray: TocHead was not created. Missing or empty Toc confinguration definition. \r\n";
                return false;
            }

            
            // Valid _tocHead tree has been created! So we can fill it with values from HCL
            // BUT FIRST - CREATE HEADER AT THE BEGIN OF BYTE ARRAY (data)!
            byte[] header = null;

            // A header buffer exists only when HeaderSize is nonzero.
            if (HeaderSize != 0)
            {
                header = new byte[HeaderSize];
            }

            foreach (WriteItem w in _writeItems)
            {
                if (w.ConfigurationPath == "Header")
                {
                    // Write header value!
                    if (header == null)
                    {
                        error += "CompileTocArray: Cannot write header, header is not configured. Define HeaderSize attribute of Configuration xml element. \r\n";
                        return false;
                    }
                    if (!(w.Data is string))
                    {
                        error += "CompileTocArray: Cannot write header, header is not string. \r\n";
                        return false;
                    }

                    string headerText = (string)w.Data;

                    string tagStart = "<Header>";
                    string tagEnd = "\n</Header>";

                    // Same tag layout as the base SetHeaderValue, 18 bytes of tags, but written
                    // into the separate header array at offset 0: with HeaderSize 64 at most 46
                    // characters of text fit.
                    if (tagStart.Length + tagEnd.Length > HeaderSize)
                    {
                        error += "Error on writing to Header, HeaderSize is too small.";
                        return false;
                    }

                    if (headerText.Length > HeaderSize - (tagStart.Length + tagEnd.Length))
                    {
                        // An overlong header adds a message to error, yet the compile goes on with
                        // the trimmed text and can still return true.
                        error += "Header string too big! Header size = " + (headerText.Length + tagStart.Length + tagEnd.Length) + " characters." + "\r\n" + "Triming to: " + HeaderSize + "characters.";
                        // Remove() function removes characters to specific index (not fills with empty) - So size is fixed
                        headerText = headerText.Remove(HeaderSize - (tagStart.Length + tagEnd.Length));
                    }

                    int offset = 0;
                    // First clear space for header to spaces!
                    for (int i = offset + HeaderSize - 1; i >= offset; i--)
                    {
                        // Re-clearing the whole array means a later Header write fully replaces an
                        // earlier one.
                        header[i] = 0x20;
                    }

                    //First tag - strat
                    System.Text.Encoding.ASCII.GetBytes(tagStart, 0, tagStart.Length, header, offset);
                    System.Text.Encoding.ASCII.GetBytes(headerText, 0, headerText.Length, header, offset + tagStart.Length);
                    // Second tag - end
                    System.Text.Encoding.ASCII.GetBytes(tagEnd, 0, tagEnd.Length, header, offset + HeaderSize - tagEnd.Length);
                    continue;
                }

                // Every other recorded write goes to the tree by its path; a failure ends the
                // compile with output still null.
                if (!_tocHead.WriteData(w.ConfigurationPath, w.Data, ref error))
                {
                    return false;
                }
            }

            // After setting header and values - Create final array - with header at the begining and toc elements all in there...

            int len = HeaderSize + _tocHead.GetSize(); // "+ Header.Length" part is due to header at the beginning of configuration in current typical cfg layout
            // Example: HeaderSize 128 and a tree size of 300 give a 428-byte array, with TOC data
            // starting at byte 128.
            output = new byte[len];
            
            // Copy Header at the begining
            if (header != null)
            {
                for (int i = 0; i < header.Length; i++)
                {
                    output[i] = header[i];
                }
            }

            // FillData gets HeaderSize as its start position so the tree's data lands after the
            // header; on failure output is set back to null as well.
            if (!_tocHead.FillData(HeaderSize, output, ref error))//"+ Header.Lentgth" is due to header at the beginning of configuration in current typical cfg layout
            {
                error += "Toc configuration - unknown error.";
                output = null;
                return false;
            }
            return true;
        }
    }
}
