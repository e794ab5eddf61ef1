/*
 * A base control that buffers every message added to the service's message collection and reports
 * the outcome of the test signal functions. The constructor builds the layout and then calls init,
 * which subscribes to the message collection and to the success and fail events, but only when the
 * service instance exists. On either outcome the cursor is reset and a modal dialog shows the
 * buffered messages with a report option. Close removes the subscriptions that init added.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SOC.VisuTools.x2EncoderControls
{
    public class BasicControl : ParaSimpleAppli
    {
        #region Events
        /// <summary>
        /// EventArgs carries no data, so NewCursor stores the cursor in Tag and handlers read it
        /// from the sender.
        /// </summary>
        public event EventHandler ChangeCursor;
        #endregion
        
		#region Data
		/// <summary>
		/// Its SuccessEvent and FailEvent are what open the result dialogs below.
		/// </summary>
		public x2TestSignalFunctions x2testSignalFunctions = new x2TestSignalFunctions();
		//  buffering AutomaticFunctionMessages to display the faults after execution
		public List<IMessage> AutomaticFunctionMessageBuffer = new List<IMessage>();
		#endregion
        
		public BasicControl()
        : base()
        {
            InitializeComponent();

            init();
        }

		#region Initialisation
		public void init()
        {
            // register for messages
			if (BService.Instance != null)
			{
                // Any exception from subscribing to messages is caught and discarded, so the
                // success and fail subscriptions after it are still made.
                try
                {
					((IBaseService)(BService.Instance as IRegisterService)).MessageCollection.MessageAdded += new MessageCollectionAddHandler(MessageCollection_MessagesAdded);
				}
				catch(Exception ex)
				{
					string qw = ex.Message;
				}					
				x2testSignalFunctions.SuccessEvent += SuccessEvent;
				x2testSignalFunctions.FailEvent += FailEvent;
			}
		}
        public virtual void Close()
        {
			x2testSignalFunctions.SuccessEvent -= SuccessEvent;
			x2testSignalFunctions.FailEvent -= FailEvent;
			((IBaseService)(BService.Instance as IRegisterService)).MessageCollection.MessageAdded -= new MessageCollectionAddHandler(MessageCollection_MessagesAdded);
		}
		#endregion

		#region Fäden
        private void MessageCollection_MessagesAdded(IMessage message)
        {
        	// Messages accumulate here for the whole time the handler is registered, and each
        	// result dialog receives the list.
        	AutomaticFunctionMessageBuffer.Add(message);
        }

		#endregion
        #region Methods

        public void NewCursor(Cursor localCursor)
        {
            // Tag is only updated when someone is subscribed.
            if (this.ChangeCursor != null)
            {
                this.Tag = localCursor;
                ChangeCursor(this,new EventArgs());
            }
        }		
		
		public void SuccessEvent(object obj, EventArgs ea)
		{
            // The cursor is reset on this control and then passed through ChangeCursor, so a host
            // that listens can reset its own cursor as well.
            Cursor cursor = Cursors.Default;
            this.Cursor = cursor;
            this.NewCursor(cursor);
			OKCancelGridDialog window = new OKCancelGridDialog(GeneralRessources.Text.Caption_Note,
					GeneralRessources.Text.ActionSuccessfully,
					GeneralRessources.Text.OK,true,GeneralRessources.Text.Cancel,false,GeneralRessources.Text.SaveReport,true,Images.CheckGreen_32x32  );			
			string directory = ((IBaseService)BService.Instance).Directories.DirDocuments_DeviceSettings;
        	// The documents directory is handed to the dialog along with the buffered messages.
        	window.SetMessageBuffer(AutomaticFunctionMessageBuffer,directory);
			
			// The dialog is modal and owned by the containing form, and it is disposed once it
			// closes.
			window.ShowDialog(this.FindForm() as IWin32Window);
			window.Dispose();
			
			
		}
		
		public void FailEvent(object obj, EventArgs ea)
		{
            Cursor cursor = Cursors.Default;
            this.Cursor = cursor;
            this.NewCursor(cursor);
			OKCancelGridDialog window = new OKCancelGridDialog(GeneralRessources.Text.Caption_Caution,
					GeneralRessources.Text.ActionNotSuccessfully,
					GeneralRessources.Text.OK,true,GeneralRessources.Text.Cancel,false,GeneralRessources.Text.SaveReport,true,Images.xRed_32x32 );
			string directory = ((IBaseService)BService.Instance).Directories.DirDocuments_DeviceSettings;
        	window.SetMessageBuffer(AutomaticFunctionMessageBuffer,directory);
			window.ShowDialog(this.FindForm() as IWin32Window);
			window.Dispose();
		}
		#endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		//Required method for Designer support - do not modify
		//the contents of this method with the code editor.
		private System.ComponentModel.IContainer components;
				
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // BasicControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Name = "BasicControl";
            this.ResumeLayout(false);
        }
	}	
}
