/*
 * Edits the bits of one sub-parameter by hosting a single ParaBitEdit control that fills the view.
 * Setting LinkObject stores the object in the base class and forwards it to that control as its
 * SubPara, and every later member reads SubPara back from the control. The view closes itself when
 * its sub-parameter is missing, mismatched, removed or above the current user level.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using static Vendor.DriveServiceTool.Abstracts.BService;

namespace Vendor.DriveServiceTool.Applications
{
    public class ParaBitEditAppli : AApplication, IApplication, IDocument
    {
        private IContainer components;
        private ParaBitEdit paraBitEdit1;

        #region Constructors

        public ParaBitEditAppli()
        {
            // This must run before LinkObject is set, because the SubPara setter reaches the
            // editor through Controls[0]; the other constructors chain here first.
            InitializeComponent();
            Docked = true;
        }

        /// <summary> Create an appli to a subpara</summary>
        public ParaBitEditAppli(ISubPara sub) : this()
        {
            LinkObject = sub;
        }

        public ParaBitEditAppli(string[] args) : this()
        {
            // Needs at least two arguments, and args[1] must parse as a Guid or the Guid
            // constructor throws FormatException.
            LinkObject = Instance.Project.ChildAt(args[0]);  //args[0] is the para Textid, args[1] is guid
            if (LinkObject == null)
            {
                CloseRegister();
                return;
            }
            // Finding the text id is not enough; the object's Guid must also match.
            if (!LinkObject.Guid.Equals(new Guid(args[1])))
            {
                CloseRegister();
                return;
            }
        }
        #endregion

        public override void Close()
        {
            ((Controls[0] as ParaBitEdit)).ShutDown();
            base.Close();
        }

        public ISubPara SubPara
        {
            get
            {
                // Returns null before the editor is added or if the first control is another type,
                // which makes Valid false.
                if (Controls.Count == 0) return null;
                if (!(Controls[0] is ParaBitEdit)) return null;
                return (Controls[0] as ParaBitEdit).SubPara;
            }
            set
            {
                if (Controls.Count == 0) return;
                (Controls[0] as ParaBitEdit).SubPara = value;
            }
        }

        /// <summary>
        /// The base keeps any object, but an object that is not an ISubPara leaves SubPara null.
        /// </summary>
        public override IDmObject LinkObject { get => base.LinkObject; set => SubPara = (base.LinkObject = value) as ISubPara; }
        public override uint[] InvolvedParameters
        {
            get
            {
                if (SubPara != null) return new uint[] { SubPara.ParaId };
                return new uint[0];
            }
        }
        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            base.OnBeforeDmObjectRemoved(obj);
            if (SubPara != null && SubPara.IsRelated(obj)) CloseRegister();
        }
        public override void OnUserlevelChanged(uint level)
        {
            base.OnUserlevelChanged(level);
            // Closes once the sub-parameter's access level is above the global user level.
            if (SubPara != null && SubPara.AccessLevel > Instance.GlobalUserLevel) CloseRegister();
        }
        public override bool Valid => SubPara != null;
        protected override string shortName
        {
            get
            {
                // With ParaId 12, Id 3 and text ids P and S, this gives "Bits of 12[3]-P[S]".
                if (SubPara != null) return string.Format("Bits of {0}[{1}]-{2}[{3}]", SubPara.ParaId, SubPara.Id, SubPara.Parent.TextId, SubPara.TextId);
                return base.shortName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            paraBitEdit1 = new ParaBitEdit();
            SuspendLayout();
            paraBitEdit1.Dock = DockStyle.Fill;
            paraBitEdit1.Location = new Point(0, 0);
            paraBitEdit1.Name = "paraBitEdit1";
            paraBitEdit1.Size = new Size(122, 305);
            paraBitEdit1.TabIndex = 0;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(paraBitEdit1);
            Name = "ParaBitEditAppli";
            Size = new Size(122, 305);
            ResumeLayout(false);
        }
    }
}
