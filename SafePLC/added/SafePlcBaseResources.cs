// The base library's access to the editor's texts and dialogs; SafePlcApi initializes it and no
// first-commit file declares it.
using SafePLCBase.Interfaces;

namespace SafePLCBase
{
    /// <summary>Texts and dialogs of the running editor, for code that has no SafePlcApi.</summary>
    public static class SafePlcBaseResources
    {
        public static ILocalizationMgr LocalizationMgr { get; private set; }
        public static ISimpleDialogPublic SimpleDialog { get; private set; }

        public static void Initialize(ILocalizationMgr localizationMgr, ISimpleDialogPublic simpleDialog)
        {
            LocalizationMgr = localizationMgr;
            SimpleDialog = simpleDialog;
        }
    }
}
