// Written for a gap of this part: the loading counterpart of Form1.SaveLayout. It reads the register
// file (the documents with their type, docking, text, image and arguments) and the docking layout that
// SaveLayout wrote, closes the open windows (the layout takes their place, as LoadStandardDesktop closes
// them where no layout fits), opens each document again through its constructor taking the arguments, then
// applies the docking layout. A layout bound to a device and axis (a device's standard desktop) is
// applied only while they are still the active ones.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ServiceEnvironment;

namespace Vendor.DriveServiceTool.Version5
{
    public partial class Form1
    {
        public void LoadLayout(string LayoutFileName, IParaDevice device, IParaAxis axis, DesktopLayoutTypes type)
        {
            if (device != null && (device != ActualDevice || axis != ActualAxis)) return;
            string LayoutFile = LayoutFileName + FileExtension_Layout;
            string RegisterFileName = LayoutFileName + ((type == DesktopLayoutTypes.User) ? FileExtension_Register_user : FileExtension_Register_standard);
            if (!File.Exists(RegisterFileName)) return;
            IRegisterHandler handler = (BService.Instance as IRegisterService).RegisterHandler;
            handler.CloseAll();
            Desktop ds = new Desktop();
            ds.ReadXml(RegisterFileName);
            foreach (Desktop.TB_RegisterRow row in ds.TB_Register.Rows)
            {
                string[] args = ds.TB_Argument.Rows.Cast<System.Data.DataRow>()
                    .Where(a => Equals(a["RegisterId"], row["Id"])).Select(a => (string)a["Argument"]).ToArray();
                try
                {
                    Type docType = Type.GetType(row.Type, true);
                    IDocument doc = (IDocument)Activator.CreateInstance(docType, new object[] { args });
                    doc.Docked = row.Docked;
                    handler.Add(doc, Abstracts.Tools.ConvertHexStringToImage(row.Image), args);
                }
                catch (Exception ex)
                {
                    BService.Instance.MessageCollection.AddWarning(ex.ToString(), ex.Message, "Can´t restore window " + row.Text);
                }
            }
            if (File.Exists(LayoutFile))
                sandDockManager1.SetLayout(File.ReadAllText(LayoutFile, Encoding.UTF8));
        }
    }
}
