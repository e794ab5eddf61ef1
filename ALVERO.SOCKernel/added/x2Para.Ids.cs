// Written for the gap `x2Para.SubPara_Ids` and `GetSerialzer`: the ids of the x2 drives' parameter-set
// command parameters that x2ParaSet writes (the save/reset command 20, whose sub ids are
// PARA_SetCmd_SubIds, and the current save group 30, as x2Channel names PN_PARA_CurrentSaveGroup), and the XML
// serializer of the parameter's own fields.
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public partial class x2Para
    {
        public enum SubPara_Ids : uint
        {
            SetCommand = 20,
            CurrentSaveGroup = 30,
        }

        protected XmlSerializer GetSerialzer()
        {
            return new XmlSerializer(GetType());
        }
    }
}
