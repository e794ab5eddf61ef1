/*
 * Read-only help book details: name, directory, HelpFormat and CultureInfo.
 */
using System.Globalization;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IHelpBook
	{
		string BookName
		{
			get;
		}
		
		string BookDirectory
		{
			get;
		}
		
		HelpFormat Format
		{
			get;
		}
		
		CultureInfo Culture
		{
			get;
		}
	}
}
