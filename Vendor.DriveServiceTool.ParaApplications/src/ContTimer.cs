/*
 * Wraps a TimerController as an IContTimer, passing interval, enabled state and closing straight
 * through to that controller. The constructor also records the controller's parent control and
 * climbs its parents to find a frame control.
 */
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.ParaApplications
{
	#region class ContTimer
	
	/// <summary>
	/// A class implements the timer interface for controls with system timer
	/// </summary>
	public class ContTimer : IContTimer
	{

		#region fields
		
		private Control frameControl;

		private Control control;

		bool closed = false;

		private TimerController timer;

		#endregion
	

		#region IContTimer

		public string FrameControlName
		{
			get
			{
				return frameControl.ToString();
			}
		}
		    
		public Control FrameControl
		{
			get
			{
				return frameControl;
			}
			set
			{
				frameControl = value;
			}
		}

		public string ControlName
		{
			get
			{
				return Control.ToString();
			}
		}

		public Control Control
		{
			get
			{
				return control;
			}
			set
			{
				control = value;
			}
		}

		public int Interval
		{
			get
			{
				return timer.Interval;
			}
			set
			{
				timer.Interval = value;
			}
		}

		public bool Enabled
		{
			get
			{
				return timer.Enabled;
			}
			set
			{
				timer.Enabled = value;
			}
		}

		public bool Closed
		{
			get
			{
				return closed;
			}
			set
			{
				// Any assigned value, even false, closes the controller and then sets closed to
				// true.
				Close ();
				closed = true;
			}
		}

		#endregion
	
		
		#region construction
		
		/// <summary>
		/// creates timer as client of given timer controller
		/// </summary>
		/// <param name="tc">timer controller</param>
		public ContTimer (TimerController tc)
		{
			timer = tc;

			Control = tc.ParentControl;
			FrameControl = Control = tc.ParentControl;
			// Climbs from the parent control and stops at the first ancestor that is an
			// IFrame.IDocument, or at the topmost ancestor; the starting control itself is never
			// tested. For a control in a panel in a document form, the loop stops at the form.
			while (FrameControl != null)
			{
				if (FrameControl.Parent == null)
					break; 
				FrameControl = FrameControl.Parent; 
				if (FrameControl is IFrame.IDocument)
					break;	// application window (document)?
			} 
			if (FrameControl == null) 
				FrameControl = Control.TopLevelControl; 
			if (FrameControl == null) 
				FrameControl = Control; 
	
		} 		

		#endregion

		#region IContTimer
		/// <summary>
		/// Close this timer client
		/// </summary>
		public void Close()
		{
			// Only the shared controller is closed; the closed flag is set only through the Closed
			// setter.
			timer.Close ();
		}

		#endregion
	
	}


	#endregion
}
