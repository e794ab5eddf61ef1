/*
 * Reads a text file of [section] headings and key/value lines into Section objects held in a hash
 * table, then serves them through a cursor. A caller sets Section, then Key, and reads Value.
 * Lines are trimmed, blank and '#' lines are skipped, and each faulty line becomes a warning. The
 * scan is stopped by a faulty line only when BreakOnScanError is set, and that field is still
 * false during the scan that runs inside the constructor. The Sections, Keys and Values arrays are
 * built on first use and cached. The Keys and Values caches are dropped when the section changes.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.clineHelper
{
    /// <summary>
    /// manages a profile
    /// </summary>
    public class Profile
    {
        /// <summary>
        /// The current section, null until Section is first set; Key, TrySetKey, Keys and Values
        /// all read it.
        /// </summary>
        private Section section;
        /// <summary>
        /// Maps section name to Section; Hashtable.Add throws on a repeated name, which the scan
        /// reports as a line warning.
        /// </summary>
        private Hashtable sections;
        /// <summary>
        /// set break or not on scan errors 
        /// </summary>
        public bool BreakOnScanError;

        /// <summary>
        /// Lazy caches. The keys and values are cleared on a section change, while the section list
        /// is cleared only by a new scan.
        /// </summary>
        private string[] sectionslist;
        private string[] keys;
        private string[] values;

        /// <summary>
        /// load a file
        /// </summary>
        public string FileName
        {
            get { return file; }
            // Setting a file name rescans it and discards all sections and caches.
            set { scan(value); }
        }

        private string file = "";
        private char seperator = ':';
        /// <summary>
        /// The current key and its value. Neither a scan nor a section change clears them, so Value
        /// keeps the last looked-up value until a new key is set.
        /// </summary>
        private string key = "";
        private string val = "";

        #region construction

        /// <summary>
        /// c'tor
        /// </summary>
        /// <param name="filename">load this file</param>
        /// <param name="SeperatorChar">delimiting character for Key=Value</param>
        public Profile(string filename, char SeperatorChar)
        {
            seperator = SeperatorChar;
            scan(filename);
        }

        private void scan(string filename)
        {
            sections = new Hashtable();
            section = null;
            sectionslist = null;
            keys = null;
            values = null;
            file = filename;
            // A missing or unreadable file throws here, before the try. That error is neither
            // wrapped nor turned into a warning.
            TextReader reader = new StreamReader(filename, Encoding.UTF8);
            string line = "";
            int linecount = 0;

            try
            {
                Section currentSection = null;
                // loop over the lines of the file
                for (; ; )
                {
                    try
                    {
                        line = reader.ReadLine();
                        if(line == null)
                        {
                            // Returning from inside the try still runs the finally block, so the
                            // reader is closed.
                            return; //Hit the end
                        }
                    }
                    catch
                    {
                        return; //Not important enough to report.
                    }

                    try
                    {
                        linecount++;
                        // Only spaces and tabs are trimmed, both here and for keys and values.
                        line = line.TrimStart(new char[] { ' ', '\t' });
                        line = line.TrimEnd(new char[] { ' ', '\t' });
                        if (line.Length == 0)
                        {
                            continue;
                        }

                        // A comment must start the line after trimming; a '#' later in a line
                        // stays part of the key or value.
                        if (line[0] == '#')
                        {
                            continue;
                        }

                        if (line[0] == '[')
                        {
                            line = line.Substring(1);
                            // The name is the text after '[' up to the first ']'. For example,
                            // "[ParaMenu] x" gives "ParaMenu", and a header without ']' takes the
                            // whole rest of the line.
                            currentSection = new Section(line.Split(new char[] { ']' }, 2)[0]);
                            sections.Add(currentSection.Name, currentSection);
                        }
                        else if (line.Contains(seperator))
                        {
                            // The line splits at the first separator only. With ':', the line
                            // "P001: a:b" gives key "P001" and value "a:b".
                            string[] parts = line.Split(new char[] { seperator }, 2);
                            string keyString = parts[0];
                            keyString = keyString.TrimStart(new char[] { ' ', '\t' });
                            keyString = keyString.TrimEnd(new char[] { ' ', '\t' });
                            string valueString = parts[1];
                            valueString = valueString.TrimStart(new char[] { ' ', '\t' });
                            valueString = valueString.TrimEnd(new char[] { ' ', '\t' });
                            // A key line before any header hits a null section here, and a
                            // repeated key makes Add throw; both are handled like a syntax error.
                            currentSection.Entries.Add(keyString, valueString);
                        }
                        else
                        {
                            // Reached by any non-empty, non-comment, non-header line that has no
                            // separator.
                            throw new Exception("Syntax error");
                        }
                    }
                    catch (Exception x)
                    {
                        // Each bad line becomes a warning naming the file and the line number, and
                        // scanning goes on with the next line.
                        BService.Instance.MessageCollection.AddWarning(
                            x.Message, FileName, string.Format("line {0}", linecount));
                        if (BreakOnScanError)
                        {
                            // The rethrow reaches the outer catch, which wraps it with the line
                            // number and file name.
                            throw;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                // The original exception is kept as the inner exception.
                Exception y = new Exception(
                    string.Format("Error while scanning line {0} of Profile \"{1}\"{3}\n{2}",
                    linecount, FileName, x.Message, seperator), x);
                if (BreakOnScanError == false)
                {
                    BService.Instance.MessageCollection.AddWarning(y);
                }
                else
                {
                    throw y;
                }
            }
            finally
            {
                // The reader is closed on every way out of the loop: end of file, read failure or
                // thrown error.
                reader.Close();
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// current section
        /// </summary>
        public string Section
        {
            get
            {
                if (section == null)
                {
                    return "";
                }
                return section.Name;
            }
            set
            {
                // Setting the same section again returns early and keeps the cached Keys and
                // Values.
                if (this.Section == value)
                {
                    return; // same section
                }
                // An unknown name throws and leaves the current section and its caches unchanged.
                if (sections.Contains(value))
                {
                    keys = null;
                    values = null;
                    section = sections[value] as Section;
                }
                else
                {
                    throw new Exception(string.Format("No section \"{0}\" existing in Profile \"{1}\"", 
                                                      value, FileName));
                }
            }
        }

        /// <summary>
        /// tries to set the key
        /// </summary>
        /// <param name="key">key to set</param>
        /// <returns>false, if not possible</returns>
        public bool TrySetKey(string key)
        {
            // A non-throwing form of the Key setter; when the key is missing, the current key and
            // value stay as they were.
            if (section.Entries.Contains(key))
            {
                val = section.Entries[key] as string;
                this.key = key;
                return true;
            }
            return false;
        }

        /// <summary>
        ///  key and value
        ///  if you set the key you'll get the value
        /// </summary>
        public string Key 
        {
            get
            {
                return key;
            }
            set
            { 
                // Looking up the key also loads its value, so Value matches the key right after
                // this set. An unknown key throws and keeps the previous key and value.
                if (section.Entries.Contains(value))
                {
                    val = section.Entries[value] as string;
                    key = value;
                }
                else
                {
                    throw new Exception(string.Format("No key \"{0}\" existing in section \"{1}\" of Profile \"{2}\"", 
                                                      value, this.Section, FileName));
                }
            }
        }

        /// <summary>
        /// sections
        /// </summary>
        public string[] Sections
        {
            get
            {
                if (sectionslist == null)
                {
                    sectionslist = new string[sections.Count];
                    // The list follows Hashtable enumeration order, not the order of the sections
                    // in the file.
                    DictionaryEntry[] list = new DictionaryEntry[sections.Count];
                    sections.CopyTo(list, 0);
                    for (int e = 0; e < list.Length; e++)
                    {
                        sectionslist[e] = list[e].Key as string;
                    }
                }
                return sectionslist;
            }
        }
        
        /// <summary>
        /// keys of current section
        /// </summary>
        public string[] Keys
        {
            get
            {
                if (keys == null)
                {
                    // The key order comes from the Hashtable and not from the file, so callers
                    // walking by index see that order.
                    keys = new string[section.Entries.Keys.Count];
                    section.Entries.Keys.CopyTo(keys, 0);
                }
                return keys;
            }
        }

        /// <summary>
        /// values of current section
        /// </summary>
        public string[] Values
        {
            get
            {
                if (values == null)
                {
                    values = new string[section.Entries.Values.Count];
                    // Hashtable gives Values in the same order as Keys, so values[i] belongs to
                    // keys[i].
                    section.Entries.Values.CopyTo(values, 0);
                }
                return values;
            }
        }

        /// <summary>
        /// current value of current key
        /// </summary>
        public string Value
        {
            get
            {
                // Holds the value of the last key set, which may come from an earlier section.
                return val;
            }
        }

        #endregion

    }

    /// <summary>
    /// a section of a profile
    /// </summary>
    class Section
    {
        private string name = "";
        /// <summary>
        /// Entries hands out this live table, and the scan adds its key/value pairs to it directly.
        /// </summary>
        private Hashtable tab = new Hashtable();

        /// <summary>
        /// c'tor
        /// </summary>
        /// <param name="name">name of the section</param>
        public Section(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// name of the section
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// keys and values
        /// </summary>
        public Hashtable Entries
        {
            get { return tab; }
        }
    }


}
