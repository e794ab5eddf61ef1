/*
 * Gives the tool's shared files as raw bytes from the embedded Files resources; a lazily created
 * ResourceManager looks each entry up by name.
 */
namespace Vendor.DriveServiceTool.GeneralRessources
{
    /// <summary>
    /// The shared files of the tool (Files.resx), e.g. cursor files, as raw bytes.
    /// </summary>
    public class Files
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Files() { }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on the first read and reused afterwards.
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Vendor.DriveServiceTool.GeneralRessources.Files", typeof(Files).Assembly);
                return resourceMan;
            }
        }

        public static byte[] hourglass
        {
            // A missing entry gives null; an entry that is not a byte array makes the cast throw.
            get { return (byte[])ResourceManager.GetObject("hourglass"); }
        }
    }
}
