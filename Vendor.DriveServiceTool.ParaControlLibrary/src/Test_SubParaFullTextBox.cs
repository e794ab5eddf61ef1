/*
 * Runs the text box test for a full text box by filling the base class's control, text box and sub
 * parameter fields directly through the protected parameterless constructor.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.ParaControlLibrary
{
	public class Test_SubParaFullTextBox : Test_SubParaTextBox
	{
		public Test_SubParaFullTextBox(SubParaFullTextBox textBox)
		{
			_paraControl = textBox;
			_textBox = textBox.BasicControl as TextBox;
			_subPara = textBox.SubPara;
		}
	}
}
