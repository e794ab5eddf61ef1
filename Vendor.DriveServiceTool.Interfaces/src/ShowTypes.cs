namespace Vendor.DriveServiceTool.Interfaces
{
    public enum ShowTypes
    {
        Default,
        Binary,
        Hexadecimal,
        Decimal,
        List,
        // Further names the callers use.
        BITVECTOR, Bin, BitText, Boolean, Dec, Fixpoint16, Float, Hex, Hexa, IEC_61131_3,
        IntegerUndefined, ListEnum, Normal, Standard, Symbol, TRIGGER_BITS, Text,
        TextList, VALUE, VALUE_SUBST, ValueList, ValueSubst,
        // The cline kernel's name of the value text list (its value texts are the list's entries).
        IntegerList = List,
        // The value text list of the UInt8 sub parameters made with value texts (the cline cache's).
        IDLIST = List,
    }
}
