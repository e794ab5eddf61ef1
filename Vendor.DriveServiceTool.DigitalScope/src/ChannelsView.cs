/*
 * Stacks one ChannelView per channel of a digital scope inside a scrolling panel. It forwards
 * setting and adjustment updates to each view. SetChannels, called by the constructor or the Scope
 * setter, must run before any Update method or ChannelViews is used, because the view array exists
 * only after that call.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

using DigitalScope_Resources = Vendor.DriveServiceTool.OEM_Resources.DigitalScope;
//--------------------------------------------
//
namespace Vendor.DriveServiceTool.DigitalScope
{
	/// <summary>
	/// Description of ChannelsView.
	/// </summary>
	public partial class ChannelsView : UserControl
	{
		private IDigitalScope scope;
		ChannelView[] Views;
		
		public ChannelsView()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		public ChannelsView(IDigitalScope Scope) : this()
		{
			SetChannels(Scope);
		}
		
		public ChannelView[] ChannelViews
		{
			get
			{
				return Views;
			}
		}
		
		/// <summary>
		/// Hidden from the designer and its serialization because assigning it rebuilds every
		/// channel view.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IDigitalScope Scope
		{
			get
			{
				return scope;
			}
			set
			{
				SetChannels(value);
			}
		}
		
		/// <summary>
		/// Iterates the views built by SetChannels. Before the first SetChannels call the array is
		/// null.
		/// </summary>
		public void UpdateSetting()
		{
			foreach (ChannelView cview in ChannelViews)
			{
				cview.UpdateSetting();
			}
		}
		
		public void UpdateSetting(OnlineAccessPriority prio)
		{
			foreach (ChannelView cview in ChannelViews)
			{
				cview.UpdateSetting(prio);
			}
		}

		public void UpdateSettingAsync()
		{
			foreach (ChannelView cview in ChannelViews)
			{
				cview.UpdateSettingAsync();
			}
		}

		public void UpdateSettingAsync(OnlineAccessPriority prio)
		{
			foreach (ChannelView cview in ChannelViews)
			{
				cview.UpdateSettingAsync(prio);
			}
		}



		public void UpdateAdjustment()
		{
			foreach (ChannelView cview in ChannelViews)
			{
				cview.UpdateAdjustment();
			}
		}
		
		public void SetChannels(IDigitalScope Scope)
		{
            scope = Scope;
			
			// Views from an earlier scope are closed before the array is replaced.
			if (Views != null)
                foreach (var cview in Views)
                    cview?.Close();
            
            // Each view is stored at the index of its channel's Id, so Ids must lie between 0 and
            // the channel count minus 1. A duplicate Id overwrites the earlier slot.
            Views = new ChannelView[Scope.Channels.Length];

            var i = 0;
            foreach (var item in Scope.Channels)
			{
				panel1.Controls.Add(Views[item.Id] = new ChannelView(item));
                // The vertical position uses the running counter, not the Id, with a 3-pixel gap;
                // e.g. views 100 pixels high are placed at y = 0, 103 and 206.
                Views[item.Id].Location = new Point(0, i++ * (Views[item.Id].Size.Height + 3));
                Views[item.Id].Width = panel1.Width;
                Views[item.Id].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			}
		}
		
		public void Close()
		{
			if (Views != null)
                foreach (var cview in Views)
                    cview.Close();
            
		}
	}
}
