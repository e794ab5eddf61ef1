// Ids of the library elements and texts the group commands use; no first-commit file declares
// them. Each id is its own name, as the library and the text resources name them.
namespace SafePLC.Core.Commands
{
    internal static class SpecialNames
    {
        public const string IDE_GroupInput = "IDE_GroupInput";
        public const string IDE_GroupOutput = "IDE_GroupOutput";
        public const string IDE_New_Group = "IDE_New_Group";
        public const string IDE_New_Group_Functional = "IDE_New_Group_Functional";
        public const string IDP_Height = "IDP_Height";
        public const string IDP_Width = "IDP_Width";
        public const string IDS_Info = "IDS_Info";
        public const string IDS_Warning = "IDS_Warning";
        public const string IDS_Not_Selected_Items_To_New_Group = "IDS_Not_Selected_Items_To_New_Group";
        public const string IDS_Were_Not_Moved_To_New_Group = "IDS_Were_Not_Moved_To_New_Group";
    }
}
