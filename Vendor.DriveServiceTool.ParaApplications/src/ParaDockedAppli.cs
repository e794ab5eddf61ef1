/*
 * A parameter dialog that opens docked, with a banner strip above a fill panel that holds the
 * dialog's content. The linked device object drives the banner. Setting LinkObject moves the
 * online-state handler from the old object to the new one and picks the Normal or Disconnected
 * style from the Online flag. Later state changes restyle the banner through that same handler.
 * ConnectEvents and ReleaseEvents add and remove the handler on top of the base class event
 * wiring, and content placed through ControlContainer lands in the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.ParaApplications
{
   public class ParaDockedAppli : ParaSimpleAppli 
   {
      /// <summary>
      /// A single delegate instance, created once, so that each -= removes exactly the delegate an
      /// earlier += attached.
      /// </summary>
      DmObjectHandler onlineHandler;
      private IContainer components;
      private SimpleAppliBanner simpleAppliBanner1;
      public Panel Content_panel;

      public ParaDockedAppli() : base()
      {
         this.InitContstructor();
      }

      public ParaDockedAppli ( IParaSet set) : base (set)
      {
         this.InitContstructor();
      }

      /// <summary>
      /// With a null object the LinkObject setter only logs an error and keeps the old link, and
      /// CloseRegister is then called before returning.
      /// </summary>
      public ParaDockedAppli(IDmObject obj) : base(obj)
      {
         this.InitContstructor();
         this.LinkObject = obj;
         if ( obj == null)
         {
            this.CloseRegister();
            return;
         }
      }

      /// <summary>
      /// Shared by all three constructors. It must run before LinkObject is assigned, because the
      /// setter subscribes onlineHandler and would otherwise attach nothing.
      /// </summary>
      void InitContstructor()
      {

         this.InitializeComponent();
         this.OpenFloating = true;
         this.Docked = true;
         this.onlineHandler = new DmObjectHandler(this.value_AfterOnlineStateChanged);
      }

      #region Eigenschaften

      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public override IDmObject LinkObject
      {
         get
         {
            return base.LinkObject;
         }
         set
         {
            // A null value is refused: the error is logged and the current link and its
            // subscription stay as they were.
            if ( value == null)
            {
               BService.Instance.MessageCollection.AddError(new Exception("Attempt to set LinkObject of parameter dialog null"));
               return;
            }

            // Unsubscribing from the previous object first stops it from restyling the banner
            // after the switch.
            if (this.LinkObject != null)
            {
               this.LinkObject.AfterOnlineStateChanged -= this.onlineHandler;
            }
            value.AfterOnlineStateChanged += this.onlineHandler;

            base.LinkObject = value;

            // The banner takes the global user level and the new root object. Its style follows
            // the object's Online flag, as in the event handler below.
            if (this.simpleAppliBanner1 != null)
            {
               this.simpleAppliBanner1.Level = BService.Instance.GlobalUserLevel;
               this.simpleAppliBanner1.RootObject = value;
               if (  this.LinkObject != null  &&  this.LinkObject.Online)
               {
                  this.simpleAppliBanner1.VisuStyle = SimpleAppliBanner.VisuStyles.Normal;
               }
               else
               {
                  this.simpleAppliBanner1.VisuStyle = SimpleAppliBanner.VisuStyles.Disconnected;
               }

            }
         }
      }
      #endregion

      /// <summary>
      /// Raised by the linked object on every online-state change. It relies on simpleAppliBanner1
      /// already existing.
      /// </summary>
      void value_AfterOnlineStateChanged(IDmObject obj)
      {
         if ( obj.Online)
         {
            this.simpleAppliBanner1.VisuStyle = SimpleAppliBanner.VisuStyles.Normal;
         }
         else
         {
            this.simpleAppliBanner1.VisuStyle = SimpleAppliBanner.VisuStyles.Disconnected;
         }
      }

      #region Ereignishandler
      public override void ConnectEvents()
      {
         base.ConnectEvents();

         // Failures here are logged as warnings instead of being thrown, and the same applies in
         // ReleaseEvents.
         try
         {
            if ( this.LinkObject != null)
            {
               this.LinkObject.AfterOnlineStateChanged += this.onlineHandler;
            }
         }
         catch (Exception ex)
         {
            BService.Instance.MessageCollection.AddWarning(new Exception("Cannot connect online handler of link object of parameter application", ex));
         }

      }
      public override void ReleaseEvents()
      {
         base.ReleaseEvents();

         try
         {
            if ( this.LinkObject != null)
            {
               this.LinkObject.AfterOnlineStateChanged -= this.onlineHandler;
            }
         }
         catch (Exception ex)
         {
            BService.Instance.MessageCollection.AddWarning(new Exception("Cannot disconnect online handler of link object of parameter application", ex));
         }
      }
      #endregion

      #region Hilfsfunktionen
      [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public override Control ControlContainer
      {
         get
         {
            // Callers that add content through ControlContainer place it in the fill panel below
            // the banner, not on the dialog itself.
            return this.Content_panel;
         }
      }

      #endregion

      public override void OnUserlevelChanged(UInt32 level)
      {
         // The banner gets the new level before the base class processes the change.
         this.simpleAppliBanner1.Level = level;
         base.OnUserlevelChanged(level);
      }


      [DefaultValue(true)]
      public bool ScopeBannerVisible
      {
         get { return this.simpleAppliBanner1.BannerVisible; }
         set { this.simpleAppliBanner1.BannerVisible = value; }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && this.components != null)
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// The panel is added before the banner, so the banner docks first at the top with a height
      /// of 34. The panel then fills the remaining 308 − 34 = 274 pixels.
      /// </summary>
      private void InitializeComponent()
      {
         this.simpleAppliBanner1 = new SimpleAppliBanner();
         this.Content_panel = new Panel();
         this.SuspendLayout();
         // 
         // simpleAppliBanner1
         // 
         this.simpleAppliBanner1.BackColor = SystemColors.Control;
         this.simpleAppliBanner1.CausesValidation = false;
         this.simpleAppliBanner1.Dock = DockStyle.Top;
         this.simpleAppliBanner1.Level = 0u;
         this.simpleAppliBanner1.Location = new Point(0, 0);
         this.simpleAppliBanner1.Name = "simpleAppliBanner1";
         this.simpleAppliBanner1.Size = new Size(520, 34);
         this.simpleAppliBanner1.TabIndex = 0;
         // 
         // Content_panel
         // 
         this.Content_panel.Dock = DockStyle.Fill;
         this.Content_panel.Location = new Point(0, 34);
         this.Content_panel.Name = "Content_panel";
         this.Content_panel.Size = new Size(520, 274);
         this.Content_panel.TabIndex = 1;
         // 
         // ParaDockedAppli
         // 
         this.BackColor = SystemColors.Control;
         this.Controls.Add(this.Content_panel);
         this.Controls.Add(this.simpleAppliBanner1);
         this.Name = "ParaDockedAppli";
         this.Size = new Size(520, 308);
         this.ResumeLayout(false);
      }

   }
}
