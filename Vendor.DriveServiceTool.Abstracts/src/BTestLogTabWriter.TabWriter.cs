/*
 * Writes a nested test log into an Excel workbook held in memory, and saves it to a file on Close
 * or SaveAs. SetTestLogTitle must run first. It rebuilds the workbook as an environment sheet plus
 * a results sheet, and writes that sheet's header and title rows, which advances the shared row
 * cursor. Each SetTestStart numbers a test by its nesting level (like 1.2.1), writes an outline
 * row and reserves rows for its steps. The matching SetTestEnd finds that row by the same number,
 * stamps the finish time, fills the reserved rows and clears the numbering of that level's names
 * and of the next deeper level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using C1.C1Excel;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Open does nothing, and Close saves only when File is set, so a log built with the
    /// parameterless constructor reaches disk only through SaveAs.
    /// </summary>
    public class BTestLog_TabWriter : ITestLog, IDisposable
    {
        /// <summary>
        /// Workbook created by the parameterless constructor, which every constructor runs, and
        /// released by Dispose; every style here is created against it.
        /// </summary>
        C1XLBook book;
        private FileInfo _file;

        public FileInfo File
        {
            get { return _file; }
            set { _file = value; }
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the workbook and step styles exist
        /// before the path is stored; the file itself is written only by Close.
        /// </summary>
        public BTestLog_TabWriter(string FilePath)
            : this()
        {
            _file = new FileInfo(FilePath);
        }

        /// <summary>
        /// Maps a test's outline number, for example "1.2", to the sheet row of its outline row, so
        /// SetTestEnd can return to that row after later rows have been written.
        /// </summary>
        Dictionary<string, int> testStart = new Dictionary<string, int>();

        private XLSheet testSheet;

        /// <summary>
        /// Row cursor for the next outline or title row. It starts at 0 and only grows, and
        /// SetTestStart moves it past the rows reserved for steps.
        /// </summary>
        private int line = 0;

        /// <summary>
        /// Column layout of the results sheet: each member's numeric value is used as its column
        /// index, so reordering members moves columns.
        /// </summary>
        enum Cols { Outline, Step, Effort, Type, Name, Intro, Start, End, Result, Event_Time, Event_Message, Event_Object, Event_Position }

        Color[] outlineColors = { Color.LightBlue, Color.LightGray, Color.Bisque, Color.LightGreen, Color.LightYellow };

        /// <summary>
        /// Cache of outline styles per level, so each level's style is created only once per
        /// workbook.
        /// </summary>
        Dictionary<int, XLStyle> levelStyles = new Dictionary<int, XLStyle>();

        /// <summary>
        /// Multiplier applied to every column width set here; for example 60 * 20 gives the Outline
        /// column a width of 1200.
        /// </summary>
        int columnWidthFactor = 20;

        /// <summary>
        /// Returns the cached style for a level, creating it on first use. Levels 0 to 4 take their
        /// background from outlineColors in order (level 2 gives Bisque), and any deeper level
        /// falls back to AntiqueWhite.
        /// </summary>
        private XLStyle GetOutlineStyle(int level)
        {
            if (!levelStyles.ContainsKey(level))
            {
                XLStyle xlstyleOutline = new XLStyle(book);
                xlstyleOutline.AlignHorz = XLAlignHorzEnum.Left;
                xlstyleOutline.AlignVert = XLAlignVertEnum.Center;
                xlstyleOutline.BackColor = level < outlineColors.Length ? outlineColors[level] : Color.AntiqueWhite;
                xlstyleOutline.ForeColor = Color.Black;
                xlstyleOutline.WordWrap = true;
                xlstyleOutline.Format = "Text";

                levelStyles.Add(level, xlstyleOutline);
            }
            return levelStyles[level];
        }


        /// <summary>
        /// Writes one outline row at the cursor in that level's style and advances the cursor by
        /// one. SetTestStart passes DateTime.MaxValue as end, so the end-time branch does not run
        /// from there, and the finish time is filled later by AddOutlineFinishTime.
        /// </summary>
        private void AddOutline(int level, string levelString, TestEffort effort, TestType testType, string title, string intro, DateTime start, DateTime end)
        {
            XLStyle xlstyleOutline = GetOutlineStyle(level);

            testSheet[line, (int)Cols.Outline].SetValue(levelString, xlstyleOutline);
            testSheet[line, (int)Cols.Step].SetValue("", xlstyleOutline);
            testSheet[line, (int)Cols.Effort].SetValue(effort.ToString(), xlstyleOutline);
            testSheet[line, (int)Cols.Type].SetValue(testType.ToString(), xlstyleOutline);
            testSheet[line, (int)Cols.Name].SetValue(title, xlstyleOutline);
            testSheet[line, (int)Cols.Intro].SetValue(intro, xlstyleOutline);
            testSheet[line, (int)Cols.Start].SetValue(start.ToLongTimeString(), xlstyleOutline);
            testSheet[line, (int)Cols.End].SetValue("", xlstyleOutline);

            if (end < DateTime.MaxValue)
            {
                testSheet[line, (int)Cols.Start].SetValue(end, xlstyleOutline);
            }

            line++;
        }

        /// <summary>
        /// Writes the title row under the column header in the level-0 style, with the current time
        /// as its start; unlike outline rows it has no outline number, effort or type.
        /// </summary>
        private void AddTitle(string title, string intro)
        {
            XLStyle xlstyleOutline = GetOutlineStyle(0);
            testSheet[line, (int)Cols.Outline].SetValue("", xlstyleOutline);
            testSheet[line, (int)Cols.Step].SetValue("", xlstyleOutline);
            testSheet[line, (int)Cols.Effort].SetValue("", xlstyleOutline);
            testSheet[line, (int)Cols.Type].SetValue("", xlstyleOutline);
            testSheet[line, (int)Cols.Name].SetValue(title, xlstyleOutline);
            testSheet[line, (int)Cols.Intro].SetValue(intro, xlstyleOutline);
            testSheet[line, (int)Cols.Start].SetValue(DateTime.Now.ToLongTimeString(), xlstyleOutline);
            testSheet[line, (int)Cols.End].SetValue("", xlstyleOutline);
            line++;

        }
        /// <summary>
        /// Writes the finish time into the End cell of an earlier row, given by the line parameter,
        /// which hides the row cursor field; the cursor does not move. DateTime.MaxValue leaves the
        /// cell untouched.
        /// </summary>
        private void AddOutlineFinishTime(int level, int line, DateTime end)
        {
            XLStyle xlstyleOutline = GetOutlineStyle(level);

            if (end < DateTime.MaxValue)
            {
                testSheet[line, (int)Cols.End].SetValue(end.ToLongTimeString(), xlstyleOutline);
            }
        }

        /// <summary>
        /// Must be called before any test is logged, since it creates testSheet. CreateHeader
        /// clears every sheet, so a second call starts a fresh workbook, but the row cursor is not
        /// reset and writing continues at the current row.
        /// </summary>
        public void SetTestLogTitle(string title, string intro)
        {
            CreateHeader();

            testSheet = book.Sheets.Add(title);

            XLStyle headLine = new XLStyle(book);
            headLine.Rotation = 90;
            headLine.AlignHorz = XLAlignHorzEnum.Left;
            headLine.AlignVert = XLAlignVertEnum.Bottom;
            headLine.BackColor = Color.LightGray;
            headLine.ForeColor = Color.Black;
            headLine.Font = new Font(testSheet.Book.DefaultFont, FontStyle.Bold);
            headLine.Locked = true;

            XLStyle headLineEvent = new XLStyle(book);
            headLineEvent.Rotation = 90;
            headLineEvent.AlignHorz = XLAlignHorzEnum.Left;
            headLineEvent.AlignVert = XLAlignVertEnum.Bottom;
            headLineEvent.BackColor = Color.WhiteSmoke;
            headLineEvent.ForeColor = Color.Black;
            headLineEvent.Font = new Font(testSheet.Book.DefaultFont, FontStyle.Bold);
            headLineEvent.Locked = true;

            testSheet.Columns[(int)Cols.Outline].Width = 60 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Step].Width = 30 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Effort].Width = 50 * columnWidthFactor;
            // The Type width works out to 0, so this column is written but collapsed in the sheet.
            testSheet.Columns[(int)Cols.Type].Width = 0 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Name].Width = 240 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Intro].Width = 240 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Start].Width = 60 * columnWidthFactor;
            testSheet.Columns[(int)Cols.End].Width = 60 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Result].Width = 100 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Event_Time].Width = 60 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Event_Message].Width = 260 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Event_Object].Width = 260 * columnWidthFactor;
            testSheet.Columns[(int)Cols.Event_Position].Width = 260 * columnWidthFactor;

            testSheet[line, (int)Cols.Outline].SetValue("Outline", headLine);
            testSheet[line, (int)Cols.Step].SetValue("Step ID", headLine);
            testSheet[line, (int)Cols.Effort].SetValue("Effort", headLine);
            testSheet[line, (int)Cols.Type].SetValue("Type", headLine);
            testSheet[line, (int)Cols.Name].SetValue("Name", headLine);
            testSheet[line, (int)Cols.Intro].SetValue("Introduction", headLine);
            testSheet[line, (int)Cols.Start].SetValue("Started at", headLine);
            testSheet[line, (int)Cols.End].SetValue("Finished at", headLine);
            testSheet[line, (int)Cols.Result].SetValue("Result", headLine);

            // The Event_Time column is labelled as the event type, and SetTestEnd fills it with
            // each message's TypeDetailed.
            testSheet[line, (int)Cols.Event_Time].SetValue("Event type", headLineEvent);
            testSheet[line, (int)Cols.Event_Message].SetValue("Event message", headLineEvent);
            testSheet[line, (int)Cols.Event_Object].SetValue("Event object", headLineEvent);
            testSheet[line, (int)Cols.Event_Position].SetValue("Event position", headLineEvent);

            line++;

            AddTitle(title, intro);
        }

        /// <summary>
        /// Step and result styles built once by SetTestStyles; the result styles colour the Result
        /// cell by outcome.
        /// </summary>
        XLStyle RowStyle_Step;
        XLStyle RowStyle_Event;

        XLStyle RowStyle_ResultOk;
        XLStyle RowStyle_ResultWarning;
        XLStyle RowStyle_ResultError;

        /// <summary>
        /// Outline maps "level_title" keys to outline numbers, and LevelState holds the running
        /// counter of each nesting level.
        /// </summary>
        Dictionary<string, string> Outline = new Dictionary<string, string>();
        Dictionary<int, int> LevelState = new Dictionary<int, int>();

        /// <summary>
        /// The trailing underscore keeps prefixes distinct: "1_" matches "1_Test" but not
        /// "11_Test", which RemoveLevelKey relies on.
        /// </summary>
        private string GetLevelKey(int level)
        {
            return level.ToString() + "_";
        }

        /// <summary>
        /// Increments this level's counter (a new level starts at 1) and joins the counters of
        /// levels 0 up to level with dots. Example: counters {0:1, 1:2} and SetLevel(2, "X") give
        /// {0:1, 1:2, 2:1} and Outline["2_X"] = "1.2.1". Every level from 0 up to the given one
        /// must already have a counter, and a level and title already in Outline makes Add throw.
        /// </summary>
        private void SetLevel(int level, string text)
        {
            if (LevelState.ContainsKey(level))
            {
                LevelState[level]++;
            }
            else
            {
                LevelState.Add(level, 1);
            }

            string l = string.Format("{0}", LevelState[0]);
            for (int n = 1; n <= level; n++)
            {
                l += "." + LevelState[n];
            }
            Outline.Add(GetLevelKey(level) + text, l);
        }

        /// <summary>
        /// Drops the names recorded at this level. If this level has a counter, it also drops the
        /// counter and names of the next deeper level, so a later child numbers from 1 again. This
        /// level's own counter is kept, so the next sibling continues, e.g. 1.1 is followed by 1.2.
        /// Only one deeper level is cleared.
        /// </summary>
        private void RemoveLevel(int Level)
        {
            RemoveLevelKey(Level);
            if (LevelState.ContainsKey(Level))
            {
                Level++;
                if (LevelState.ContainsKey(Level))
                {
                    LevelState.Remove(Level);
                }
                RemoveLevelKey(Level);
            }
        }

        /// <summary>
        /// Collects the matching keys first and removes them afterwards, because removing from a
        /// Dictionary while enumerating its Keys throws.
        /// </summary>
        private void RemoveLevelKey(int Level)
        {
            List<String> deleteList = new List<string>();

            foreach (String viskey in Outline.Keys)
            {
                if (viskey.StartsWith(GetLevelKey(Level)))
                {
                    deleteList.Add(viskey);
                }
            }
            foreach (string viskey in deleteList)
            {
                Outline.Remove(viskey);
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when no SetLevel entry for this level and title is recorded,
        /// for example after RemoveLevel has cleared it.
        /// </summary>
        private string GetCurrentOutline(int level, string text)
        {
            return Outline[GetLevelKey(level) + text];
        }

        /// <summary>
        /// Needs the workbook, so it runs after book is created; the bold fonts derive from the
        /// book's default font.
        /// </summary>
        private void SetTestStyles()
        {
            RowStyle_Step = new XLStyle(book);
            RowStyle_Step.AlignHorz = XLAlignHorzEnum.Left;
            RowStyle_Step.AlignVert = XLAlignVertEnum.Center;
            RowStyle_Step.BackColor = Color.White;
            RowStyle_Step.ForeColor = Color.Black;
            RowStyle_Step.Locked = true;

            RowStyle_Event = new XLStyle(book);
            RowStyle_Event.AlignHorz = XLAlignHorzEnum.Left;
            RowStyle_Event.AlignVert = XLAlignVertEnum.Center;
            RowStyle_Event.BackColor = Color.White;
            RowStyle_Event.ForeColor = Color.Black;
            RowStyle_Event.WordWrap = true;
            RowStyle_Event.Locked = true;

            RowStyle_ResultOk = new XLStyle(book);
            RowStyle_ResultOk.AlignHorz = XLAlignHorzEnum.Left;
            RowStyle_ResultOk.AlignVert = XLAlignVertEnum.Center;
            RowStyle_ResultOk.BackColor = Color.LightSeaGreen;
            RowStyle_ResultOk.ForeColor = Color.Black;
            RowStyle_ResultOk.Font = new Font(book.DefaultFont, FontStyle.Bold);
            RowStyle_ResultOk.Locked = true;

            RowStyle_ResultWarning = new XLStyle(book);
            RowStyle_ResultWarning.AlignHorz = XLAlignHorzEnum.Left;
            RowStyle_ResultWarning.AlignVert = XLAlignVertEnum.Center;
            RowStyle_ResultWarning.BackColor = Color.Yellow;
            RowStyle_ResultWarning.ForeColor = Color.Black;
            RowStyle_ResultWarning.Font = new Font(book.DefaultFont, FontStyle.Bold);
            RowStyle_ResultWarning.Locked = true;

            RowStyle_ResultError = new XLStyle(book);
            RowStyle_ResultError.AlignHorz = XLAlignHorzEnum.Left;
            RowStyle_ResultError.AlignVert = XLAlignVertEnum.Center;
            RowStyle_ResultError.BackColor = Color.Red;
            RowStyle_ResultError.ForeColor = Color.Black;
            RowStyle_ResultError.Font = new Font(book.DefaultFont, FontStyle.Bold);
            RowStyle_ResultError.Locked = true;
        }

        public BTestLog_TabWriter()
        {
            book = new C1XLBook();

            SetTestStyles();
        }

        public void SetTestStart(int Level, string title, string intro, int testStepCount, TestEffort effort, TestType testType)
        {
            // Numbers the test first, because both the start-row entry and the outline row use the
            // resulting outline number.
            SetLevel(Level, title);

            string key = Level.ToString() + title;

            if (!testStart.Keys.Contains(key))
            {
                // Stores the current cursor as this test's row, since AddOutline writes the
                // outline row at that cursor.
                testStart.Add(GetCurrentOutline(Level, title), line);
            }

            AddOutline(Level, GetCurrentOutline(Level, title), effort, testType, title, intro, DateTime.Now, DateTime.MaxValue);

            // Reserves testStepCount rows under the outline row for SetTestEnd. Example: an
            // outline at row 5 with 3 steps leaves the cursor at 9, with the steps in rows 6 to 8.
            line += testStepCount;
        }

        /// <summary>
        /// Fills the reserved step rows under the test's outline row. Any exception, such as a
        /// missing start entry or StepResults being shorter than StepName, still resets the level
        /// numbering and is passed on to the caller; the rows may be left partly written.
        /// </summary>
        public void SetTestEnd(int Level, string title, string intro, String[] StepName, TestResult[] StepResults, IList<IMessage[]> StepMessages)
        {
            try
            {
                string key = Level.ToString() + title;

                // Finds the row through the same outline number SetTestStart stored, which is why
                // RemoveLevel runs only after the rows are written.
                int startLine = testStart[GetCurrentOutline(Level, title)];

                AddOutlineFinishTime(Level, startLine, DateTime.Now);

                // Step rows begin right below the outline row. StepName.Length should not exceed
                // the reserved testStepCount, since rows past the reservation may already hold
                // later outline rows.
                startLine++;

                for (int n = 0; n < StepName.Length; n++)
                {

                    // The Step column receives the zero-based step index.
                    testSheet[startLine, (int)Cols.Step].SetValue(n, RowStyle_Step);
                    testSheet[startLine, (int)Cols.Name].SetValue(StepName[n], RowStyle_Step);

                    XLStyle style = null;

                    // Timeout, PhysicalError and SystemError share the error style,
                    // LimitsCheckError gets the warning style, Ok gets the success style, and any
                    // other result gets the plain step style.
                    switch (StepResults[n])
                    {
                        case TestResult.Timeout:
                            {
                                style = RowStyle_ResultError;
                                break;
                            }
                        case TestResult.PhysicalError:
                            {
                                style = RowStyle_ResultError;
                                break;
                            }
                        case TestResult.SystemError:
                            {
                                style = RowStyle_ResultError;
                                break;
                            }

                        case TestResult.LimitsCheckError:
                            {
                                style = RowStyle_ResultWarning;
                                break;
                            }
                        case TestResult.Ok:
                            {
                                style = RowStyle_ResultOk;
                                break;
                            }
                        default:
                            {
                                style = RowStyle_Step;
                                break;
                            }
                    }



                    testSheet[startLine, (int)Cols.Result].SetValue(StepResults[n], style);

                    String Msg_Time = "";
                    String Msg_Text = "";
                    String Msg_Obj = "";
                    String Msg_Pos = "";

                    // StepMessages may be shorter than StepName; steps without an entry get no
                    // event cells. A null list throws here.
                    if (StepMessages.Count > n)
                    {
                        // Each message adds one block to each of the four columns, each block
                        // followed by a blank line, so the cells list the messages in matching
                        // order.
                        for (int m = 0; m < StepMessages[n].Length; m++)
                        {
                            Msg_Time += StepMessages[n][m].TypeDetailed + "\n\n";
                            Msg_Text += StepMessages[n][m].Description + "\n\n";
                            Msg_Obj += StepMessages[n][m].Object + "\n\n";
                            Msg_Pos += StepMessages[n][m].Position + "\n\n";
                        }
                    }

                    // Msg_Text gains a separator for every message even when its description is
                    // empty, so this is true whenever the step has at least one message.
                    if (Msg_Text != "")
                    {
                        testSheet[startLine, (int)Cols.Event_Time].SetValue(Msg_Time, RowStyle_Step);
                        testSheet[startLine, (int)Cols.Event_Message].SetValue(Msg_Text, RowStyle_Step);
                        testSheet[startLine, (int)Cols.Event_Object].SetValue(Msg_Obj, RowStyle_Step);
                        testSheet[startLine, (int)Cols.Event_Position].SetValue(Msg_Pos, RowStyle_Step);
                    }

                    startLine++;
                }

                // Ends this level's numbering, so the next test at the same level gets the next
                // number.
                RemoveLevel(Level);
            }
            catch
            {
                RemoveLevel(Level);
                throw;
            }
        }

        /// <summary>
        /// Replaces every sheet with a single "Header" sheet of label and value pairs describing
        /// the machine, user, program and runtime at the moment it runs.
        /// </summary>
        private void CreateHeader()
        {
            book.Sheets.Clear();

            XLSheet sheet = book.Sheets.Add("Header");

            XLStyle headLine = new XLStyle(book);
            headLine.AlignHorz = XLAlignHorzEnum.Left;
            headLine.BackColor = Color.LightGray;
            headLine.ForeColor = Color.Black;
            headLine.Font = new Font(sheet.Book.DefaultFont, FontStyle.Bold);
            headLine.Locked = true;


            XLStyle headData = new XLStyle(book);
            headData.AlignHorz = XLAlignHorzEnum.Left;
            headData.BackColor = Color.Beige;
            headData.ForeColor = Color.Black;
            headData.Locked = true;

            sheet.Columns[0].Width = 120 * columnWidthFactor;
            sheet.Columns[1].Width = 300 * columnWidthFactor;

            // Each value write uses row++ after the label in that row is set, so label and value
            // share a row before the next pair moves down.
            int row = 0;


            sheet[row, 0].SetValue("Date", headLine);
            sheet[row++, 1].SetValue(DateTime.Now.ToLongDateString(), headData);

            sheet[row, 0].SetValue("Company", headLine);
            sheet[row++, 1].SetValue(OEM_Resources.OEM.CompanyName, headData);

            sheet[row, 0].SetValue("Tester", headLine);
            sheet[row++, 1].SetValue(Environment.UserName, headData);

            sheet[row, 0].SetValue("Machine", headLine);
            sheet[row++, 1].SetValue(Environment.MachineName, headData);

            sheet[row, 0].SetValue("OS", headLine);
            sheet[row++, 1].SetValue(String.Format("Windows {0}", Environment.OSVersion), headData);

            sheet[row, 0].SetValue("Cores", headLine);
            sheet[row++, 1].SetValue(Environment.ProcessorCount, headData);

            sheet[row, 0].SetValue("System", headLine);
            sheet[row++, 1].SetValue(String.Format("{0} bit", Environment.Is64BitOperatingSystem ? 64 : 32), headData);

            sheet[row, 0].SetValue("Process", headLine);
            sheet[row++, 1].SetValue(String.Format("{0} bit", Environment.Is64BitProcess ? 64 : 32), headData);

            sheet[row, 0].SetValue("Application", headLine);
            sheet[row++, 1].SetValue(OEM_Resources.OEM.ProgramName, headData);

            sheet[row, 0].SetValue("ALVERO version", headLine);
            sheet[row++, 1].SetValue(BService.KernelVersion, headData);

            sheet[row, 0].SetValue("Culture", headLine);
            sheet[row++, 1].SetValue(((IBaseService)BService.Instance).UiCulture, headData);

            sheet[row, 0].SetValue(".NET Version", headLine);
            sheet[row++, 1].SetValue(Environment.Version, headData);

        }

        #region IDisposable Members

        /// <summary>
        /// Releases the workbook; anything not saved by Close or SaveAs before this is lost.
        /// </summary>
        public void Dispose()
        {
            if (book != null)
            {
                book.Dispose();
            }
        }

        #endregion

        #region ITestLog Members

        /// <summary>
        /// Saves the whole workbook to the given path, whether or not File is set.
        /// </summary>
        public void SaveAs(string file)
        {
            book.Save(file);
        }

        /// <summary>
        /// Nothing to open: the workbook already exists from construction.
        /// </summary>
        public void Open()
        {
        }

        /// <summary>
        /// Saves only when a file was given; without one the log stays in memory until SaveAs.
        /// </summary>
        public void Close()
        {
            if (File != null)
            {
                book.Save(File.FullName);
            }
        }


        #endregion
    }
}
