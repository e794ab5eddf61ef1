/*
 * Shows a borderless popup with a read-only four-column grid of parameter description, unit, value
 * and comment, sized and placed to fit its text. The static Show first stores the list in shared
 * static state. It then sizes the form from text measured in that list, clamps the form to the
 * screen's working area, shows it and fills the grid. A dialog shown with auto-close becomes the
 * one tracked popup, and the next static Show closes it at once. One timer closes the form when
 * the cursor is outside it, and two others fade opacity in or out in steps of 0.2.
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
	/// Popup form that lists additional parameter information in a grid.
	/// It can fade in and out and can close itself once the mouse cursor
	/// has left the form.
	/// </summary>
	public class LOM_NewPopupDialog : Form
	{
		#region Fields
		private bool autoCloseLocked;
		private bool autoClose;
		private bool animation;
		private int noClose;
		/// <summary>
		/// Both flags are cleared when animation is switched on and set again only when the fade-in
		/// completes. main_panel_MouseLeaveArmed gates closing by the cursor check, and
		/// main_panel_LeaveArmed is read on the dialog passed to the static Show.
		/// </summary>
		private bool main_panel_LeaveArmed = true;
		private bool main_panel_MouseLeaveArmed = true;
		/// <summary>
		/// A fade from 0 to 1 takes about five ticks: four steps of 0.2 and then a snap to 1.0.
		/// </summary>
		private double opacityStep = 0.2;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Timer MouseCheckTimer;
		private System.Windows.Forms.Timer OpacityCloseTimer;
		private System.Windows.Forms.Timer OpacityOpenTimer;
		private System.Windows.Forms.DataGridView dataGridView1;
		#endregion

		#region Constructors
        public LOM_NewPopupDialog()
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
            // Enabling auto-close also starts or stops the once-per-second cursor check, so the
            // flag and the timer always match.
            set { MouseCheckTimer.Enabled = autoClose = value; }
		}

		[System.ComponentModel.DefaultValue(false)]
        public bool Animation
		{
            get { return animation; }
            // Turning animation on clears both armed flags until OpacityTimer_Tick finishes the
            // fade-in. Turning it off re-arms them unless a fade-in is still running.
            set { main_panel_MouseLeaveArmed = main_panel_LeaveArmed = !value && !OpacityOpenTimer.Enabled;animation = value; }
		}

        private bool NoClose
        {
           // A counter rather than a flag, so set-true and set-false pairs balance: after two sets
           // to true and one to false it still reads true.
           get { return noClose > 0; }
           set 
           {

               if (value)
                   noClose++;
               else
                   noClose--;
           }
        }
       #endregion 

//*****************************************************************
//* Methods
//*****************************************************************
 		#region Methods
		// Static singleton instance and method
        static LOM_NewPopupDialog singleDialog = null;
		/// <summary>
		/// Shared by all instances and replaced on each static Show, so sizing and row filling read
		/// whichever list was passed most recently.
		/// </summary>
		static List<additionalParameterInfo_t> infoList = new List<additionalParameterInfo_t>();
        /// <summary>
        /// An assumed pixel height per row, used only for the height estimate; the grid's own row
        /// height is not set from it.
        /// </summary>
        static int rowHeight = 22;
        
        /// <summary>
		/// Use this invocation as it will ensure singleton execution and pre-config 
		/// of the popup form and it's contents.
		/// </summary>
        public static LOM_NewPopupDialog Show(IWin32Window parentForm,bool animation ,bool autoClose ,bool autoCloseLocked ,Point position, List<additionalParameterInfo_t> additionalInfoList)
		{
			// The fresh dialog's Animation is still false at the check below, so any open
			// auto-close singleton is always closed first.
			return Show(parentForm,animation,autoClose,autoCloseLocked,position,additionalInfoList,new LOM_NewPopupDialog());
		}
        public static LOM_NewPopupDialog Show(IWin32Window parentForm, bool animation, bool autoClose, bool autoCloseLocked, Point position, List<additionalParameterInfo_t> additionalInfoList, LOM_NewPopupDialog popDialog)
		{
			// Popups shown without autoClose are never tracked or closed here. For a passed-in
			// dialog that is still fading in, the old popup is left open.
			if (singleDialog != null && singleDialog.autoClose)
			{
				if (!popDialog.Animation || popDialog.main_panel_LeaveArmed)
				{
					// Clearing Animation first makes Close call the base close at once instead of
					// starting a fade-out.
					singleDialog.Animation = false;
					singleDialog.Close();
					singleDialog = null;
				}
			}

			// This must come before sizing and before Show, because both read the static list
			// rather than the argument.
			infoList = additionalInfoList;
			
            popDialog.Animation = animation;
            popDialog.AutoClose = autoClose;
            popDialog.AutoCloseLocked = autoCloseLocked;        
			
			// The size and the position are set before showing. The position is clamped again
			// after Show, so the clamp uses the size the form has once it is shown.
			AutomaticRectangle(popDialog, position);
			popDialog.AutoSize = false;
			popDialog.Show(parentForm);
            setAutoPosition(popDialog, position);

			if (autoClose)
				singleDialog = popDialog;

			return popDialog;
		}

		public new void Show(IWin32Window parentForm)
        {
            // Starting fully transparent keeps the form from appearing at full opacity before the
            // fade-in begins.
            if (this.Animation)
                this.Opacity = 0;

            base.Show(parentForm);

            int descWidth = 0;
            int unitWidth = 0;
            int valueWidth = 0;
            int commentWidth = 0;
            CalculateGridSize(ref descWidth, ref unitWidth, ref valueWidth, ref commentWidth);


            // Each fixed column gets 1.2 times its widest header or cell; a widest description of
            // 150 pixels gives a 180-pixel column. The comment column fills the rest.
            this.dataGridView1.ColumnCount = 4;
            this.dataGridView1.Columns[0].Name = Resource1.ErrorHistoryAdditional_ParameterDescription;
            this.dataGridView1.Columns[0].Width = (int)(descWidth * 1.2);
            this.dataGridView1.Columns[1].Name = Resource1.ErrorHistoryAdditional_Unit;
            this.dataGridView1.Columns[1].Width = (int)(unitWidth * 1.2);
            this.dataGridView1.Columns[2].Name = Resource1.ErrorHistoryAdditional_Value;
            this.dataGridView1.Columns[2].Width = (int)(valueWidth * 1.2);
            this.dataGridView1.Columns[3].Name = Resource1.ErrorHistoryAdditional_Comment;
            this.dataGridView1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // Adds one row per entry, in list order; with an empty list only the headers appear.
            foreach (additionalParameterInfo_t info in infoList)
            {
                string[] row = new[] { info.description, info.unit, info.value, info.comment };
                this.dataGridView1.Rows.Add(row);
            }

            if (this.Animation)
                this.OpacityOpenTimer.Start();            
        }


        /// <summary>
        /// Each width starts from the value passed in and only grows, so it ends as the maximum
        /// over the header and every entry's field. The 8-point font is created and disposed on
        /// each call.
        /// </summary>
        private static void CalculateGridSize(ref int descriptionWidth, ref int unitWidth, ref int valueWidth, ref int commentWidth)
        {
            Font fnt = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            Size size = TextRenderer.MeasureText(Resource1.ErrorHistoryAdditional_ParameterDescription, fnt);
            descriptionWidth = Math.Max(descriptionWidth, size.Width);
            size = TextRenderer.MeasureText(Resource1.ErrorHistoryAdditional_Unit, fnt);
            unitWidth = Math.Max(unitWidth, size.Width);
            size = TextRenderer.MeasureText(Resource1.ErrorHistoryAdditional_Value, fnt);
            valueWidth = Math.Max(valueWidth, size.Width);
            size = TextRenderer.MeasureText(Resource1.ErrorHistoryAdditional_Comment, fnt);
            commentWidth = Math.Max(commentWidth, size.Width);

            foreach (additionalParameterInfo_t info in infoList)
            {
                size = TextRenderer.MeasureText(info.description, fnt);
                descriptionWidth = Math.Max(descriptionWidth, size.Width);
                size = TextRenderer.MeasureText(info.unit, fnt);
                unitWidth = Math.Max(unitWidth, size.Width);
                size = TextRenderer.MeasureText(info.value, fnt);
                valueWidth = Math.Max(valueWidth, size.Width);
                size = TextRenderer.MeasureText(info.comment, fnt);
                commentWidth = Math.Max(commentWidth, size.Width);
            }
            fnt.Dispose();
        }
        /// <summary>
        /// Unlike Show(parentForm), this overload builds no grid columns or rows.
        /// </summary>
        public new void Show()
        {
            if(this.Animation)
                this.Opacity = 0;

            base.Show();

            if (this.Animation)
                this.OpacityOpenTimer.Start();
        }

		private static void AutomaticRectangle(LOM_NewPopupDialog dialog, Point position)
		{
			// A manual start position makes the form keep the Location set below. The size is set
			// first because the clamp uses it.
			dialog.StartPosition = FormStartPosition.Manual;
			setAutoSize(dialog);
			setAutoPosition(dialog, position);
		}

		// Move the dialog so that it stays inside the working area 
		// of the screen.
		private static void setAutoPosition(LOM_NewPopupDialog dialog, Point nativePosition)
		{
			Rectangle displayArea = Screen.GetWorkingArea(nativePosition);
			// Only overflow past the right and bottom edges is corrected, by moving left or up.
			// With a working area right edge of 1920, X at 1800 and a dialog width of 300, hover
			// is -180 and X becomes 1620.
			int hover = displayArea.Right - nativePosition.X - dialog.Size.Width;
			if (hover < 0)
				nativePosition.X += hover;

			int vover = displayArea.Bottom - nativePosition.Y - dialog.Height;
			if (vover < 0)
				nativePosition.Y += vover;

			dialog.Location = nativePosition;
		}

		private static void setAutoSize(LOM_NewPopupDialog dialog)
		{
            int descriptionWidth = 0;
            int unitWidth = 0;
            int valueWidth = 0;
            int commentWidth = 0;
            CalculateGridSize(ref descriptionWidth, ref unitWidth, ref valueWidth, ref commentWidth);

            // Width is 1.3 times the sum of the widest texts. Height covers each entry plus a
            // header row and the label, plus 10 percent: 3 entries and a 13-pixel label give
            // (22*4+13)*1.1 = 111.
            int width = (int)((descriptionWidth + unitWidth + valueWidth + commentWidth) * 1.3);
            int height = (int)((rowHeight * (infoList.Count + 1) + dialog.label1.Height) * 1.1);
            Size autoSize = new Size(width, height);
			dialog.ClientSize = autoSize;
		}

		/// <summary>
		/// This hides Form.Close, so only calls made through this type get the timer stop and the
		/// fade-out; a call through a Form reference closes at once.
		/// </summary>
		public new void Close()
		{
			if (AutoClose)
				MouseCheckTimer.Stop();

            // With animation, the form stays open until CloseDelayTimer_Tick has faded it out and
            // calls the base close.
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
			// A top-level form's Location is in screen coordinates, the same as Cursor.Position.
			// The form closes only when the cursor is outside, NoClose is not held and the fade-in
			// has finished.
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
			// Opacity steps down and the form closes on the tick where at most one step remains,
			// so opacity is never set to zero or below.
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
			// Opacity snaps to 1.0 once at most one step remains, so floating-point steps cannot
			// overshoot; only then are the armed flags restored.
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
        /// The timers belong to components. The grid and the label are child controls, which the
        /// base form disposes.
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
		/// label1's height, loaded from resources here, feeds the height estimate in setAutoSize.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LOM_NewPopupDialog));
			this.label1 = new System.Windows.Forms.Label();
			this.MouseCheckTimer = new System.Windows.Forms.Timer(this.components);
			this.OpacityCloseTimer = new System.Windows.Forms.Timer(this.components);
			this.OpacityOpenTimer = new System.Windows.Forms.Timer(this.components);
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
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
			// dataGridView1
			// 
			resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// LOM_NewPopupDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "LOM_NewPopupDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
    }
}
