// The other half of ParameterViewBuilder (no file held it): BuildView, which turns a parameter set
// into a parameter view table, in the form the views are read back (AServiceViewCom): one header,
// one device row with its save groups, value substitution and bit text lists, and a group row for
// each parameter group with its parameters and sub-parameters.
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.AdminTools
{
    public partial class ParameterViewBuilder
    {
        /// <summary>
        /// Written into the header and used to join group paths, so the group Motor under Drive
        /// gets the path "Drive\Motor".
        /// </summary>
        private const string PathSeparator = "\\";

        /// <summary>
        /// Created anew in each BuildView and used by AddParameterRow, so it must exist before the
        /// first parameter row is added.
        /// </summary>
        private ValueSubstRegistry valSubstRegistry;

        private BitTextRegistry bitTextRegistry;

        private void BuildView(IParaSet Set, bool isProjectView, uint versionLow, uint versionHigh,
                               string viewName, string viewIntro, bool hideOthers, string comment)
        {
            IParaDevice device = (IParaDevice)Set.SearchBackward(typeof(IParaDevice));

            view = new TB_ParameterView();
            // A project view stands alone; a device view derives from the device's global view.
            string baseView = "";
            // Only a device view of an AParaDevice gets a base view. If DetermineGlobalParaView
            // throws, the base view stays empty and the view is written as standalone.
            if (!isProjectView && device is AParaDevice)
            {
                try { baseView = (device as AParaDevice).DetermineGlobalParaView(); }
                catch { baseView = ""; }
            }
            view.TB_Header.AddTB_HeaderRow(viewName, comment, viewIntro, device.ID_FamilyName, device.DeviceType,
                versionLow, versionHigh, (int)Set.AccessLevel, PathSeparator, baseView, hideOthers,
                Set.DialogGuid ?? "", Set.Guid.ToString());

            // The flag is true only when the device has at least one save group.
            TB_ParameterView.TB_DeviceRow deviceRow = view.TB_Device.AddTB_DeviceRow("", "", device.SaveGroupCount > 0);
            string[] saveGroups = device.SaveGroupText();
            string[] saveIntros = device.SaveGroupIntroduction();
            // Introductions may be missing or fewer than the groups: with three groups and two
            // introductions, the third group gets "".
            for (int i = 0; i < saveGroups.Length; i++)
                view.TB_SaveGroup.AddTB_SaveGroupRow(deviceRow, saveGroups[i],
                    saveIntros != null && i < saveIntros.Length ? saveIntros[i] : "");

            // Both registries add their entries under this device row and return the keys that the
            // sub-parameter rows refer to.
            valSubstRegistry = new ValueSubstRegistry(view, deviceRow);
            bitTextRegistry = new BitTextRegistry(view, deviceRow);

            // Parameters directly in the set gather in a group named after the set.
            TB_ParameterView.TB_GroupRow setGroup = null;
            // Counts only top-level groups. For the children [parameter, group A, parameter, group
            // B], the set's group gets 0, A gets 1 and B gets 2, and the second parameter joins
            // the set's group.
            int position = 0;
            foreach (IDmObject child in Set.Childs)
            {
                if (child is IPara)
                {
                    // The set's group is made on the first direct parameter, so a set without
                    // direct parameters gets no empty group.
                    if (setGroup == null)
                        setGroup = view.TB_Group.AddTB_GroupRow(deviceRow, Set.TextId, Set.Introduction, "", "",
                            "", "", position++, Guid.NewGuid().ToString(), "", "", false, false);
                    AddParameterRow(child as IPara, setGroup);
                }
                else if (child is IParaGroup)
                {
                    AddGroup(deviceRow, child as IParaGroup, "", "", position++);
                }
            }
        }

        private void AddGroup(TB_ParameterView.TB_DeviceRow deviceRow, IParaGroup group, string parentPath, string parentGuid, int position)
        {
            TB_ParameterView.TB_GroupRow row = view.TB_Group.AddTB_GroupRow(deviceRow, group.TextId, group.Introduction,
                parentPath, "", group.DialogGuid ?? "", group.HelpId ?? "", position, group.Guid.ToString(), "", parentGuid, false, false);
            // A group's row keeps its parent's path, while its children get the path that includes
            // the group's own name.
            string path = parentPath.Length == 0 ? group.TextId : parentPath + PathSeparator + group.TextId;
            // Only subgroups take a position; parameters are added in child order without one.
            int childPosition = 0;
            foreach (IDmObject child in group.Childs)
            {
                if (child is IPara)
                    AddParameterRow(child as IPara, row);
                else if (child is IParaGroup)
                    AddGroup(deviceRow, child as IParaGroup, path, row.Guid, childPosition++);
            }
        }

        private void AddParameterRow(IPara para, TB_ParameterView.TB_GroupRow group)
        {
            TB_ParameterView.TB_ParameterRow row = view.TB_Parameter.AddTB_ParameterRow(group, para.Id, para.TextId,
                para.Introduction, para.ReadLevel, para.WriteLevel, false, false, -1, false, false, false);
            // Adds one flag row per entry of the parameter's save groups, in their order.
            foreach (bool save in para.SaveGroups)
                view.TB_SaveGroupFlag.AddTB_SaveGroupFlagRow(row, save);

            foreach (IDmObject child in para.Childs)
            {
                ISubPara sub = child as ISubPara;
                // Children that are not sub-parameters are skipped.
                if (sub == null)
                    continue;
                // Only list sub-parameters get a value substitution key and only native bit texts
                // get a bit text key; the others store "".
                string substKey = sub.IsList ? valSubstRegistry.RegisterValueSubst(sub) : "";
                string bitKey = sub.IsNativeBitText ? bitTextRegistry.RegisterBitText(sub) : "";
                // Non-numerical sub-parameters store 0 as minimum, maximum and default, and their
                // default goes into SDefault.
                view.TB_SubParameter.AddTB_SubParameterRow(row, sub.TextId, sub.Introduction, sub.ShowType.ToString(),
                    sub.IsNumerical ? sub.Min : 0d, sub.IsNumerical ? sub.Max : 0d, sub.IsNumerical ? sub.Default : 0d,
                    sub.MaxStringLength, false, false, false, false, substKey, sub.SDefault, sub.IsNumerical, sub.Unit,
                    false, false, false, bitKey);
            }
        }
    }
}
