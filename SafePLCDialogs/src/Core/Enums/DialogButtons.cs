namespace SafePLCDialogs.Core.Enums
{
    // Variant of enum values foe dialog buttons because of have multiple support.
    // This enum is for develop convenience.
    public enum DialogButtons
    {
        // Dialog have two buttons: OK and Cancel
        OkCancel,

        // Dialog have only one button: OK
        Ok,

        // Dialog have only one button: Cancel
        Cancel,

        // Dialog have three buttons: OK, Apply and Cancel.
        OkApplyCancel,

        /* Dialog have custom amount of buttons.
         * We should provide names of buttons to DialogVM.
         * Buttons will get names provided to DialogVM from zero to button count. */
        Custom,
    }
}
