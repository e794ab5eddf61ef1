/*
 * Drives a regression test of SafePLC layout files listed in an XML test project and shows a Pass
 * or Fail per file in the grid. Create Template compiles each layout into a per-file folder beside
 * the project, and that folder becomes the reference. Compile/Compare compiles each layout again
 * into a folder named after the run time, then Compare checks each listed output against the
 * reference, either byte for byte or, for TOC outputs, by parsing and walking both tables of
 * contents. Results are appended to a Result.txt in the run folder and kept per grid row in
 * TestResults for double-click display. The App instance must be Init-ed before any Open or
 * Compile call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.IO;
using SafePLC;
using SafePLC.Core.Commands;
using TocExtractor;

namespace SafePLC2_Tester
{
    public partial class MainForm : Form
    {
        #region global instance
        /// <summary>
        /// Holds the loaded test project; Compare reads it again for the Binary and TOC output
        /// lists, so it must stay in step with the grid rows.
        /// </summary>
        public XmlDocument Project = new XmlDocument();
        /// <summary>
        /// One shared host for the SafePLC API, passed to SafePlcApi.Current.Initialize by Init and
        /// reused for every open and compile.
        /// </summary>
        private static App app = new App();
        /// <summary>
        /// Reference XML for the file under TOC comparison; Compare loads it from the template
        /// folder just before TOCCompare, which builds its class-id map from it, so that order must
        /// be kept.
        /// </summary>
        static XmlDocument LorbeRex_pmt_xml_org = new XmlDocument();
        /// <summary>
        /// Comparison messages keyed by grid row index; Compare resets an entry to empty at the
        /// start of each run, and a double-click on the row shows it.
        /// </summary>
        public Dictionary<int, string> TestResults = new Dictionary<int, string>();
        #endregion

        #region Constructor
        /// <summary>
        /// Restores the last project path from user settings; MainForm_Load then loads it if the
        /// file still exists.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            SampletextBox.Text = Properties.Settings.Default.SamplePath;
        }
        #endregion
        #region UI function
        /// <summary>
        /// Lets the user pick a project XML. The project is reloaded whenever the text box points
        /// to an existing file, so cancelling the dialog reloads the current project.
        /// </summary>
        private void SafePLCbutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog opf = new OpenFileDialog();
            opf.DefaultExt = "*.xml";
            opf.Filter = "test Project|*.xml";
            DialogResult result = opf.ShowDialog();
            if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(opf.FileName))
            {
                if (File.Exists(opf.FileName)) SampletextBox.Text = opf.FileName;
                else MessageBox.Show("Invalid File");
            }

            if (File.Exists(SampletextBox.Text)) loadProject();

        }

        /// <summary>
        /// Saves the project path so the next start can reopen the same project.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.SamplePath = SampletextBox.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the grid from the project: the root must be TestProject, and each child named
        /// PATH (any case) with a File element adds one row. Only the file name is kept, so every
        /// layout is looked up in the project file's own directory.
        /// </summary>
        private void loadProject()
        {
            //check if path is exist
            if (!File.Exists(SampletextBox.Text))
            {
                MessageBox.Show("Project File not found!");
                return;
            }
            Project = new XmlDocument();
            Project.Load(SampletextBox.Text);

            // Project has already been replaced at this point, so a rejected file still becomes
            // the current Project even though the grid keeps its old rows.
            if (Project["TestProject"] == null)
            {
                MessageBox.Show("Invalid Project File!");
                return;
            }
            FilesdataGridView.Rows.Clear();

            foreach (XmlNode node in Project["TestProject"].ChildNodes)
            {
                if (node.Name.ToUpper() == "PATH")
                {
                    if (node["File"] != null)
                    {
                        object[] objects = { Path.GetFileName(node["File"].InnerText) };
                        FilesdataGridView.Rows.Add(objects);
                    }
                }
            }

        }

        #endregion

        #region event function

        /// <summary>
        /// Loads the saved project on start-up so the grid is filled without user action.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (File.Exists(SampletextBox.Text)) loadProject();
        }

        /// <summary>
        /// Returning null means this handler never supplies an assembly.
        /// </summary>
        Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return null;
        }

        /// <summary>
        /// Terminate is called before the exit.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            app.Terminate();
            Application.Exit();
        }

        /// <summary>
        /// Compiles every listed layout into a fresh run folder and compares the outputs against
        /// the templates, writing Pass or Fail into the second column.
        /// </summary>
        private void Initbutton_Click(object sender, EventArgs e)
        {
            Initbutton.Enabled = false;
            foreach (DataGridViewRow r in FilesdataGridView.Rows)
            {
                r.Selected = false;
            }
            // DoEvents lets the cleared selection and disabled button repaint before the long,
            // blocking SafePLC initialisation.
            Application.DoEvents();
            app.Init();
            // One time stamp per run, with slashes and colons replaced so it can be a folder name;
            // all rows of the run share it, and Compare rebuilds the same paths from it.
            string Datestr = DateTime.Now.ToString().Replace("/", "-").Replace(":", "-");
            foreach (DataGridViewRow r in FilesdataGridView.Rows)
            {
                r.Selected = true;
                Application.DoEvents();
                string Testdir = Path.GetDirectoryName(SampletextBox.Text);
                // For a project at D:\T\p.xml and a row a.lay, this gives file D:\T\a.lay, part a
                // and file2 D:\T\<run>\a\a.lay.
                string file = Testdir + "\\" + r.Cells[0].Value;
                string part = Path.GetFileNameWithoutExtension(file);
                string file2 = Testdir + "\\" + Datestr + "\\" + part + "\\" + Path.GetFileName(file);
                if (!File.Exists(file))
                {
                    MessageBox.Show("Invalid SafePLC layout file!");
                    continue;
                }
                Directory.CreateDirectory(Testdir + "\\" + Datestr + "\\" + part);
                // Copies the layout into the run folder and opens the copy, because Compare looks
                // for the compile outputs in that same folder.
                File.Copy(file, file2, true);

                string Info = "docLibVersion:" + SafePlcApi.Current.docLibVersion + Environment.NewLine + "LibraryVersion:" + SafePlcApi.Current.LibraryVersion + Environment.NewLine;
                File.WriteAllText(Testdir + "\\" + Datestr + "\\" + part + "\\info.txt", Info);

                app.Open(file2);
                app.Compile();
                Application.DoEvents();
                // Row index keys the message stored in TestResults for this row.
                if (Compare(file, Datestr, r.Index)) r.Cells[1].Value = "Pass";
                else r.Cells[1].Value = "Fail";
                r.Selected = false;
            }
            Initbutton.Enabled = true;
        }
        /// <summary>
        /// Reads both streams in 2048-byte chunks and returns false at the first chunk whose length
        /// or contents differ, and true once both reads return zero together. Two 5000-byte files
        /// are read as 2048, 2048 and 904 bytes, then 0, giving true if every chunk matched.
        /// </summary>
        private static bool FileStreamEquals(Stream stream1, Stream stream2)
        {
            const int bufferSize = 2048;
            var buffer1 = new byte[bufferSize]; //buffer size
            var buffer2 = new byte[bufferSize];
            while (true)
            {
                int count1 = stream1.Read(buffer1, 0, bufferSize);
                int count2 = stream2.Read(buffer2, 0, bufferSize);

                if (count1 != count2)
                    return false;

                if (count1 == 0)
                    return true;
                if (!buffer1.Take(count1).SequenceEqual(buffer2.Take(count2)))
                    return false;
            }
        }

        /// <summary>
        /// Walks two parsed TOC trees entry by entry up to the shorter entry count, recursing into
        /// nested headers when both entries have the same header count. Structure values are
        /// compared pairwise up to the shorter DataList. One message is added per entry if any
        /// value differs; ClassId 255 gives "Classid 0xFF not match!". An empty list means no
        /// difference was found at this level or below.
        /// </summary>
        static List<string> TOCHeadCompare(TocHead TOC1, TocHead TOC2)
        {
            List<string> result = new List<string>();
            for (int i = 0; i < TOC1.Get_entries.Count && i < TOC2.Get_entries.Count; i++)
            {
                if (TOC1.Get_entries[i].Get_headers.Count != TOC2.Get_entries[i].Get_headers.Count)
                    result.Add("Different Header count! at " + TOC1.Get_entries[i].ClassId);
                else
                    for (int j = 0; j < TOC1.Get_entries[i].Get_headers.Count; ++j)
                    {
                        result.AddRange(TOCHeadCompare(TOC1.Get_entries[i].Get_headers[j], TOC2.Get_entries[i].Get_headers[j]));
                    }

                if (TOC1.Get_entries[i].Get_cstruct.Count != TOC2.Get_entries[i].Get_cstruct.Count)
                    result.Add("Different Struct count! at " + TOC1.Get_entries[i].ClassId);
                else
                {
                    bool match = true;
                    for (int j = 0; j < TOC1.Get_entries[i].Get_cstruct.Count; ++j)
                    {
                        // A length mismatch is reported but the loop goes on and compares the
                        // shared prefix of the two lists.
                        if (TOC1.Get_entries[i].Get_cstruct[j].DataList.Count != TOC2.Get_entries[i].Get_cstruct[j].DataList.Count)
                            result.Add("Different Struct count! at " + ((CData)TOC1.Get_entries[i].Get_cstruct[j]).Name);

                        for (int k = 0; k < TOC1.Get_entries[i].Get_cstruct[j].DataList.Count && k < TOC2.Get_entries[i].Get_cstruct[j].DataList.Count; ++k)
                        {
                            if (TOC1.Get_entries[i].Get_cstruct[j].DataList[k].Value != TOC2.Get_entries[i].Get_cstruct[j].DataList[k].Value)
                                match = false;
                        }
                    }

                    if (!match)
                        result.Add("Classid " +
                        string.Format("0x{0:X}", TOC1.Get_entries[i].ClassId)
                        + " not match!");
                }
            }

            return result;

        }
        /// <summary>
        /// Parses both streams as TOC trees from offset 0 and compares them. pass ends false if the
        /// top-level entry counts differ or any message was produced. When nothing differs, the
        /// list holds the single line "TOC Identical", so callers never get an empty list.
        /// </summary>
        static List<string> TOCCompare(Stream stream1, Stream stream2, out bool pass)
        {
            pass = true;

            List<string> error_list = new List<string>();

            BinaryReader br1 = new BinaryReader(stream1);
            BinaryReader br2 = new BinaryReader(stream2);

            // The class-id map is rebuilt from LorbeRex_pmt_xml_org on every call, so Compare must
            // load the matching reference XML first.
            TocExtractor.ClassIdToClassName.InitializeClassIdToClassNameMap(LorbeRex_pmt_xml_org.DocumentElement);
            TocExtractor.ClassIdToClassName.InitializecHeaderParser();

            TocHead TOCorg = new TocHead();
            TocHead TOCtest = new TocHead();

            TOCorg.ReadRecurently(br1, 0);

            TOCtest.ReadRecurently(br2, 0);

            if (TOCorg.Get_entries.Count != TOCtest.Get_entries.Count)
            {
                error_list.Add("Different entry count!");
                pass = false;
            }
            error_list.AddRange(TOCHeadCompare(TOCorg, TOCtest));

            if (error_list.Count == 0)
                error_list.Add("TOC Identical");
            else
                pass = false;

            return error_list;

        }
        /// <summary>
        /// Returns true only if every Binary and TOC output listed for this file under any project
        /// child with a matching File name (compared ignoring case) exists in both the run folder
        /// and the template folder and matches. Messages go to Result.txt in the run folder and,
        /// for binary checks and missing files, to TestResults[index].
        /// </summary>
        private bool Compare(string file, string Datestr, int index)//File : Original SafePLC layout file
        {
            string Line = "";
            bool result = true;
            string part = Path.GetFileNameWithoutExtension(file);
            string Testdir = Path.GetDirectoryName(SampletextBox.Text);
            // Same run-folder path that the caller copied the layout to, rebuilt from the shared
            // Datestr.
            string file2 = Testdir + "\\" + Datestr + "\\" + part + "\\" + Path.GetFileName(file);//complie result
            string CompilDir = Testdir + "\\" + Datestr + "\\" + part + "\\";
            // Reference copy written by Create Template into a folder named after the file; file4
            // is that folder, where the reference outputs are.
            string file3 = Testdir + "\\" + part + "\\" + Path.GetFileName(file);//source template
            string file4 = Testdir + "\\" + part + "\\";

            // Clears any message from an earlier run of this row before new lines are appended.
            if (TestResults.ContainsKey(index))
                TestResults[index] = "";
            else
                TestResults.Add(index, "");

            if (Project["TestProject"] == null)
            {
                Line = "Invalid Project File!";
                MessageBox.Show(Line);
                return false;
            }

            if (!File.Exists(file2))
            {
                Line = "Compile result is not created to compare!";
                TestResults[index] = Line;
                File.AppendAllText(Testdir + "\\" + Datestr + "\\" + part + "\\Result.txt", Line);
                return false;
            }
            if (!File.Exists(file3))
            {
                Line = "Source Template is not created to compare!";
                TestResults[index] = Line;
                File.AppendAllText(Testdir + "\\" + Datestr + "\\" + part + "\\Result.txt", Line);
                return false;
            }

            foreach (XmlNode node in Project["TestProject"].ChildNodes)
            {
                if (node["File"] != null)
                {
                    if (Path.GetFileName(node["File"].InnerText).ToUpper() == Path.GetFileName(file).ToUpper())
                    {
                        if (node["Binary"] != null)
                        {
                            foreach (XmlNode subnode in node["Binary"].ChildNodes)
                            {
                                if (File.Exists(CompilDir + subnode.InnerText) && File.Exists(file4 + subnode.InnerText))
                                {
                                    using (FileStream stream1 = new FileStream(CompilDir + subnode.InnerText, FileMode.Open))
                                    using (FileStream stream2 = new FileStream(file4 + subnode.InnerText, FileMode.Open))
                                    {
                                        if (FileStreamEquals(stream1, stream2))
                                            Line = "Identical : " + subnode.InnerText;
                                        else
                                        {
                                            Line = "Different : " + subnode.InnerText;
                                            result = false;
                                        }

                                    }

                                }
                                else
                                {
                                    result = false;
                                    // When both files are missing, the second check runs last, so
                                    // only the template path is reported.
                                    if (!File.Exists(CompilDir + subnode.InnerText))
                                        Line = "Not Found : " + CompilDir + subnode.InnerText;
                                    if (!File.Exists(file4 + subnode.InnerText))
                                        Line = "Not Found : " + file4 + subnode.InnerText;
                                }

                                TestResults[index] += Environment.NewLine + Line;
                                File.AppendAllText(CompilDir + "Result.txt", Line + Environment.NewLine);
                            }

                        }
                        if (node["TOC"] != null)
                        {
                            foreach (XmlNode subnode in node["TOC"].ChildNodes)
                            {
                                if (File.Exists(CompilDir + subnode.InnerText) && File.Exists(file4 + subnode.InnerText))
                                {
                                    // The reference XML is expected in the template folder as the
                                    // layout name plus .xml, e.g. a.xml for a.lay.
                                    LorbeRex_pmt_xml_org.Load(file4 + part + ".xml");
                                    List<string> result2 = new List<string>();
                                    byte[] buffer1 = File.ReadAllBytes(CompilDir + subnode.InnerText);
                                    byte[] buffer2 = File.ReadAllBytes(file4 + subnode.InnerText);

                                    // Shifts each buffer left by 500 bytes before parsing from
                                    // offset 0, so the first 500 bytes are left out of the
                                    // comparison. The last 500 bytes keep their old values: a
                                    // 1200-byte file becomes bytes 500 to 1199 followed by its
                                    // original bytes 700 to 1199. Files shorter than 500 bytes
                                    // make Array.Copy throw.
                                    Array.Copy(buffer1, 500, buffer1, 0, buffer1.Length - 500);
                                    Array.Copy(buffer2, 500, buffer2, 0, buffer2.Length - 500);

                                    using (MemoryStream stream1 = new MemoryStream(buffer1))
                                    using (MemoryStream stream2 = new MemoryStream(buffer2))
                                    {
                                        bool pass = true;
                                        result2 = TOCCompare(stream1, stream2, out pass);
                                        if (!pass)
                                            result = false;
                                    }

                                    // TOC messages go only to Result.txt; TestResults receives
                                    // just the Not Found lines from the branch below.
                                    foreach (var res in result2)
                                    {
                                        File.AppendAllText(CompilDir + "Result.txt", res + Environment.NewLine);
                                    }

                                }
                                else
                                {
                                    result = false;
                                    if (!File.Exists(CompilDir + subnode.InnerText))
                                        Line = "Not Found : " + CompilDir + subnode.InnerText;
                                    if (!File.Exists(file4 + subnode.InnerText))
                                        Line = "Not Found : " + file4 + subnode.InnerText;
                                    TestResults[index] += Environment.NewLine + Line;
                                    File.AppendAllText(CompilDir + "Result.txt", Line + Environment.NewLine);
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds templates: after the password dialog, every listed layout is copied into a folder
        /// named after it next to the project, then opened and compiled there. Those folders are
        /// what Compare reads as the reference.
        /// </summary>
        private void CTbutton_Click(object sender, EventArgs e)
        {
            var passform = new PassForm();
            passform.ShowDialog(this);
            // Only a Cancel result, or OK with text other than the expected string, stops here;
            // any other dialog result continues.
            if (passform.DialogResult == DialogResult.Cancel)
                return;
            if (passform.DialogResult == DialogResult.OK && passform.PasstextBox.Text != "<password>")
            {
                MessageBox.Show("Invalid Password!");
                return;
            }


            CTbutton.Enabled = false;
            foreach (DataGridViewRow r in FilesdataGridView.Rows)
            {
                r.Selected = false;
            }
            Application.DoEvents();
            // SafePlcApi is initialised again for each run through app.Init, before any Open or
            // Compile.
            app.Init();
            foreach (DataGridViewRow r in FilesdataGridView.Rows)
            {
                r.Selected = true;
                Application.DoEvents();
                string Testdir = Path.GetDirectoryName(SampletextBox.Text);
                string file = Testdir + "\\" + r.Cells[0].Value;
                string part = Path.GetFileNameWithoutExtension(file);
                string file2 = Testdir + "\\" + part + "\\" + Path.GetFileName(file);
                if (!File.Exists(file))
                {
                    MessageBox.Show("Invalid SafePLC layout file!");
                    continue;
                }
                Directory.CreateDirectory(Testdir + "\\" + part);
                // Overwrites any earlier template copy, so re-running replaces the reference for
                // every listed file.
                File.Copy(file, file2, true);

                string Info = "docLibVersion:" + SafePlcApi.Current.docLibVersion + Environment.NewLine + "LibraryVersion:" + SafePlcApi.Current.LibraryVersion + Environment.NewLine;
                File.WriteAllText(Testdir + "\\" + part + "\\info.txt", Info);

                app.Open(file2);
                app.Compile();
                r.Selected = false;
                Application.DoEvents();
            }
            CTbutton.Enabled = true;
            MessageBox.Show("Create Template Done!");
        }

        /// <summary>
        /// Same as Create Template, but only for the rows selected when the context menu was used.
        /// </summary>
        private void CreateTemplatetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            var passform = new PassForm();
            passform.ShowDialog(this);
            if (passform.DialogResult == DialogResult.Cancel)
                return;
            if (passform.DialogResult == DialogResult.OK && passform.PasstextBox.Text != "<password>")
            {
                MessageBox.Show("Invalid Password!");
                return;
            }
            // This handler disables and re-enables CTbutton, not a menu item.
            CTbutton.Enabled = false;
            app.Init();
            // SelectedRows is taken as it is now; the rows are deselected one by one as they
            // finish.
            foreach (DataGridViewRow r in FilesdataGridView.SelectedRows)
            {
                Application.DoEvents();
                string Testdir = Path.GetDirectoryName(SampletextBox.Text);
                string file = Testdir + "\\" + r.Cells[0].Value;
                string part = Path.GetFileNameWithoutExtension(file);
                string file2 = Testdir + "\\" + part + "\\" + Path.GetFileName(file);
                if (!File.Exists(file))
                {
                    MessageBox.Show("Invalid SafePLC layout file!");
                    continue;
                }
                Directory.CreateDirectory(Testdir + "\\" + part);
                File.Copy(file, file2, true);

                string Info = "docLibVersion:" + SafePlcApi.Current.docLibVersion + Environment.NewLine + "LibraryVersion:" + SafePlcApi.Current.LibraryVersion + Environment.NewLine;
                File.WriteAllText(Testdir + "\\" + part + "\\info.txt", Info);

                app.Open(file2);
                app.Compile();
                r.Selected = false;
                Application.DoEvents();
            }
            CTbutton.Enabled = true;
            MessageBox.Show("Create Template Done!");
        }

        /// <summary>
        /// Same as Compile/Compare, but only for the selected rows, with one run folder shared by
        /// all of them.
        /// </summary>
        private void CompiletoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Initbutton.Enabled = false;
            app.Init();
            string Datestr = DateTime.Now.ToString().Replace("/", "-").Replace(":", "-");
            foreach (DataGridViewRow r in FilesdataGridView.SelectedRows)
            {
                string Testdir = Path.GetDirectoryName(SampletextBox.Text);
                string file = Testdir + "\\" + r.Cells[0].Value;
                string part = Path.GetFileNameWithoutExtension(file);
                string file2 = Testdir + "\\" + Datestr + "\\" + part + "\\" + Path.GetFileName(file);
                if (!File.Exists(file))
                {
                    MessageBox.Show("Invalid SafePLC layout file!");
                    continue;
                }
                Directory.CreateDirectory(Testdir + "\\" + Datestr + "\\" + part);
                File.Copy(file, file2, true);

                string Info = "docLibVersion:" + SafePlcApi.Current.docLibVersion + Environment.NewLine + "LibraryVersion:" + SafePlcApi.Current.LibraryVersion + Environment.NewLine;
                File.WriteAllText(Testdir + "\\" + Datestr + "\\" + part + "\\info.txt", Info);

                app.Open(file2);
                app.Compile();
                Application.DoEvents();
                // Row index matches the TestResults key that the double-click handler reads.
                if (Compare(file, Datestr, r.Index)) r.Cells[1].Value = "Pass";
                else r.Cells[1].Value = "Fail";
                r.Selected = false;
            }
            Initbutton.Enabled = true;
            MessageBox.Show("Compile/Compare Done!");
        }

        /// <summary>
        /// Shows the stored comparison messages for the double-clicked row if any were recorded;
        /// rows never compared show nothing.
        /// </summary>
        private void FilesdataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (TestResults.ContainsKey(e.RowIndex) && !string.IsNullOrWhiteSpace(TestResults[e.RowIndex]))
                MessageBox.Show(TestResults[e.RowIndex]);
        }
        #endregion

        /// <summary>
        /// Derives from the WPF Application so it can be handed to SafePlcApi.Current.Initialize as
        /// the host; its methods wrap the SafePLC commands the form uses.
        /// </summary>
        public class App : System.Windows.Application
        {
            /// <summary>
            /// Initialises the SafePLC API with this host and waits for it to render before
            /// returning, so Open and Compile run on a ready instance.
            /// </summary>
            public void Init()
            {

                SafePLC.SafePlcApi.Current.Initialize(this);
                SafePLC.SafePlcApi.Current.WaitForRender();
                Application.DoEvents();
            }
            /// <summary>
            /// Re-checks the path itself, so an open is skipped with a message box rather than
            /// passed to OpenDocumentCommand.
            /// </summary>
            public void Open(string filename)
            {
                if (!File.Exists(filename))
                {
                    MessageBox.Show("Invalid SafePLC layout file!");
                    return;
                }
                Commands.OpenDocumentCommand.Execute(filename);
            }
            /// <summary>
            /// Compiles the open document; the command takes an empty argument array.
            /// </summary>
            public void Compile()
            {
                Commands.CompileCommand.Execute(new object[0]);

            }
            public void Terminate()
            {
            }

        }
    }
}
