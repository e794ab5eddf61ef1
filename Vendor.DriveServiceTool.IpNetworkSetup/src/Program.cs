/*
 * Runs the tool in a separate application domain: Main creates the domain, gets an OtherProgram
 * proxy there and starts the main form's message loop through it. Exceptions that reach Main are
 * shown in one message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Vendor.DriveServiceTool.DomainBase;

namespace Vendor.DriveServiceTool.IpNetworkSetup
{
	static class Program
	{
		private static Dictionary<string, string> appPlugInDlls;

		[STAThread]
		private static void Main(string[] Arguments)
		{
			try
			{
				// The application runs in its own domain; CreateDomain fills appPlugInDlls.
				AppDomain domain = DomainBaseServices.CreateDomain("IPNetwork_Domain", ref appPlugInDlls);
				Type cls = typeof(OtherProgram);
				// OtherProgram is MarshalByRefObject, so this returns a proxy and Main runs inside
				// the new domain.
				OtherProgram other = domain.CreateInstanceAndUnwrap(cls.Assembly.FullName, cls.FullName) as OtherProgram;
				other.Main(Arguments);
			}
			catch (Exception e)
			{
				string text = "";
				Exception current = e;
				// Joins messages from outer to inner, for example "Load failed\n---> File
				// missing"; only the outer exception's stack trace follows.
				while (current != null)
				{
					text += current.Message;
					if (current.InnerException != null)
						text += "\n---> ";
					current = current.InnerException;
				}
				text += "\nStack:\n";
				text += e.StackTrace;
				MessageBox.Show(text);
			}

		}
	}
	public class OtherProgram : MarshalByRefObject
	{
		public void Main(string[] Arguments)
		{
			Application.EnableVisualStyles();
			// This must run before any window is created, which Application.Run does next.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
