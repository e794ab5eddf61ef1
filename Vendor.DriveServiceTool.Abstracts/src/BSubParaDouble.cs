namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Double precision subParameter data type, QWORD, which has no further attributes.
    /// NOTE: The minimum and maximum values are only handled as double data type. This doesn't mean that the whole 64bit range is allowed.
    /// </summary>
    public class BSubParaDouble : BSubParaFloat
    {
        /// <summary>
        /// Init instance of BSubParaDouble.
        /// </summary>
        public BSubParaDouble()
        {
        }

        /// <summary>
        /// Init instance of BSubParaDouble.
        /// </summary>
        /// <param name="id">Unique Id of the sub-parameter.</param>
        /// <param name="textId">resource ID for display name.</param>
        /// <param name="unit">Unit of the sub-parameter.</param>
        /// <param name="min">Minimum value.</param>
        /// <param name="max">Maximum value.</param>
        /// <param name="def">Default value.</param>
        public BSubParaDouble(uint id, string textId, string unit, double min, double max, double def)
            : base(id, textId, unit, min, max, def)
        { }

        /// <summary>
        /// Init instance of BSubParaDouble.
        /// </summary>
        /// <param name="id">Unique Id of the sub-parameter.</param>
        /// <param name="textId">resource ID for display name.</param>
        /// <param name="unit">Unit of the sub-parameter.</param>
        public BSubParaDouble(uint id, string textId, string unit)
            : base(id, textId, unit)
        { }

        /// <summary>
        /// Gets the size in bytes of the sub parameter data item.
        /// </summary>
        public override int ByteSize { get { return 8; } }

        /// <summary>
        /// Gets the type of the id:values from subParameter/&lt;PARA&gt;/@related.
        /// </summary>
        protected override string TypeOfId { get { return "double sub parameter"; } }

        /// <summary>
        /// Gets the data type name.
        /// </summary>
        public override string DataTypeName { get { return "double"; } }
    }
}
