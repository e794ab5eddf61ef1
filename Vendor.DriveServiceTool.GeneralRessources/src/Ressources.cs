// Older files import this namespace for the shared texts and images, which are
// Vendor.DriveServiceTool.GeneralRessources.Text and .Images.
namespace Vendor.DriveServiceTool.Ressources { }
