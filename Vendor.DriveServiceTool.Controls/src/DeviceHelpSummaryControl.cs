/*
 * Lists the devices that have help books, lets the user pick a device and a language, and shows
 * one button per help book in that language. ScanHelp runs once and fills the device combo box and
 * the `did` dictionary with one entry per device, or per variant when the device has variants.
 * Choosing a device shows its intro text and image and refills the culture combo box. Choosing a
 * culture rebuilds the button panel. Clicking a button passes that button's book to the service's
 * ShowHelp. Select runs the scan itself and then jumps to a device by its identification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing ;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.Controls
{
	/// <summary>
	/// Summary description for DeviceHelpSummaryControl.
	/// </summary>
	public class DeviceHelpSummaryControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label1;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_DeviceIntro;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.ComboBox comboBox_Cultures;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_icon;
        private SplitContainer splitContainer1;
        
        /// <summary>
        /// Maps each device or variant identification to its combo entry so that Select can find
        /// it; an identification is added only when it is not already a key.
        /// </summary>
        private Dictionary<IDeviceIdentification, DeviceEntry> did = new Dictionary<IDeviceIdentification, DeviceEntry>();
		/// <summary>
		/// Width for each book button, taken from the device combo box width minus 12 pixels.
		/// </summary>
		private int buttonWidth;
		/// <summary>
		/// Item in the device combo box, which displays Name; Equals and GetHashCode go through
		/// ToString, so two entries with the same name count as equal.
		/// </summary>
		private class DeviceEntry {
			public DeviceEntry(IDeviceIdentification device, string Name, string Intro, IHelpBook[] books) {
				this.Name = Name;
				this.Intro = Intro;
				this.books = books;
				this.Device = device;
			}

            public IDeviceIdentification Device;
			public string Name;
			public string Intro;
			public IHelpBook[] books;
			/// <summary>
			/// Gives the distinct cultures in book order, comparing them with CultureInfo equality,
			/// so books that share a culture produce one entry.
			/// </summary>
			public CultureInfo[] Cultures {
				get {
					List<CultureInfo> lst = new List<CultureInfo>();
					foreach( IHelpBook book in this.books ) {
						if ( !lst.Contains( book.Culture ) )
							lst.Add( book.Culture );
					}
					return lst.ToArray () ;
				}
			}
			/// <summary>
			/// Matches books by IETF language tag, not by object identity, and leaves out a book
			/// that is already in the result.
			/// </summary>
			public IHelpBook[] GetBooks(CultureInfo culture) {
				List<IHelpBook> books = new List<IHelpBook>();
				foreach( IHelpBook book in this.books ) {
					if ( 
						book.Culture.IetfLanguageTag.Equals( culture.IetfLanguageTag ) && !books.Contains( book )
						)
						books.Add( book );
				}
				return books.ToArray();
			}
			public override string ToString()
			{
				try {
					return this.Name;
				} catch {
					return base.ToString ();
				}
			}
			public override bool Equals(object obj)
			{
				if ( !( obj is DeviceEntry ) ) 
					return false;
				return ( obj as DeviceEntry ).ToString().Equals( this.ToString() );
			}
			public override int GetHashCode()
			{
				return this.ToString().GetHashCode();
			}
		}
		/// <summary>
		/// Item in the culture combo box, which displays the culture's DisplayName; equality and
		/// hash also go through that name.
		/// </summary>
		private class CultureEntry {
			public CultureEntry( CultureInfo Culture, IHelpBook[] Books ) {
				this.Books = Books;
				this.Culture=Culture;
			}
			public IHelpBook[] Books;
			public CultureInfo Culture;
			public override string ToString()
			{
				return this.Culture.DisplayName;
			}
			public override bool Equals(object obj)
			{
				if ( !( obj is CultureEntry ) ) 
					return false;
				return ( obj as CultureEntry ).ToString().Equals( this.ToString() );
			}
			public override int GetHashCode()
			{
				return this.ToString().GetHashCode();
			}
		}
		public DeviceHelpSummaryControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Reads the combo box width laid out by the designer, so this must run after
			// InitializeComponent.
			this.buttonWidth = this.comboBox1.Size.Width-12;
		}
		// create a list of supported languages for each device...
		private bool ScanDone ;
		public void ScanHelp() {
			if ( this.ScanDone ) return ;
			this.ScanDone = true;
		
			foreach( IDeviceTypeSignature entry in BService.Instance.DeviceManager.Entrys ) {
				IParaDevice device = BService.Instance.DeviceManager.CreateDeviceInstance ( entry.DeviceTypeID ) ;
				// Devices whose help format is None are skipped.
				if ( device.HelpFileFormat != HelpFormat.None ) {
					IList<string> lst = BService.Instance.DeviceManager.GetVariants( device.DeviceType ) ;
					// Drops the empty and "?" variants; if no variants are left, the device is
					// listed as a whole under its own identification.
					lst.Remove( "" );
					lst.Remove( "?" );
					if ( lst.Count == 0 ) {
						List<IHelpBook> books = new List<IHelpBook>();
						books.AddRange ( BService.Instance.Directories.DeviceHelpBooksOfAnyCulture( device.DeviceIdentification) );
						if ( books.Count > 0 ) {
							IDeviceIdentification id = device.DeviceIdentification ;
							DeviceEntry d = new DeviceEntry( id , device.GeneralOemDeviceName,entry.Description ,books.ToArray() );
							// If the identification is already a key, the first entry is kept and
							// the new one is dropped.
							if ( !this.did.ContainsKey ( id ) ) {
								this.did.Add ( id , d ) ;
								this.comboBox1.Items.Add ( d ) ;
							}
						}
					} else {
						foreach( string variant in lst ) {
							List<IHelpBook> books = new List<IHelpBook>();
							// Copies the device identification, sets the variant, and uses the
							// clone as the key for this variant.
							BDeviceIdentification bi = new BDeviceIdentification(device.DeviceIdentification);
							bi.Variant = variant;
							IDeviceIdentification id = bi.Clone() ;
							books.AddRange ( BService.Instance.Directories.DeviceHelpBooksOfAnyCulture( id) );
							if ( books.Count > 0 ) {
								// Builds an instance for this variant only to read its device
								// name.
								string name = BService.Instance.DeviceManager.CreateDeviceInstance( id.DeviceID , id ).GeneralOemDeviceName;

								DeviceEntry d = new DeviceEntry( id , 
									name,
									entry.Description ,books.ToArray() );
								// The entry is also skipped when IsDeviceHelp finds a listed entry
								// with the same name and the same books.
								if ( !this.did.ContainsKey( bi ) && !IsDeviceHelp ( this.comboBox1.Items , d ) ) {
									this.did.Add ( id , d ) ;
									this.comboBox1.Items.Add ( d ) ;
								}
							}
						}
					}
				}
			}
			// Selecting index 0 raises comboBox1_SelectedIndexChanged, which fills the culture
			// list.
			if ( this.comboBox1.Items.Count > 0 )
				this.comboBox1.SelectedIndex = 0 ;
		}
		/// <summary>
		/// Returns true if some listed entry has the same Name and the same book count, and at
		/// least one position holds a book with equal name and directory. Example: listed books
		/// [A,B] and new books [C,B] match at index 1, so the result is true. Every item is cast to
		/// DeviceEntry.
		/// </summary>
		private bool IsDeviceHelp ( ComboBox.ObjectCollection entries , DeviceEntry newOne ) {
			foreach ( var item in entries ) {
				DeviceEntry entry = (DeviceEntry) item ;
				if ( entry.Name.Equals ( newOne.Name ) && entry.books.Length == newOne.books.Length ) {
					for ( int i = 0 ; i < entry.books.Length ; i++ ) {
						if ( entry.books[i].BookName == newOne.books[i].BookName && entry.books[i].BookDirectory == newOne.books[i].BookDirectory ) {
							return true  ;
						}
					}
				}
			}
			return false ;
		}
		/// <summary>
		/// Identifications that were not added during the scan are ignored; the lookup depends on
		/// the identification type's Equals and GetHashCode.
		/// </summary>
		public void Select( IDeviceIdentification bi ) {
			this.ScanHelp();
			if ( !this.did.ContainsKey( bi ) ) {
				return ;
			}
			this.comboBox1.SelectedItem = this.did[bi];	
		}
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            try {
                if ( this.comboBox1.SelectedItem != null ) {
                    this.label_DeviceIntro.Text = ( this.comboBox1.SelectedItem as DeviceEntry).Intro ;
                    // Creates a device instance from the stored identification only to get its
                    // image.
                    IParaDevice dev = BService.Instance.DeviceManager.CreateDeviceInstance(
                        (this.comboBox1.SelectedItem as DeviceEntry).Device.DeviceID,
                        (this.comboBox1.SelectedItem as DeviceEntry).Device ) ;
                    this.panel_icon.BackgroundImage = dev.GetDeviceImage ( DeviceImageViewDirection.UnknownView ) ;
                    // Rebuilding the list and selecting index 0 raises the culture handler, which
                    // rebuilds the book buttons.
                    comboBox_Cultures.Items.Clear () ;
                    foreach( CultureInfo culture in (this.comboBox1.SelectedItem as DeviceEntry).Cultures ) {
                        this.comboBox_Cultures.Items.Add ( new CultureEntry( culture , (this.comboBox1.SelectedItem as DeviceEntry).GetBooks( culture ) ) ) ; 
                    }
                    if ( comboBox_Cultures.Items.Count > 0 ) {
                        this.comboBox_Cultures.SelectedIndex = 0 ;
                    }
                }
            } catch ( Exception ex ) { BService.Instance.ShowException ( ex , this ) ; }
		}
        private void comboBox_Cultures_SelectedIndexChanged ( object sender , EventArgs e ) {
            try {
                // Goes backwards because disposing a child control removes it from Controls, which
                // would shift later indices in a forward loop.
                for ( int i = this.flowLayoutPanel1.Controls.Count - 1 ; i >= 0 ; i-- )
                    this.flowLayoutPanel1.Controls[i].Dispose () ;
                this.flowLayoutPanel1.Controls.Clear () ;
                if ( this.comboBox_Cultures.SelectedItem != null ) {
                    bool firstrun = true ;
                    int tab = 0 ;
                    // Adds one button per book in this culture; tab indices go 0, 1, 2… in book
                    // order, and Tag holds the book for the click handler.
                    foreach ( IHelpBook book in (this.comboBox_Cultures.SelectedItem as CultureEntry).Books ) {
                        Button b = new Button () ;
                        this.flowLayoutPanel1.Controls.Add ( b ) ;
                        b.Image = Resource1.Help;
                        b.Location = new System.Drawing.Point(3, 3);
                        b.Size = new System.Drawing.Size( buttonWidth , 42);
                        b.TabIndex = tab++;
                        b.Text = book.BookName ;
                        b.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                        b.UseVisualStyleBackColor = true;
                        b.Click += new EventHandler(button1_Click) ;
                        b.Tag = book ;
                        // Only the first button gets focus.
                        if ( firstrun ) {
                            b.Focus () ;
                            firstrun = false ;
                        }
                    }
                }
            } catch ( Exception ex ) { BService.Instance.ShowException ( ex , this ) ; }
        }
        private void button1_Click(object sender, EventArgs e) {
            try {
                // Reads the book from the clicked button's Tag and has the service, cast to
                // IFrame.IRegisterService, show it.
                IHelpBook book = (sender as Button).Tag as IHelpBook ;
                (BService.Instance as IFrame.IRegisterService).ShowHelp ( book ) ;
            } catch ( Exception ex ) { BService.Instance.ShowException ( ex , this ) ; }
        }
        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Disposes the designer components only when called from Dispose(), not from the
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceHelpSummaryControl));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Cultures = new System.Windows.Forms.ComboBox();
            this.panel_icon = new System.Windows.Forms.Panel();
            this.label_DeviceIntro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Cultures);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer1.Panel2.Controls.Add(this.panel_icon);
            this.splitContainer1.Panel2.Controls.Add(this.label_DeviceIntro);
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Sorted = true;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBox_Cultures
            // 
            resources.ApplyResources(this.comboBox_Cultures, "comboBox_Cultures");
            this.comboBox_Cultures.FormattingEnabled = true;
            this.comboBox_Cultures.Name = "comboBox_Cultures";
            this.comboBox_Cultures.SelectedIndexChanged += new System.EventHandler(this.comboBox_Cultures_SelectedIndexChanged);
            // 
            // panel_icon
            // 
            resources.ApplyResources(this.panel_icon, "panel_icon");
            this.panel_icon.Name = "panel_icon";
            // 
            // label_DeviceIntro
            // 
            resources.ApplyResources(this.label_DeviceIntro, "label_DeviceIntro");
            this.label_DeviceIntro.AutoEllipsis = true;
            this.label_DeviceIntro.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label_DeviceIntro.Name = "label_DeviceIntro";
            // 
            // DeviceHelpSummaryControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "DeviceHelpSummaryControl";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
