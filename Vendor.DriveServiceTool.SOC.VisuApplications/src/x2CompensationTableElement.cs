/*
 * A WinForms user control that shows one entry of a compensation table. Setting FileName, FileSize
 * or Status writes the value straight into its label. Setting Selected recolours the inner panel
 * through ItemColor. The designer routes clicks on the inner labels and the panel to MyClickEvent,
 * which re-raises them as this control's own Click. CompensationStringAdd appends text lines to
 * the red compensation label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
	public partial class x2CompensationTableElement : UserControl
	{		
		#region public properties
		
		public string FileName
		{
			get { return fileName; }
			set
			{
				fileName = value;
				fileName_label.Text = fileName;

			}
		}
		private string fileName = "";

		private uint fileSize = 0;
		public uint FileSize
		{
			get { return fileSize; }
			set
			{
				fileSize = value;
				// Shown as a plain decimal with no unit, so 2048 displays as "2048".
				fileSize_label.Text = fileSize.ToString();
			}
		}



		private string lastChangeDate = "";
		public string LastChangeDate
		{
			get { return lastChangeDate; }
			set { lastChangeDate = value; }

		}
		

		private string status = "";
		public string Status
		{
			get { return status; }
			set
			{
				status = value;
				status_label.Text = status;
			}
		}
		
		private uint axis = 0;
		public uint Axis
		{
			get { return axis; }
			set { axis = value; }
		}

		private uint compensation = 0;
		public uint Compensation
		{
			get { return compensation; }
			set { compensation = value; }
		}

		private Color itemColor = Color.White;
		public Color ItemColor
		{
			get
			{
				return itemColor;
			}
			set
			{
				itemColor = value;
				panel1.BackColor = itemColor;

			}
		}

		private bool selected = false;
		public bool Selected
		{
			get { return selected; }
			set 
			{
				selected = value;				

				if(selected)
				{
					// Going through ItemColor rather than the field also repaints panel1's
					// background.
					ItemColor = Color.LightBlue;

				}
				else
				{
					ItemColor = Color.White;
				}
			}
		
		}
		
		private bool activated = false;
		public bool Activated
		{
			get { return activated; }
			set
			{
				activated = value;	
			}
		
		}
		#endregion

		#region constructor
		public x2CompensationTableElement()
		{
			InitializeComponent();
			init();
		}

		/// <summary>
		/// The chained this() runs InitializeComponent first, so the labels exist before the
		/// property setters below write into them.
		/// </summary>
		public x2CompensationTableElement(string _fileName, uint _fileSize, string _lastChangeDate, bool _selected, bool _active, uint _axis, uint _compensation)
			: this()
		{
			FileName = _fileName;
			FileSize = _fileSize;
			LastChangeDate = _lastChangeDate;
			Selected = _selected;
			Axis = _axis;
			Compensation = _compensation;
			Activated = _active;
		}

		#endregion
		
		#region private methods
		private void init()
		{
		}

		#endregion





		#region eventhandler

		private void MyClickEvent(object sender, EventArgs e)
		{
			try
			{
				// Afterwards raise the event so the dataselection is also done.
				OnClick(e);
			}
			catch (Exception ex)
			{
				((IBaseService)BService.Instance).MessageCollection.AddWarning(ex);
			
			}

		}

		#endregion

		#region public method


		public void CompensationStringAdd(string _string)
		{
			// Each call adds one newline-terminated line, so "A" then "B" gives "A\nB\n".
			compensation_label.Text += _string+"\n";
		}
		#endregion

	}
}
