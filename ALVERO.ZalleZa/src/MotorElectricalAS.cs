using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
    /// <summary>
    /// Application zur Ansicht und Konfiguration der Leistungsschild-Parameter
    /// </summary>
    public partial class MotorElectricalAS : SignedAppli
    {

        /// <summary>
        /// IParaDevice or a devicesubclass
        /// </summary>
        private IParaDevice _device = null;
        /// <summary>
        /// Communication varable
        /// </summary>
        private IParaSet _paraSet = null;
        /// <summary>
        /// Interface to Dictionary for language support
        /// </summary>
        private ICultureDictionary _dic;

        /// <summary>
        /// This constructor leaves _device, _paraSet and _dic null, so button2_Click only works on
        /// instances built with a group.
        /// </summary>
        public MotorElectricalAS()
        {
            InitializeComponent();
        }
        /// <summary>
        /// In order to run this Application, this constructor has to be called.
        /// If the parameters are missing, starting the app from menu isn't possible.
        /// </summary>
        public MotorElectricalAS(IDmObject group) : base(group)
        {
            InitializeComponent();

            // GetActualDevice must run first, because GetParaSet and the dictionary lookup below
            // both dereference _device; if no IParaDevice is found above this node, _device is
            // null and GetParaSet throws a NullReferenceException.
            GetActualDevice();
            GetParaSet();
            base.ParaView = paraView1;
            paraView1.ParentControl = this;

            // The dictionary is picked for the closest culture the device offers to the current UI
            // culture, so texts follow the device's available languages.
            _dic = _device.CultureManager.GetAny(_device.CultureManager.GetBestMatching(BService.Instance.UiCulture));

        }
        /// <summary>
        /// Constructor for IFrame
        /// </summary>
        /// <param name="args">Relative path to group for application as first element</param>
        public MotorElectricalAS(string[] args) : this(BService.Instance.Project.ChildAt(args[0])) { }

        /// <summary>
        /// Find the device that is above the application in tree to run instance
        /// </summary>
        private void GetActualDevice()
        {
                _device = LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }

        /// <summary>
        /// Getting the paraset to be able to check for control mode
        /// </summary>
        private void GetParaSet()
        {
            _paraSet = _device.SearchFirst(typeof(IParaSet)) as IParaSet;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // MessageBox.Show is modal, so the hint is acknowledged before the parameter explorer
            // replaces this view.
            MessageBox.Show(this.FindForm(), _dic.Translate("Switch to list view to watch main inductance characteristic. \r\n(Parameter 1308)"), _dic.Translate("Main inductance characteristics"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The explorer opens on the same group with the global user level current at the
            // moment of the click.
            ParameterExplorerAppli _para = new ParameterExplorerAppli(this.Group, (BService.Instance as IRegisterService).GlobalUserLevel);
            _para.Focus();
            (BService.Instance as IRegisterService).RegisterHandler.ChangeContent(this.Parent, _para, this.Group.Icon, null);
        }



	}
}
