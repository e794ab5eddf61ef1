/*
 * Copy command that reuses the shared copy/cut logic with cut mode off, bound to Ctrl+C with a
 * localized key label.
 */
using System.Windows.Input;
using SafePLC.MVVM.Localization;

namespace SafePLC.Core.Commands
{
    class CopyCommand : CopyCutCommand
    {
        public CopyCommand()
            : base(false)
        {
            Gesture = new KeyGesture(Key.C, ModifierKeys.Control,
                                     LocalizationMgr.GetString("IDS_Key_Ctrl", true) + "+C");
        }
    }
}
