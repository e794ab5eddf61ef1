using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ALVERO.DigitalScope;
using ALVERO.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.VisuBasics;



namespace Vendor.DriveServiceTool.ParaControlLibrary
{
    /// <summary>
    /// Combobox control that is a bound to parameters (SubParas) rendering bitmaps as the currenly active selection changes.
    /// </summary>
    public class SubParaComboBoxBitmap : SubParaComboBox
    {

        #region Constructors, destructors


        /// <summary>
        /// constructor 
        /// </summary>
        public SubParaComboBoxBitmap()
        {
            Init();
        }
        /// <summary>
        /// constructor 
        /// </summary>
        public SubParaComboBoxBitmap(ISubPara subPara) : base (subPara)
        {
            Init();
        }

        private void Init()
        {
            // Both constructors call Init, so each instance subscribes exactly once.
            comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);
            this.KeyDown += SubParaComboBoxBitmap_KeyDown;
        }

        
        #endregion

        #region event handling

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control c = null;
            string  bitmapKey = null;
            try
            {
                // Find throws if no control has this name or if Parent is null. The key is still
                // null then, so the catch below reports the exception itself instead of a missing
                // bitmap.
                c = Parent.Controls.Find(BitmapControlName, true)[0];
                // Cleared first so a failed lookup leaves the control blank rather than showing
                // the previous value's picture.
                c.BackgroundImage = null;
                bitmapKey = PreBitmapName;
                // Any other mode adds no value, so the key is just prefix plus suffix.
                switch (BitmapSelectMode)
                {
                    case BitmapSelectModes.ValueAsDouble:
                        // The value is minimum plus selected index, so items must map to
                        // consecutive values from the minimum. Convert.ToString uses the current
                        // culture, so 2.5 may become "2,5" in the key.
                        bitmapKey += Convert.ToString(SubPara.Min + Convert.ToDouble(comboBox1.SelectedIndex));
                        break;
                    case BitmapSelectModes.ValueAsInt:
                        // Example: IMin 3, index 2, prefix "P", suffix "x" gives key "P5x". With
                        // no selection (index -1) the key uses IMin - 1.
                        bitmapKey += Convert.ToString(SubPara.IMin + Convert.ToInt64(comboBox1.SelectedIndex));
                        break;
                    case BitmapSelectModes.ValueAsString:
                        bitmapKey += this.SubPara.AsFormattedString(SubPara.IMin + comboBox1.SelectedIndex);
                        break;
                    case BitmapSelectModes.ValueAsUint:
                        // With no selection, ToUInt64(-1) throws OverflowException. This is
                        // reported as a missing bitmap using only the prefix.
                        bitmapKey += Convert.ToString(SubPara.UMin + Convert.ToUInt64(comboBox1.SelectedIndex));
                        break;
                }
                bitmapKey += PostBitmapName;

                // IndexOfKey returns -1 for an unknown key, and Images[-1] throws. That exception
                // lands in the catch with the key set, so it is reported as a missing bitmap. A
                // null BitmapList takes the same path.
                c.BackgroundImage = BitmapList.Images[BitmapList.Images.IndexOfKey(bitmapKey)];
            }
            catch (Exception ex)
            {
                if (bitmapKey != null)
                    BService.Instance.MessageCollection.AddWarning(string.Format("Missing bitmap {0}", bitmapKey), ex.TargetSite.ToString(), ex.StackTrace.ToString());
                else
                    BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Static leading part of the key to find an image in the imagelist
        /// </summary>
        [Description("Static leading part of the key to find an image in the imagelist")]
        [DefaultValue("")]
        public virtual string PreBitmapName
        {
            get { return preBitmapName; }
            set { preBitmapName = value; }
        }

        private string preBitmapName;

        /// <summary>
        /// Static trailing part of the key to find an image in the imagelist
        /// </summary>
        [Description("Static trailing part of the key to find an image in the imagelist")]
        [DefaultValue("")]
        public virtual string PostBitmapName
        {
            get { return postBitmapName; }
            set { postBitmapName = value; }
        }

        private string postBitmapName;

        /// <summary>
        /// Images to show for specific parameter values. 
        /// Note: Set image keys according to "BitmapSelectModes"
        /// </summary>
        [Description("Images to show for specific parameter values. Note: Set image keys according to \"BitmapSelectModes\"")]
        [DefaultValue(null)]
        public virtual ImageList BitmapList
        {
            get { return bitmapList; }
            set { bitmapList = value; }
        }

        private ImageList bitmapList;

        /// <summary>
        /// Name of the control that shows the selected bitmap. It will be searched in the container-control including the comboxbox
        /// </summary>
        [Description("Name of the control that shows the selected bitmap. It will be searched in the container-control including the comboxbox")]
        [DefaultValue(null)]
        public virtual string BitmapControlName
        {
            get { return bitmapControlName; }
            set { bitmapControlName = value; }
        }

        private string bitmapControlName;

        /// <summary>
        /// Bitmap´s filename building mode (PreBitmapName + subpara-value + ".bmp"
        /// </summary>
        [Description("Bitmap´s filename building mode (PreBitmapName + subpara-value + \".bmp\"")]
        [DefaultValue("ValueAsString")]
        public virtual BitmapSelectModes BitmapSelectMode
        {
            get { return bitmapSelectMode; }
            set { bitmapSelectMode = value; }
        }

        private BitmapSelectModes bitmapSelectMode;

        /// <summary>
        /// Bitmap´s filename building mode
        /// </summary>
        [Description("Bitmap´s filename building mode (PreBitmapName + subpara-value + \".bmp\"")]
        public enum BitmapSelectModes
        {
            /// <summary>
            /// value as computed by asFormattedString method which honours unloaded states by "=>???"
            /// </summary>
            ValueAsString,
            /// <summary>
            /// value as double
            /// </summary>
            ValueAsDouble,
            /// <summary>
            /// value as signed int makes sense for value ranges
            /// </summary>
            ValueAsInt,
            /// <summary>
            /// value as unsigned int makes sense for value lists
            /// </summary>
            ValueAsUint,
            // the names the device views set (each builds the name from the value's text)
            TextHasPostfix = ValueAsString, PrePostStringText = ValueAsString, TextHasPrefix = ValueAsString, ProcessDataStringForward = ValueAsString, PRE_SELTEXT_POSTNAME = ValueAsString,
            NamedString = ValueAsString, DisableIfInvalid = ValueAsString, ConstPostfix = ValueAsString, ByName = ValueAsString, BitmapName = ValueAsString,
        }

        #endregion

        #region Methods

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SubParaComboBoxBitmap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SubParaComboBoxBitmap";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubParaComboBoxBitmap_KeyDown);
            this.ResumeLayout(false);

		}

		private void SubParaComboBoxBitmap_KeyDown(object sender, KeyEventArgs e)
		{
			this.SubParaControl_KeyDown(sender, e);
		}

		#endregion
	}
}
