/*
 * Looks up localized status texts by numeric ID in a table loaded from XML and shows them as
 * message boxes, as colored rows at the top of a grid, and in a status label with an optional busy
 * image. Every grid row is also appended to a log file, and ShowError can append exception details
 * to a separate file. MsgInit must run before any other method, because it sets the static grid,
 * label, table and cell styles they all read. WriteStatusMsg(id, ...) sets the style for the next
 * row, and WriteStatusFlex applies that style and then resets it to OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using System.Threading;

using Vendor.DriveServiceTool.SO8HexLoader.Properties;
using C1.Win.C1FlexGrid;
 

using Vendor.DriveServiceTool.SO8HexLoader.XML;



namespace Vendor.DriveServiceTool.SO8HexLoader
{
	public class LC_Msg
	{
		public enum MSG_TYPE
		{ OK, INFO, ERR }
		private static C1FlexGrid _c1FG;
		private static CellStyle _cellStyleOK;
		private static CellStyle _cellStyleERR;
		private static CellStyle _cellStyleAVIALABLE;
		/// <summary>
		/// Style for the next row written by WriteStatusFlex, which sets it back to OK after each
		/// row.
		/// </summary>
		private static MSG_TYPE _newCellStyle;
		private static BootDB oDSBootDB;

		/// <summary>
		/// Running row number, increased once per grid row and written to both the "No" column and
		/// the log line.
		/// </summary>
		public static volatile int No;


		private delegate void WriteStatusDelegate(string msg);
		private delegate void ShowBusyImageDelegate(bool showBusy);
		private static Label _c1L;



		/// <summary>
		/// Returns the executing assembly's simple name. It is used as the message box caption and
		/// as the base of the .loc, .log and error file names.
		/// </summary>
		public static string GetAppName()
		{
			System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
			return asm.GetName().Name;
		}


		public static void MsgInit(C1FlexGrid c1FG, Label c1L)
		{
			_c1L = c1L;
			_c1FG = c1FG;
			oDSBootDB = new BootDB();
			
			// With a German UI culture this gives "<startup>\de\<app>.loc". When that file is
			// missing, the next line falls back to the "en" folder.
			string strPath = Application.StartupPath + "\\" + System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower() + "\\" + LC_Msg.GetAppName() + ".loc";
			if (!System.IO.File.Exists(strPath))
			{
				strPath = Application.StartupPath + "\\en\\" + LC_Msg.GetAppName() + ".loc";
			}
			oDSBootDB.ReadXml(strPath);
			_newCellStyle = MSG_TYPE.OK;

			// The three styles copy the grid's Normal style and change only the back color. They
			// are registered under the names "OK", "ERR" and "AVIALABLE".
			_cellStyleOK = _c1FG.Styles.Add("OK", _c1FG.Styles.Normal);
			_cellStyleOK.BackColor = Color.PaleGreen;

			_cellStyleERR = _c1FG.Styles.Add("ERR", _c1FG.Styles.Normal);
			_cellStyleERR.BackColor = Color.OrangeRed;

			_cellStyleAVIALABLE = _c1FG.Styles.Add("AVIALABLE", _c1FG.Styles.Normal);
			_cellStyleAVIALABLE.BackColor = Color.LightYellow;
		}

		


		/// <summary>
		/// Returns the text only when exactly one row has this ID. No match or duplicate IDs both
		/// give the placeholder.
		/// </summary>
		public static string GetStatusMessage(int id)
		{
			BootDB.tbl_StateMsgRow[] rows = (BootDB.tbl_StateMsgRow[])oDSBootDB.tbl_StateMsg.Select("ID = " + id.ToString());
			if (rows.Length == 1)
			{
				return rows[0].Text;
			}
			return "---Message not found!---";
		}

		/// <summary>
		/// Maps ERR to the Hand icon, OK to Asterisk and INFO to no icon. If the ID does not match
		/// exactly one row, a generic error box that names the ID is shown instead.
		/// </summary>
		public static void ShowMsg(IWin32Window owner, int id, MSG_TYPE msgType)
		{
			
			BootDB.tbl_StateMsgRow[] rows = (BootDB.tbl_StateMsgRow[])oDSBootDB.tbl_StateMsg.Select("ID = " + id.ToString());
			if (rows.Length == 1)
			{
				MessageBoxIcon icon = MessageBoxIcon.None;
				switch (msgType)
				{
					case MSG_TYPE.ERR:
						icon = MessageBoxIcon.Hand;
						break;
					case MSG_TYPE.INFO:
						icon = MessageBoxIcon.None;
						break;
					case MSG_TYPE.OK:
						icon = MessageBoxIcon.Asterisk;
						break;
				}

				if (owner == null)
				{
					MessageBox.Show(rows[0].Text, LC_Msg.GetAppName(), MessageBoxButtons.OK, icon);
				}
				else
				{
					MessageBox.Show(owner, rows[0].Text, LC_Msg.GetAppName(), MessageBoxButtons.OK, icon);
				}
			}
			else
			{
				MessageBox.Show("Message not available (ID = " + id.ToString() + ")", "Text not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Always shows an error box, with the table text or a placeholder that contains the ID.
		/// Only when e is not null does it append a dated block to a file.
		/// </summary>
		public static void ShowError(IWin32Window owner, int id, Exception e, string ErrPlace)
		{
			string usrMsg= "---Message not found (" + id.ToString() + ")!---";

			BootDB.tbl_StateMsgRow[] rows = (BootDB.tbl_StateMsgRow[])oDSBootDB.tbl_StateMsg.Select("ID = " + id.ToString());
			if (rows.Length == 1)
			{
				usrMsg = rows[0].Text;
			}

			if (owner == null)
			{
				MessageBox.Show(usrMsg, LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				MessageBox.Show(owner, usrMsg, LC_Msg.GetAppName(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			if (e != null)
			{
				// This file is named after the app with no extension, so it is separate from the
				// ".log" file that WriteStatusFlex writes, and it is always opened for appending.
				StreamWriter errLog = new StreamWriter(Application.StartupPath + "\\" + LC_Msg.GetAppName(), true, System.Text.Encoding.ASCII);
				errLog.WriteLine();
				errLog.WriteLine("==========================================================");
				errLog.WriteLine();
				errLog.WriteLine("Datum\t\t\t\t: " + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString());
				errLog.WriteLine("Ort\t\t\t\t: " + ErrPlace);
				errLog.WriteLine("User Message\t\t: " + usrMsg);
				errLog.WriteLine("Exception Message : " + e.Message);
				errLog.WriteLine("Exception Source  : " + e.Source);
				errLog.WriteLine("Exception Trace   : " + e.StackTrace);
				errLog.WriteLine();
				errLog.WriteLine("==========================================================");
				errLog.WriteLine();
				errLog.Close();
			}
		}

		/// <summary>
		/// Sets the label back to "---" and removes the busy image.
		/// </summary>
		public static void ResetStatusMsg()
		{
			if (_c1L.InvokeRequired == true)
			{
				// The label and image are only written through Invoke when called off their UI
				// thread.
				_c1L.Invoke(new WriteStatusDelegate(LC_Msg.WriteStatusLabel), new object[] { "---" });
				_c1L.Invoke(new ShowBusyImageDelegate(LC_Msg.ShowBusyImage), new object[] { false });
			}
			else
			{
				_c1L.Text = "---";
				_c1L.Image = null;
			}
		}

		/// <summary>
		/// Writes the text as given with the current _newCellStyle, normally OK because each row
		/// resets it. The busy image is left unchanged.
		/// </summary>
		public static void WriteStatusMsg(string msg)
		{
			if (_c1FG.InvokeRequired == true)
			{
				_c1FG.Invoke(new WriteStatusDelegate(LC_Msg.WriteStatusFlex), new object[] { msg });
			}
			else
			{
				LC_Msg.WriteStatusFlex(msg);
			}
		}

		public static void WriteStatusMsg(int id, MSG_TYPE msgType)
		{
			WriteStatusMsg(id, msgType, "");
		}

		/// <summary>
		/// Unlike GetStatusMessage, this uses the first matching row even when several rows share
		/// the ID.
		/// </summary>
		public static void WriteStatusMsg(int id, MSG_TYPE msgType, string append)
		{
			DataRow[] rows = oDSBootDB.Tables["tbl_StateMsg"].Select("ID = " + id.ToString());
			if (rows.Length != 0)
			{
				// Must be set before WriteStatusFlex runs, because that method reads the value and
				// then resets it.
				_newCellStyle = msgType;

				
				string s = rows[0]["Text"].ToString();
				// For example, the text "Loading * ..." with append "a.hex" becomes "Loading a.hex
				// ...". With an empty append, any "*" stays in the text.
				if (append != "") {
					// common approach:
					//          1. DataTable row contains the placeholder "*" which should be replaced by the string appended
					//          2. The substitution is done here by string replacement
					s = s.Replace("*", append);
				}
				if (_c1FG.InvokeRequired == true)
				{
					_c1FG.Invoke(new WriteStatusDelegate(LC_Msg.WriteStatusFlex), new object[] { s });
					// The busy image follows the row's ShowBusy column on both paths.
					_c1L.Invoke(new ShowBusyImageDelegate(LC_Msg.ShowBusyImage), new object[] { (bool)(rows[0]["ShowBusy"]) });
				}
				else
				{
					LC_Msg.WriteStatusFlex(s);
					LC_Msg.ShowBusyImage((bool)(rows[0]["ShowBusy"]));
				}
			}
			else
			{
				// An unknown ID gives an INFO-styled row, with a light-yellow background and blue
				// label text, and leaves the busy image unchanged.
				_newCellStyle = MSG_TYPE.INFO;
				string notFound = "---Message not found (" + id.ToString() + ")!---";
				if (_c1FG.InvokeRequired == true)
				{
					_c1FG.Invoke(new WriteStatusDelegate(LC_Msg.WriteStatusFlex), new object[] { notFound });
				}
				else
				{
					LC_Msg.WriteStatusFlex(notFound);
				}
			}
		}

		private static void WriteStatusLabel(string msg)
		{
			_c1L.Text = msg;
		}

	    /// <summary>
	    /// Inserts at index 1, so each new message appears above the older ones. Any failure while
	    /// writing the log is swallowed, so the grid row is still added.
	    /// </summary>
	    private static void WriteStatusFlex(string msg)
	    {
	        No++;
	        Row row = _c1FG.Rows.Insert(1);
	        // Write message to a log txt file which is usefull esp. in field tests...
	        try
	        {
	            string newPath = Application.StartupPath + "\\" + LC_Msg.GetAppName() + ".log";

	            var append = false;

	            // append only files < 1 MB
	            if (System.IO.File.Exists(newPath))
	            {
	                // An existing log of 1048576 bytes (1 MiB) or more is overwritten, so the file
	                // starts again with this line instead of growing.
	                if (System.IO.File.ReadAllBytes(newPath).Length < 1048576)
	                    append = true;
	            }

	            StreamWriter errLog = new StreamWriter(newPath, append, System.Text.Encoding.ASCII);
	            errLog.WriteLine(No.ToString() + "\t" + System.DateTime.Now.ToLongTimeString() + "\t" + msg);
	            errLog.Close();
	        }
	        catch
	        {
	        }

	        row["No"] = No.ToString();
	        row["Action"] = msg;
	        row["Timestamp"] = System.DateTime.Now.ToLongTimeString();

	        _c1L.Invoke(new WriteStatusDelegate(LC_Msg.WriteStatusLabel), new object[] { msg });
	        // OK gives a pale-green row and black label text, ERR an orange-red row and red text,
	        // and INFO a light-yellow row and blue text.
	        switch (_newCellStyle)
	        {
	            case MSG_TYPE.OK:
	                _c1L.ForeColor = Color.Black;
	                row.Style = _cellStyleOK;
	                break;
	            case MSG_TYPE.ERR:
	                _c1L.ForeColor = Color.Red;
	                row.Style = _cellStyleERR;
	                break;
	            case MSG_TYPE.INFO:
	                _c1L.ForeColor = Color.Blue;
	                row.Style = _cellStyleAVIALABLE;
	                break;
	        }

	        // Reset here so a later WriteStatusMsg(string) is shown as OK unless a style is set
	        // again first.
	        _newCellStyle = MSG_TYPE.OK;
	        _c1FG.Refresh();
	    }

		private static void ShowBusyImage(bool showBusy)
		{
			if (showBusy == true)
			{
				_c1L.Image = Resources.busy;
			}
			else
			{
				_c1L.Image = null;
			}
		}
	}
}
