/*
 * Declares an empty Windows Forms user control; its parameterless constructor does no work, so the
 * control adds no child controls, fields or behaviour of its own.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Communication;
using Vendor.DriveServiceTool.DataModel;
using Vendor.DriveServiceTool.Events;
using Vendor.DriveServiceTool.ParaModels;
using Vendor.DriveServiceTool.Resources;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses;
using DriveConnector.DataNodes;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	public class BmBlakIds : UserControl
	{
        public BmBlakIds()
        {
        }
	}
}
