using System;
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// This is a control class to present a SMART PLC watch table.
    /// </summary>
    public class SmartPlcWatchControl : ParaGrid
    {
        private System.ComponentModel.IContainer components;

        #region construct / destruct

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="container">Container.</param>
        public SmartPlcWatchControl(IContainer container)
        : base(container)
        {
            // Runs before the column setup below, which changes the grid this configures.
            InitializeComponent();

            ShowTreeNodeStructure = false; // Is from PIF!! abfangen, die interne HIrachieanzeige bleibt aus, statt dessen ist eine PCL Node-Spalte oder PIF Pfad eingefügt

            if (!DesignMode)
            {
                panel1.Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.Default].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.ExportParaImpExpFlags].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.ExportParaText].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.ExportName].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.ExportPath].Visible = false;
                // Doubles whatever width the designer set, so the longer PLC names fit.
                c1FlexGrid1.Cols[(int)GridCols.Name].Width *= 2;

                c1FlexGrid1.Cols[(int)GridCols.Store].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.Context].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.FormatSwitch].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.ReadOnlyFlag].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.EditSwitch].Visible = false;
                c1FlexGrid1.Cols[(int)GridCols.Comment].Visible = false;

                AutoUpdate = true; // wichtig für Schreibtest  
                CheckRedundany = true;
            }
           
        } // public SmartPlcWatchControl(IContainer container)



        /// <summary>
        /// Method to add a variable to this grid control.
        /// The param subPara: is mantadory to show the basic settings.
        /// </summary>
        /// <param name="Name">Variable name.</param>
        /// <param name="subPara">Variable object.</param>
        public void AddPlcVariable(string Name, ISubPara subPara)
        {
            // Taken from the global user level on every add, before Add, so each new row uses the
            // current level.
            EditLevel = BService.Instance.GlobalUserLevel;

            // Get the row object from ParaGrid.
            C1.Win.C1FlexGrid.Row r = Add(subPara, false);

            // Add may return no row. In that case nothing is overwritten and the variable is not
            // shown.
            if (r != null)
            {
                // need to change to PLC name.
                r[(int)GridCols.Name] = Name;
                // Builds the path shown instead of the tree hierarchy, e.g. TextId "P12", Id 3,
                // Introduction "Speed" give "P12[3] --> Speed". subPara and its Parent must not be
                // null.
                r[(int)GridCols.ParameterPath] = String.Format("{0}[{1}] --> {2}", subPara.Parent.TextId, subPara.Id, subPara.Parent.Introduction);
            }
        } // public void AddPlcVariable(string Name, ISubPara subPara)

        #endregion construct / destruct

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base grid is released even when components is null.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartPlcWatchControl));
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            this.c1FlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
            this.c1FlexGrid1.Rows.Count = 13;
            this.c1FlexGrid1.Rows.DefaultSize = 17;
            this.c1FlexGrid1.ShowSort = true;
            this.c1FlexGrid1.Tree.Column = 0;
            this.c1FlexGrid1.Tree.Indent = 32;
            this.c1FlexGrid1.Tree.NodeImageCollapsed = ((System.Drawing.Image)(resources.GetObject("c1FlexGrid1.Tree.NodeImageCollapsed")));
            this.c1FlexGrid1.Tree.NodeImageExpanded = ((System.Drawing.Image)(resources.GetObject("c1FlexGrid1.Tree.NodeImageExpanded")));
            this.c1FlexGrid1.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)(((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines)
            | C1.Win.C1FlexGrid.TreeStyleFlags.LightLines)));
            this.Name = "SmartPlcWatchControl";
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    } // public class SmartPlcWatchControl : ParaGrid
} // namespace Vendor.DriveServiceTool.Controls
