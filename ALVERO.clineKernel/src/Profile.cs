using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.cline
{
	/// <summary>
	/// Summary description for Profile.
	/// </summary>
	public class Profile
	{
		/// <summary>
		/// Reads the profile file.
		/// </summary>
		/// <param name="SeperatorChar">The seperator of a key-value pair within a section ('=' for Windows Ini Files) </param>
		public Profile(string filename, char SeperatorChar)
		{
			seperator = SeperatorChar;
			scan(filename);
		}

        private void scan(string filename)
		{
			sections = new Hashtable();
			section = null; sectionslist = null; keys = null; values = null; key = ""; val = "";
			// The file name is set before reading so that warnings can name the file.
			file = filename;
			TextReader sr = new StreamReader(filename,Encoding.UTF8);
			string line="";
			int count = 0;
			try
			{
				Section cs = null;
				while(true)
				{
					try
					{
						line = sr.ReadLine();
						if(line==null) break;
					}
					catch
					{
						// A read failure ends the scan without any warning.
						break;
					}
					
					// include a parsing to ensure no error by syntax while reading the profile
					try
					{
						count++;
						line = line.TrimStart(' ','\t');
						line = line.TrimEnd(' ','\t');
						if(line.Length==0) continue;
						if(line[0]=='#') continue;
						if(line[0]=='[')
						{
							line = line.Substring(1);
							// The section name is the text up to the first ']', and a missing ']'
							// takes the whole rest of the line. A duplicate name makes Add throw,
							// so the line is reported and the entries under it go into a section
							// that is never stored.
							cs = new Section(line.Split(']')[0]);
							sections.Add(cs.Name,cs);
							continue;
						}
						if(line.Contains(seperator))
						{
							// Only the first separator splits the line, so a value may contain the
							// separator itself.
							string[] res = line.Split(new Char[]{seperator},2);
							string key = res[0];
							key = key.TrimStart(' ','\t');
							key = key.TrimEnd(' ','\t');
							string val = res[1];
							val = val.TrimStart(' ','\t');
							val = val.TrimEnd(' ','\t');
							// An entry before any section header fails on the null section and is
							// reported as a warning for that line. A duplicate key throws too, and
							// the first value is kept.
							cs.Entries.Add(key,val);
							continue;
						}
						else
						{
							throw new Exception("Syntax error");
						}
					}
					catch(Exception exc)
					{
						BService.Instance.MessageCollection.AddWarning(exc.Message, this.FileName, "line " + count);
						// The rethrow ends the scan, and the outer catch wraps the error with the
						// line number.
						if(BreakOnScanError) throw;
					}
					
				}
			}
			catch(Exception exc)
			{
				Exception exc1 = new Exception(String.Format(@"Error while scanning line {0} of Profile ""{1}""{3}
{2}",count,FileName,exc.Message, seperator),exc);
				if(!BreakOnScanError)
					BService.Instance.MessageCollection.AddWarning(exc1);
				else
					throw exc1;
			}
			finally
			{
				sr.Close();
			}
		}

        /// <summary>
        /// Select a section of the ini file. if the assigned section exists, each 
        /// access to function Key[] will fetch a value out of this section.
        /// </summary>
        public string Section
		{
			get 
			{ 
				if(section==null) return "";
				return section.Name; 
			}
			set 
			{
				// Choosing a different section clears the cached key and value lists. Choosing the
				// current one keeps them.
				if(this.Section==value) return;
				if(sections.Contains(value))
				{
					keys = null;
					values = null;
					section = sections[value] as Section; 
				}
				else
					throw new Exception(String.Format(@"No section ""{0}"" existing in Profile ""{1}""",value,FileName));
			}
		}

        /// <summary>
        /// Selects a key of the list of all keys of the selected section
        /// Automatically fetch value into property Value.
        /// </summary>
        public string Key 
		{
			get { return key;}
			set
			{
				// A section must be selected first, or this dereferences null.
				if(section.Entries.Contains(value))
				{
					val = (string) section.Entries[value];
					key = value;
				}
				else
				{
					throw new Exception(String.Format(@"No key ""{0}"" existing in section ""{1}"" of Profile ""{2}""",value, this.Section,FileName));
				}
			}
		}

		public string[] Sections
		{
			get
			{
				if(sectionslist == null)
				{
					// read the most recent list
					sectionslist = new string[sections.Count];
					DictionaryEntry[] list = new DictionaryEntry[sections.Count];
					sections.CopyTo(list,0);
					for(int i=0;i<list.Length;i++)
						sectionslist[i] = list[i].Key as string;
				}
				return sectionslist;
			}
		}


		/// <summary>
		/// Get the list of keys of the selected section
		/// </summary>
		public string[] Keys
		{
			get
			{
				if(keys == null)
				{
					// read the most recent list
					keys = new string[section.Entries.Keys.Count];
					section.Entries.Keys.CopyTo(keys,0);
				}
				return keys;
			}
		}

		/// <summary>
		/// Get the list of values of the selected section
		/// </summary>
		public string[] Values
		{
			get
			{
				if(values == null)
				{
					// read the most recent list
					values = new string[section.Entries.Values.Count];
					section.Entries.Values.CopyTo(values,0);
				}
				return values;
			}
		}

        /// <summary>
        /// Returns the value of a particular key of the selected section 
        /// see Key
        /// </summary>
        public string Value { get { return val; } }

        private string file="";
		public string FileName { get 
								 {
									 return file; 
								 } 
								 set
								 {
									 scan(value);
								 }
		}
		Section section= null;
		string[] sectionslist = null;
		// section list Hashtable { string name, Section sct }
		Hashtable sections;

		public bool BreakOnScanError = false;

		// seperator of key value pairs (e.g. '=' for .ini files) 
		char seperator=':'; 
		string[] keys = null;
		string[] values = null;
		string key="";
		string val="";
	}


	/// <summary>
	/// Holds one named section whose entries map key strings to value strings.
	/// </summary>
	internal class Section
	{
		// key value pair of key strings and value strings
		public Section(string name)
		{
			this.name = name;
		}
		public string Name { get { return name; } }
		public Hashtable Entries { get { return tab; } }

		string name="";
		Hashtable tab = new Hashtable();
	}
}
