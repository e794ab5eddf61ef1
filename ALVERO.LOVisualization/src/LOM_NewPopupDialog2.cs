/*
 * Shows a borderless dim-gray popup in white text: an optional bold, underlined caption, then
 * paragraphs of a bold description line over an indented text line. The static Show writes the
 * caption settings and the list both to static fields, which the sizing reads, and to the
 * instance, which its Paint handler reads. It then sizes the form, clamps it to the screen's
 * working area and shows it. The labels are created on the first paint and then kept as child
 * controls. A timer closes an auto-close popup once a second if the cursor has left it, and two
 * timers fade opacity by 0.2 per tick.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using static Vendor.DriveServiceTool.LO.Visualization.Database;

#endregion

namespace Vendor.DriveServiceTool.LO.Visualization
{
	/// <summary>
	/// Popup form that shows an optional caption followed by paragraphs of
	/// description and text. It can fade in and out and can close itself
	/// once the mouse cursor has left the form.
	/// </summary>
    public class LOM_NewPopupDialog2 : Form
	{
		#region Fields
		private bool autoCloseLocked;
		private bool autoClose;
		private bool animation;
		private int noClose;
		/// <summary>
		/// Both flags are cleared while a fade-in runs. main_panel_MouseLeaveArmed gates closing by
		/// the cursor check, and main_panel_LeaveArmed is read on the dialog passed to the static
		/// Show.
		/// </summary>
		private bool main_panel_LeaveArmed = true;
		private bool main_panel_MouseLeaveArmed = true;
		/// <summary>
		/// A fade from 0 to 1 takes about five ticks: four steps of 0.2 and then a snap to 1.0.
		/// </summary>
		private double opacityStep = 0.2;
		/// <summary>
		/// Left offsets in client pixels: caption and description lines start at 10, and text lines
		/// are indented to 20. textXPos is also added to the width in setAutoSize so the indented
		/// lines fit.
		/// </summary>
		private int captionXPos = 10;
		private int descriptionXPos = 10;
		private int textXPos = 20;
		/// <summary>
		/// This popup's own caption and paragraphs, taken from its static Show call, so that it
		/// paints them even after another popup has been shown.
		/// </summary>
		private bool ownShowCaption;
		private string ownCaption = "";
		/// <summary>
		/// Holds the caller's list itself, not a copy, so entries changed before the first paint
		/// are the ones drawn.
		/// </summary>
		private List<additionalParameterInfo2_t> ownInfoList = new List<additionalParameterInfo2_t>();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer MouseCheckTimer;
		private System.Windows.Forms.Timer OpacityCloseTimer;
		private System.Windows.Forms.Timer OpacityOpenTimer;
		#endregion

		#region Constructors
        public LOM_NewPopupDialog2()
		{
			InitializeComponent();
		}
		#endregion
       
//*****************************************************************
//* Properties
//*****************************************************************
        #region Properties
		[System.ComponentModel.DefaultValue(false)]
		public bool AutoCloseLocked
		{
            get { return autoCloseLocked; }
            set { autoCloseLocked = value; }
		}

        [System.ComponentModel.DefaultValue(false)]
        public bool AutoClose
		{
            get { return autoClose; }
            // Enabling auto-close also starts or stops the once-per-second cursor check.
            set { MouseCheckTimer.Enabled = autoClose = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
        public bool Animation
		{
            get { return animation; }
            // Turning animation on clears both armed flags until the fade-in finishes. Turning it
            // off re-arms them unless a fade-in is running.
            set { main_panel_MouseLeaveArmed = main_panel_LeaveArmed = !value && !OpacityOpenTimer.Enabled;animation = value; }
		}

        private bool NoClose
        {
           // A counter, so nested set-true and set-false pairs balance: two trues and one false
           // still read true.
           get { return noClose > 0; }
           set 
           {

               if (value)
                   noClose++;
               else
                   noClose--;
           }
        }

        /// <summary>
        /// Static like the caption text, so the sizing reads the values from the latest static
        /// Show call; each instance paints its own copy of them.
        /// </summary>
        private static bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; }
        }

        private static string DialogCaption
        {
            get { return dialogCaption; }
            set { dialogCaption = value; }
        }

        /// <summary>
        /// Each font is created once for the type and shared by every instance, by the sizing code
        /// and by every label given it.
        /// </summary>
        private static readonly Font captionFont = new Font("Microsoft Sans Serif", 12, FontStyle.Bold | FontStyle.Underline);
        private static readonly Font descriptionFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        private static readonly Font textFont = new Font("Microsoft Sans Serif", 10, FontStyle.Regular );

        /// <summary>
        /// Each access returns the same shared Font instance.
        /// </summary>
        private static Font CaptionFont
        {
            get { return captionFont; }
        }

        private static Font DescriptionFont
        {
            get { return descriptionFont; }
        }

        private static Font TextFont
        {
            get { return textFont; }
        }

       #endregion 

//*****************************************************************
//* Methods
//*****************************************************************
		#region Methods
		// Static singleton instance and method
        static LOM_NewPopupDialog2 singleDialog = null;
        static List<additionalParameterInfo2_t> infoList = new List<additionalParameterInfo2_t>();
        /// <summary>
        /// paragraphGap follows the caption and each paragraph, and captionGap sits between a
        /// description and its text.
        /// </summary>
        static int paragraphGap = 20;
        static int captionGap = 5;
        static bool showCaption = false;
        static string dialogCaption = "";
        
        /// <summary>
		/// Use this invocation as it will ensure singleton execution and pre-config 
		/// of the popup form and it's contents.
		/// </summary>
        public static LOM_NewPopupDialog2 Show(IWin32Window parentForm, bool animation, bool autoClose, bool autoCloseLocked, bool showCaption, string caption, Point position, List<additionalParameterInfo2_t> additionalInfoList)
		{
			// The fresh dialog's Animation is still false at the check below, so any open
			// auto-close singleton is always closed first.
			return Show(parentForm,animation,autoClose,autoCloseLocked,showCaption,caption,position,additionalInfoList,new LOM_NewPopupDialog2());
		}
        public static LOM_NewPopupDialog2 Show(IWin32Window parentForm, bool animation, bool autoClose, bool autoCloseLocked, bool showCaption, string caption, Point position, List<additionalParameterInfo2_t> additionalInfoList, LOM_NewPopupDialog2 popDialog)
		{
			// Popups shown without autoClose are never tracked or closed here. A passed-in dialog
			// that is still fading in leaves the old popup open.
			if (singleDialog != null && singleDialog.autoClose)
			{
				if (!popDialog.Animation || popDialog.main_panel_LeaveArmed)
				{
					// Clearing Animation first makes Close call the base close at once instead of
					// fading out.
					singleDialog.Animation = false;
					singleDialog.Close();
					singleDialog = null;
				}
			}
			
            // The statics must be set before AutomaticRectangle, because CalculateSize reads them
            // rather than the arguments.
            ShowCaption = showCaption;
            DialogCaption = caption;
            infoList = additionalInfoList;
            popDialog.ownShowCaption = showCaption;
            popDialog.ownCaption = caption;
            popDialog.ownInfoList = additionalInfoList;
			
            popDialog.Animation = animation;
            popDialog.AutoClose = autoClose;
            popDialog.AutoCloseLocked = autoCloseLocked;        
			
			// The size and the position are set before showing, and the position is clamped again
			// after Show using the shown size.
			AutomaticRectangle(popDialog, position);
			popDialog.AutoSize = false;
			popDialog.Show(parentForm);
            setAutoPosition(popDialog, position);

			// Only an auto-closing popup becomes the singleton that the next call may close.
			if (autoClose)
				singleDialog = popDialog;

			return popDialog;
		}

		public new void Show(IWin32Window parentForm)
        {
            // Starting fully transparent keeps the form from appearing at full opacity before the
            // fade-in.
            if (this.Animation)
                this.Opacity = 0;

            base.Show(parentForm);

            if (this.Animation)
                this.OpacityOpenTimer.Start();            
        }

        /// <summary>
        /// Lays out from y=10: the caption, then paragraphGap, then for each entry its description
        /// height, 5, its text height and 20. With a 20-pixel caption and 16-pixel lines,
        /// descriptions land at 50 and 107 and their texts at 71 and 128.
        /// </summary>
        private void LOM_NewPopupDialog2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // This runs on every paint; the white labels have transparent backgrounds and draw
                // over this color.
                this.BackColor = Color.DimGray;

                // Labels added on the first paint draw themselves afterwards, so later paints stop
                // here. With no caption and an empty list nothing is added, and later paints run
                // through again without adding anything.
                if (this.Controls.Count > 0)
                    return;

                int _y = 10;
                if (ownShowCaption)
                {
                    Label label = new Label();
                    Size size = TextRenderer.MeasureText(ownCaption, CaptionFont);
                    label.Font = CaptionFont;
                    // AutoSize labels size themselves to their text, so the measured height only
                    // advances _y.
                    label.AutoSize = true;
                    label.Location = new Point(captionXPos, _y);
                    label.ForeColor = Color.White;
                    label.BackColor = Color.Transparent;
                    label.Text = ownCaption;
                    this.Controls.Add(label);
                    _y += size.Height;
                }

                _y += paragraphGap;
                
                foreach (additionalParameterInfo2_t info in ownInfoList)
                {
                    Label descriptionLabel = new Label();
                    Size descSize = TextRenderer.MeasureText(info.description, DescriptionFont);
                    descriptionLabel.Font = DescriptionFont;
                    descriptionLabel.AutoSize = true;
                    descriptionLabel.Location = new Point(descriptionXPos, _y);
                    descriptionLabel.ForeColor = Color.White;
                    descriptionLabel.BackColor = Color.Transparent;
                    descriptionLabel.Text = info.description;
                    this.Controls.Add(descriptionLabel);
                    _y += descSize.Height;

                    _y += captionGap;

                    Label textLabel = new Label();
                    Size textSize = TextRenderer.MeasureText(info.text, TextFont);
                    textLabel.Font = TextFont;
                    textLabel.AutoSize = true;
                    textLabel.Location = new Point(textXPos, _y);
                    textLabel.ForeColor = Color.White;
                    textLabel.BackColor = Color.Transparent;
                    textLabel.Text = info.text;
                    this.Controls.Add(textLabel);
                    _y += textSize.Height;

                    _y += paragraphGap;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building labels goes to a message box instead of leaving the
                // paint handler; labels added before it stay.
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// _width is the widest caption, description or text. _height sums the heights of every
        /// entry.
        /// </summary>
        private static void CalculateSize(ref int _width, ref int _height)
        {
            // Measuring a single character gives the caption's one-line height, used if
            // ShowCaption is set.
            Size captionSize = TextRenderer.MeasureText("-", CaptionFont);
            Size _descriptionSize = TextRenderer.MeasureText("-", DescriptionFont);
            Size _textSize = TextRenderer.MeasureText("-", TextFont);
            int entriesHeight = 0;

            foreach (additionalParameterInfo2_t info in infoList)
            {
                Size descSize = TextRenderer.MeasureText(info.description, DescriptionFont);
                _descriptionSize = descSize;
                _width = Math.Max(_width, descSize.Width);

                Size textSize = TextRenderer.MeasureText(info.text, TextFont);
                _textSize = textSize;
                _width = Math.Max(_width, textSize.Width);

                // Each entry adds both line heights and both gaps: two entries with 16-pixel lines
                // give 2*(16+16+20+5) = 114.
                entriesHeight += descSize.Height + textSize.Height + paragraphGap + captionGap;
            }


            _height = entriesHeight;
            // The caption adds its line height plus captionGap and can widen the result if its
            // text is wider.
            if (ShowCaption)
            {
                _height += captionSize.Height + captionGap;
                _width = Math.Max(_width, TextRenderer.MeasureText(DialogCaption, CaptionFont).Width);
            }
        }

        public new void Show()
        {
            if(this.Animation)
                this.Opacity = 0;

            base.Show();

            if (this.Animation)
                this.OpacityOpenTimer.Start();
        }

		private static void AutomaticRectangle(LOM_NewPopupDialog2 dialog, Point position)
		{
			dialog.StartPosition = FormStartPosition.Manual;
			setAutoSize(dialog);
			setAutoPosition(dialog, position);
		}

		// Move the dialog so that it stays inside the working area 
		// of the screen.
		private static void setAutoPosition(LOM_NewPopupDialog2 dialog, Point nativePosition)
		{
			Rectangle displayArea = Screen.GetWorkingArea(nativePosition);
			// Only overflow past the right and bottom edges is corrected. With a working-area
			// bottom of 1040, Y at 900 and a height of 200, vover is -60 and Y becomes 840.
			int hover = displayArea.Right - nativePosition.X - dialog.Size.Width;
			if (hover < 0)
				nativePosition.X += hover;

			int vover = displayArea.Bottom - nativePosition.Y - dialog.Height;
			if (vover < 0)
				nativePosition.Y += vover;

			dialog.Location = nativePosition;
		}

		private static void setAutoSize(LOM_NewPopupDialog2 dialog)
		{
            int width = 0;
            int height = 0;
            CalculateSize(ref width, ref height);

            // Adds the text indent to the width, then 10 percent to both sides: width 200 and
            // height 114 give (242, 125).
            Size autoSize = new Size((int)((width + dialog.textXPos) * 1.1), (int)(height * 1.1));
			dialog.ClientSize = autoSize;
		}

		/// <summary>
		/// This hides Form.Close, so only calls made through this type stop the cursor timer and
		/// fade out.
		/// </summary>
		public new void Close()
		{
			if (AutoClose)
				MouseCheckTimer.Stop();

            // With animation, the form stays open until CloseDelayTimer_Tick has faded it out.
            if (Animation)
				OpacityCloseTimer.Start();
            else
                base.Close();
		}
		#region Event handlers

		/// <summary>
		/// This timer method determins whether the cursor has moved out of the 
		/// popup form. If so, the form is closed.
		/// </summary>
		private void MouseCheckTimer_Tick(object sender, EventArgs e)
        {
            if (!AutoClose || !Visible || AutoCloseLocked)
            return;
			// The form's Location is in screen coordinates, like Cursor.Position. It closes only
			// when the cursor is outside, NoClose is not held and the fade-in has finished.
			Rectangle rect = new Rectangle(Location, Size);
            if (!rect.Contains(Cursor.Position) && !NoClose && main_panel_MouseLeaveArmed)
				Close();
		}
    /// <summary>
		/// Timer method invoked by OpacityCloseTimer. This method detirmines whether 
		/// the next opacity step entails going completly transparent. If so, the 
		/// OpacityCloseTimer is stopped and the form is closed.
		/// </summary>
		private void CloseDelayTimer_Tick(object sender, EventArgs e)
		{
			// The form closes on the tick where at most one step of opacity remains, so opacity is
			// never set to zero or below.
			if (Opacity > opacityStep)
				Opacity -= opacityStep;
			else
			{
				OpacityCloseTimer.Stop();
				base.Close();
			}
		}
		/// <summary>
		/// Timer method invoked by OpacityOpenTimer. This method detirmines whether 
		/// the next opacity step entails going completly opaque. If so, the 
		/// OpacityOpenTimer is stopped.
		/// </summary>
		private void OpacityTimer_Tick(object sender, EventArgs e)
		{
			// Opacity snaps to 1.0 once at most one step remains, and only then are the armed
			// flags restored.
			if ((1.0f - Opacity) > opacityStep) 
				Opacity += opacityStep;
			else
			{
				Opacity = 1.0f;
				OpacityOpenTimer.Stop();
				main_panel_LeaveArmed = true;
				main_panel_MouseLeaveArmed = true;
			}
        }
        #endregion
		#endregion

		#region IDisposable Members

        /// <summary>
        /// Only the timers are in components. The labels made in the Paint handler are child
        /// controls, which the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// No child controls are created here, so Controls stays empty until the subscribed Paint
		/// handler adds the labels.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOM_NewPopupDialog2));
			this.MouseCheckTimer = new System.Windows.Forms.Timer(this.components);
			this.OpacityCloseTimer = new System.Windows.Forms.Timer(this.components);
			this.OpacityOpenTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// MouseCheckTimer
			// 
			this.MouseCheckTimer.Interval = 1000;
			this.MouseCheckTimer.Tick += new System.EventHandler(this.MouseCheckTimer_Tick);
			// 
			// OpacityCloseTimer
			// 
			this.OpacityCloseTimer.Interval = 3;
			this.OpacityCloseTimer.Tick += new System.EventHandler(this.CloseDelayTimer_Tick);
			// 
			// OpacityOpenTimer
			// 
			this.OpacityOpenTimer.Interval = 3;
			this.OpacityOpenTimer.Tick += new System.EventHandler(this.OpacityTimer_Tick);
			// 
			// LOM_NewPopupDialog2
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "LOM_NewPopupDialog2";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.LOM_NewPopupDialog2_Paint);
			this.ResumeLayout(false);
		}

		#endregion
    }
}
