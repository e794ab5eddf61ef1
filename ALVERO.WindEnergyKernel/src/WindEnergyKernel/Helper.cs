/*
 * Patches a parameter-view XML file in place so it carries a set of extra child elements, then
 * checks that the patched file still loads. RepairView matches elements by local name regardless
 * of namespace, appends new children built by CreateNewElement, fills Guid elements holding "0"
 * with fresh GUIDs, clears every DialogGuid and saves back to the same path. Only after saving
 * does it load the file into a TB_ParameterView and run AParaDevice.CheckView, so a failed check
 * leaves the patched file on disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Vendor.DriveServiceTool.Abstracts;
using System.Data;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class Helper
    {
        public static void RepairView(string view)
        {
            XDocument xdoc = XDocument.Load(view);
            // First throws InvalidOperationException when no TB_Header exists, and the same holds
            // for TB_Device below; both happen before Save, so the file is left unchanged.
            XElement theElement = xdoc.Descendants().Where(x => x.Name.LocalName == "TB_Header").First();
            // Children are appended without checking whether they already exist, so repairing the
            // same file twice adds each of these elements a second time; only Introduction is
            // guarded.
            theElement.Add(CreateNewElement("HideOthers", "false"));
            theElement.Add(CreateNewElement("Comment", "PitchMaster"));
            theElement.Add(CreateNewElement("SortDeviceSetting", "false"));
            theElement.Add(CreateNewElement("Base", ""));
            // The search covers all descendants of the header, not just direct children, so an
            // Introduction nested deeper also counts as present.
            if (theElement.Descendants().Where(x => x.Name.LocalName == "Introduction").FirstOrDefault() == null)
            {
                theElement.Add(CreateNewElement("Introduction", "PitchMaster"));
            }
            theElement = xdoc.Descendants().Where(x => x.Name.LocalName == "TB_Device").First();
            theElement.Add(CreateNewElement("HelpFileFormat", ""));
            theElement.Add(CreateNewElement("HelpFileName", ""));
            foreach (XElement ele in xdoc.Descendants().Where(x => x.Name.LocalName == "TB_Group"))
            {
                ele.Add(CreateNewElement("Hide", "false"));
                ele.Add(CreateNewElement("HelpId", "false"));
                ele.Add(CreateNewElement("ParentGroupGuid", "00000000-0000-0000-0000-000000000000"));
            }
            foreach (XElement ele in xdoc.Descendants().Where(x => x.Name.LocalName == "TB_Parameter"))
            {
                ele.Add(CreateNewElement("Hide", "false"));
                ele.Add(CreateNewElement("GroupGuid", "00000000-0000-0000-0000-000000000000"));
            }
            foreach (XElement ele in xdoc.Descendants().Where(x => x.Name.LocalName == "TB_ValueSubstitutionText"))
            {
                if (ele.Descendants().Where(x => x.Name.LocalName == "Introduction").FirstOrDefault() == null)
                {
                    ele.Add(CreateNewElement("Introduction", ""));
                }
                ele.Add(CreateNewElement("GroupGuid", "00000000-0000-0000-0000-000000000000"));
            }

            foreach (XElement ele in xdoc.Descendants().Where(x => x.Name.LocalName == "DialogGuid"))
            {
                ele.SetValue(string.Empty);
            }

            IEnumerable<XElement> guidlist = xdoc.Descendants().Where(x => x.Name.LocalName == "Guid");
            // A new GUID is made for each Guid element holding "0", so each gets its own value.
            Guid newGuid = Guid.NewGuid();
            foreach (XElement ele in guidlist)
            {
                if (ele.Value == "0")
                {
                    newGuid = Guid.NewGuid();
                    ele.SetValue(newGuid.ToString());
                }
            }
            xdoc.Save(view);

            TB_ParameterView tbolListview = new TB_ParameterView();
            try
            {
                tbolListview.ReadXml(view);
                AParaDevice.CheckView(tbolListview);
            }
            catch (Exception)
            {
                // On any failure while reading or checking, every non-empty row error in any table
                // is shown in its own message box, and then throw passes the original exception on
                // to the caller.
                foreach (DataTable dt in tbolListview.Tables)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            string errortext = row.RowError;
                            if (!string.IsNullOrEmpty(errortext))
                            {
                                MessageBox.Show(errortext);
                            }
                        }
                    }
                }
                throw;
            }

        }

        private static XElement CreateNewElement(string name, string value)
        {
            // Each new element gets the fixed ParameterView schema namespace, whatever the
            // namespace of the element it is added to.
            XElement element = new XElement(XNamespace.Get("http://tempuri.org/ParameterView.xsd") + name, value);
            foreach (XAttribute item in element.Attributes())
            {
                item.Remove();
            }
            return element;
        }

    }


}
