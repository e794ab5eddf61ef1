/*
 * A docked application page that shows the bit status of one sub-parameter through a single
 * ParaBitStatus control filling its area. LinkObject stores the object on the base and passes it,
 * cast to ISubPara, into that control, and SubPara reads it back from the first child control. The
 * page closes itself through CloseRegister when a related object is about to be removed or the
 * object's access level exceeds the global user level.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Applications
{
	/// <summary>
	/// Applications
	/// </summary>
	public class ParaBitStatusAppli : AApplication
	{
		private System.ComponentModel.IContainer components;
		private DriveServiceTool.Controls.ParaBitStatus paraBitStatus1;

		public ParaBitStatusAppli()
		{
			InitializeComponent();

			Docked = true;	// associated in application frame
		}
		/// <summary>
		/// Chains to this() so the child control exists before the LinkObject setter writes into
		/// Controls[0].
		/// </summary>
		public ParaBitStatusAppli( ISubPara sub ):this()
		{
			LinkObject = sub;
		}
		public ParaBitStatusAppli( string[] args ):this()
		{
			// args[0] is a child key within the project and args[1] a Guid string; new Guid throws
			// FormatException on malformed text.
			LinkObject = Vendor.DriveServiceTool.Abstracts.BService.Instance.Project.ChildAt( args[0] ) as ISubPara;
			if( base.LinkObject == null )
			{
				CloseRegister();
				return;
			}
			// The object found by key must also carry the expected Guid, otherwise the page
			// closes.
			if( !base.LinkObject.Guid.Equals( new Guid( args[1] ) ) )
			{
				CloseRegister();
				return;
			}
		}

		public override void Close()
		{
			(this.Controls[0] as ParaBitStatus).ShutDown();
			base.Close();
		}

		#region IPara member

		public ISubPara SubPara
		{
			get
			{
				// Returns null while no child control exists or the first child is not a
				// ParaBitStatus.
				if( this.Controls.Count == 0 )
					return null;
				if( !(this.Controls[0] is ParaBitStatus) )
					return null;
				return (this.Controls[0] as ParaBitStatus).SubPara;
			}
			set
			{
				if( this.Controls.Count == 0 )
					return;
				(this.Controls[0] as ParaBitStatus).SubPara = value;
			}
		}
		/// <summary>
		/// <see cref="IApplication.LinkObject"/>
		/// </summary>
		public override IDmObject LinkObject
		{
			get
			{
				return base.LinkObject;
			}
			set
			{
				// The assignment stores the value on the base first; a value that is not an
				// ISubPara sets SubPara to null, so Valid becomes false.
				SubPara = (base.LinkObject = value) as ISubPara ;
			}
		}
		/// <summary>
		/// <see cref="IApplication.InvolvedParameters"/>
		/// </summary>
		public override uint[] InvolvedParameters
		{
			get
			{
				// Either empty or exactly one id, the linked sub-parameter's ParaId.
				return SubPara == null ? new uint[0] : new uint[]{SubPara.ParaId};
			}
		}
		/// <summary>
		/// <see cref="IApplication.OnBeforeDmObjectRemoved"/>
		/// </summary>
		/// <param name="obj"></param>
		public override void OnBeforeDmObjectRemoved(IDmObject obj)
		{
			base.OnBeforeDmObjectRemoved (obj);
			if( SubPara == null )
				return;
			if( (SubPara as IDmObject).IsRelated(obj) )
				CloseRegister();
		}
		/// <summary>
		/// <see cref="IApplication.OnUserlevelChanged"/>
		/// </summary>
		/// <param name="level"></param>
		public override void OnUserlevelChanged(uint level)
		{
			base.OnUserlevelChanged (level);
			if( SubPara == null )
				return;
			if( (SubPara as IDmObject).AccessLevel > Vendor.DriveServiceTool.Abstracts.BService.Instance.GlobalUserLevel )
				CloseRegister();
		}
		/// <summary>
		/// <see cref="IApplication.Valid"/>
		/// </summary>
		public override bool Valid
		{
			get
			{
				return SubPara != null;
			}
		}
		protected override string shortName
		{
			get
			{
				if( SubPara != null )
				{
					// For example, ParaId 12 and Id 3 produce "Bits of 12[3]-" followed by the
					// parent's and the sub-parameter's text ids.
					return string.Format("Bits of {0}[{1}]-{2}[{3}]"
						, SubPara.ParaId, SubPara.Id, SubPara.Parent.TextId, SubPara.TextId );
				}
				return base.shortName;
			}
		}
		#endregion IPara member

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.paraBitStatus1 = new Vendor.DriveServiceTool.Controls.ParaBitStatus();
			this.SuspendLayout();
			// 
			// paraBitStatus1
			// 
			this.paraBitStatus1.AutoScroll = true;
			this.paraBitStatus1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paraBitStatus1.Location = new System.Drawing.Point(0, 0);
			this.paraBitStatus1.Name = "paraBitStatus1";
			this.paraBitStatus1.Size = new System.Drawing.Size(122, 291);
			this.paraBitStatus1.TabIndex = 0;
			this.paraBitStatus1.Timer_ms = 300;
			// 
			// ParaBitStatusAppli
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.paraBitStatus1);
			this.Name = "ParaBitStatusAppli";
			this.Size = new System.Drawing.Size(122, 291);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
