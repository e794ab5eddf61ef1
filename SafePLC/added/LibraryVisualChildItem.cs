// The library element of a visual child item (a part drawn inside another element), which
// VisualElementVM checks for and no first-commit file declares; written after LibraryVisualItem.
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    internal class LibraryVisualChildItem : LibraryElement
    {
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            return new VisualChildItemM(Version, elementData, visualData);
        }
    }
}
