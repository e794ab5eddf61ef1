using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
#region Default+ALL using
using Vendor.DriveServiceTool.DigitalScope.Properties;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Controls = Vendor.DriveServiceTool.Controls;
using GeneralRessources = Vendor.DriveServiceTool.GeneralRessources;

using DigitalScope_Resources = Vendor.DriveServiceTool.OEM_Resources.DigitalScope;
#endregion

namespace Vendor.DriveServiceTool.DigitalScope
{
	/// <summary>
	/// Description of ChannelAppli.
	/// </summary>	
	public class ChannelAppli :	AApplication
	{
		private System.ComponentModel.IContainer components;
		private ChannelView channelView1;
		IDsChannel channel;

		#region constructors

		/// <summary>
		/// args[0] is a project path. If ChildAt finds no IDsChannel there, the null reaches the
		/// channel constructor, which closes the window.
		/// </summary>
		public ChannelAppli(string[] args)
			: this(BService.Instance.Project.ChildAt(args[0]) as IDsChannel)
		{
		}

		public ChannelAppli()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		public ChannelAppli(IDsChannel channel)
			: this()
		{
			// With no channel, channel stays null, so Valid reports false.
			if (channel == null)
			{
                CloseRegister();
				return;
			}
			
			SetChannel(channel);
		}

		#endregion
		#region overrides and interfaces

        /// <summary>
        /// Sets the Channel for the Channel View
        /// </summary>
        /// <param name="channel"></param>
		public void SetChannel(IDsChannel channel)
		{
			LinkObject = channel;
			this.channel = channel;
			channelView1.SetChannel(channel);
		}

		/// <summary>
		/// returns if this App is Valid
		/// </summary>
		public override bool Valid
		{
			get
			{
				return (channel != null);
			}
		}
		
		public override void OnBeforeDmObjectRemoved(IDmObject obj)
		{
            // The window closes when its channel, or an object it belongs to or depends on, is
            // about to be removed. The return skips base handling for a window that is going away.
            if ((channel.IsChildOf(obj)) || (channel.IsContextMember(obj)))
			{
				CloseRegister();
				return;
			}
			base.OnBeforeDmObjectRemoved(obj);
		}

        /// <summary>
        /// Close the View 
        /// </summary>
		public override void Close()
		{
			// The view is closed before the application closes.
			channelView1.Close();
			base.Close();
		}


		protected override string shortName
		{
			get
			{
				// These are fallbacks. If a lookup throws, for example because no owning scope is
				// found, the title is still built as "<scope> - <Channel text> <channel>".
				string txt = "Digital Scope";
				try
				{
					txt = (channel.SearchBackward(typeof(IDigitalScope)) as IDigitalScope).TextId;
				}
				catch
				{
				}

				string ch = "?";
				try
				{
					ch = channel.TextId;
				}
				catch
				{
				}
				return txt + " - " + Resource1.Channel +" " + ch;
			}
		}

		public override string Path
		{
			get
			{
				// This needs a channel; it must not be called when Valid is false.
				return channel.RootPath;
			}
		}
		
		#endregion
		#region Windows Forms designer support code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{     
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelAppli));
            
            this.channelView1 = new Vendor.DriveServiceTool.DigitalScope.ChannelView();
            this.SuspendLayout();
            // 
            // channelView1
            // 
            this.channelView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.channelView1, "channelView1");
            this.channelView1.Name = "channelView1";
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.channelView1);
            this.Docked = true;
            this.Name = "ChannelAppli";
            this.ResumeLayout(false);
        }
			#endregion
    }
}
