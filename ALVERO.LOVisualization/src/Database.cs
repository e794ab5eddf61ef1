/*
 * Declares two plain structs of string fields inside a static class that has no other members;
 * neither struct validates or fills its fields.
 */
namespace Vendor.DriveServiceTool.LO.Visualization
{
    public static class Database
    {
        public struct additionalParameterInfo_t
        {
            public string description;
            public string unit;
            public string value;
            public string comment;
        }
        public struct additionalParameterInfo2_t
        {
            public string description;
            public string text;
        }

    }
}
