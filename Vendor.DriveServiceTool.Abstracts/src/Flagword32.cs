namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>A word of 32 flag bits; the grids keep one per row to see when a row's look must change.</summary>
    public struct Flagword32
    {
        public uint Value { get; set; }

        public bool GetBitValue(int bit) { return (Value & (1u << bit)) != 0; }

        public void SetBitValue(int bit, bool state)
        {
            if (state) Value |= 1u << bit;
            else Value &= ~(1u << bit);
        }
    }
}
