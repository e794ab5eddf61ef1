/*
 * Declares delegate signatures and one severity enum used as shared callback types by the
 * controls. Only signatures are declared here, with no state and no behaviour, so each caller
 * decides when its handlers are invoked.
 */
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
    public delegate void SelectedObject(IDmObject selectedObject,IDmObject focusObject);
    public delegate void ISubParaHandler(ISubPara subPara);
    public delegate void NewValueHandler(ISubPara subPara, string oldValue, string newValue);
    public delegate void BitDelegate(int bit, bool state);

    /// <summary>
    /// A message's position is given as separate line and column integers, with an object name and
    /// an untyped tag passed alongside.
    /// </summary>
    public delegate void CompileMessageOutput(int id,CompileMessageSeverage sev,string description,
        int line,int column,string obj, object tag);
    /// <summary>
    /// Info is the enum's zero value, so an unset severity reads as Info.
    /// </summary>
    public enum CompileMessageSeverage {Info,Warning,Error}

    public delegate void SelectionChangedHandler(object sender, string newDataSetPath, bool selection_valid);

    public delegate void TextChangedDelegate(int from, int to, bool isOriginal);

    public delegate void DelegateMultiLanguageDictionaryEditor(MultiLanguageDictionaryEditorView view);

}
