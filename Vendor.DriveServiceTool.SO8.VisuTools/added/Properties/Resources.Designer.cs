// Written for the gap `Properties.Resources` of the SO8 tools (049): the texts of the data-set
// configurator's copy and parser reports and its dialog image (Resources.resx).
namespace Vendor.DriveServiceTool.SO8.VisuTools.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.SO8.VisuTools.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Text_AllParametersCopyResult { get { return ResourceManager.GetString("Text_AllParametersCopyResult"); } }
        internal static string Text_CopyResult { get { return ResourceManager.GetString("Text_CopyResult"); } }
        internal static string Text_CsvFileParserError { get { return ResourceManager.GetString("Text_CsvFileParserError"); } }
        internal static string Text_Errors { get { return ResourceManager.GetString("Text_Errors"); } }
        internal static string Text_ErrorsOccuredPreparingCSV { get { return ResourceManager.GetString("Text_ErrorsOccuredPreparingCSV"); } }
        internal static string Text_ParserResult { get { return ResourceManager.GetString("Text_ParserResult"); } }
        internal static string Text_Warnings { get { return ResourceManager.GetString("Text_Warnings"); } }
        internal static global::System.Drawing.Bitmap Temperature64x64 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Temperature64x64"); } }
    }
}
