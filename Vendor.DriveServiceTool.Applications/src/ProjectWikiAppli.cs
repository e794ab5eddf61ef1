/*
 * Shows a ParaWiki control that fills a docked ADocument whose short name is "Smart Search". It
 * also provides a small wrapper that turns a project file into a dash-prefixed display name. The
 * two classes share no state.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Design;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;

namespace Vendor.DriveServiceTool.Applications
{
	public class ProjectWikiAppli : ADocument
	{
		private System.ComponentModel.IContainer components;
		private ParaWiki paraWiki1;
		
		public ProjectWikiAppli()
		{
			InitializeComponent();

			Docked = true;
		}

		/// <summary>
		/// Short Name
		/// </summary>
		public override string ShortName
		{
			get
			{
				return "Smart Search";
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null) components.Dispose();
			}
			base.Dispose (disposing);
		}
        
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.paraWiki1 = new ParaWiki();
			this.SuspendLayout();
			// 
			// paraWiki1
			// 
			this.paraWiki1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.paraWiki1.BackColor = System.Drawing.Color.White;
			this.paraWiki1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.paraWiki1.Location = new System.Drawing.Point(0, 0);
			this.paraWiki1.MinimumSize = new System.Drawing.Size(318, 205);
			this.paraWiki1.Name = "paraWiki1";
			this.paraWiki1.Size = new System.Drawing.Size(593, 337);
			this.paraWiki1.TabIndex = 0;
			// 
			// ProjectWikiAppli
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.paraWiki1);
			this.Name = "ProjectWikiAppli";
			this.Size = new System.Drawing.Size(593, 337);
			this.ResumeLayout(false);

		}
		#endregion
	}

    /// <summary>
    /// Project Info class
    /// </summary>
	public class ProjectInfo
	{
        public FileInfo file;
        public ProjectInfo(FileInfo file)
		{
		    this.file = file;
		}
        public override string ToString()
        {
            try
            {
                if (file != null && file.Exists )
                {
                    // For a file at C:\p\Alpha.proj this returns "- Alpha".
                    return "- " + (Path.GetFileNameWithoutExtension(file.FullName));
                }
            }
            catch
            {
            }
            // Reached when the file is null or missing, or when checking it throws. In that case
            // object.ToString returns the full type name.
            return base.ToString();
        }
	}
}
