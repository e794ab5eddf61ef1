using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// 16bit boolean sub parameter.
    /// </summary>
    public class BSubParaBool16 : BSubParaUInt16
    {
        /// <summary>
        /// Initializes a new instance of the BSubParaBool16.
        /// </summary>
        public BSubParaBool16()
        {
            // Forces the range to 0...1 and the Boolean show type, whatever the base constructor
            // set.
            AddBooleanValueText();
        }

        /// <summary>
        /// Initializes a new instance of the BSubParaBool16.
        /// </summary>
        /// <param name="id">The id of the sub parameter in the indexed sub parameter list.</param>
        /// <param name="textId">The resource id of the name of the sub parameter.</param>
        /// <param name="min">The minimum value for this sub parameter.</param>
        /// <param name="max">The maximum value for this sub parameter.</param>
        /// <param name="def">The default value for this sub parameter.</param>
        public BSubParaBool16(uint id, string textId, bool min, bool max, bool def) 
            : base(id, textId, ShowTypes.Boolean, Convert.ToUInt16(min), Convert.ToUInt16(max), Convert.ToUInt16(def))
        {
            // The bool min and max passed to base are overwritten here with 0 and 1.
            AddBooleanValueText();
        }

        /// <summary>
        /// Initializes a new instance of the BSubParaBool16.
        /// </summary>
        /// <param name="id">The id of the sub parameter in the indexed sub parameter list.</param>
        /// <param name="textId">The resource id of the name of the sub parameter.</param>
        /// <param name="min">The minimum value for this sub parameter.</param>
        /// <param name="max">The maximum value for this sub parameter.</param>
        /// <param name="def">The default value for this sub parameter.</param>
        /// <param name="valtext">Sets the value text for the requested values.</param>
        /// <param name="introText">Sets the introduction text for the requested values.</param>
        public BSubParaBool16(uint id, string textId, bool min, bool max, bool def, string[] valtext,
            string[] introText)
            : base(id, textId, ShowTypes.Boolean, Convert.ToUInt16(min), Convert.ToUInt16(max), Convert.ToUInt16(def))
        {
            // The caller's texts replace the default "False"/"True" texts. Index 0 is used for
            // false and index 1 for true.
            AddBooleanValueText(valtext, introText);
        }

        /// <summary>
        /// Initializes a new instance of the BSubParaBool16.
        /// A predefined minimum of false and a maximum of true will be set.
        /// </summary>
        /// <param name="id">The id of the sub parameter in the indexed sub parameter list.</param>
        /// <param name="textId">The resource id of the name of the sub parameter.</param>
        /// <param name="def">The default value for this sub parameter.</param>
        public BSubParaBool16(uint id, string textId, bool def)
            : base(id, textId, ShowTypes.Boolean, Convert.ToUInt16(false), Convert.ToUInt16(true), Convert.ToUInt16(def))
        {
            AddBooleanValueText();
        }

        /// <summary>
        /// Initializes a new instance of the BSubParaBool16.
        /// A predefined minimum of false, a maximum of true and an default of false will be set.
        /// </summary>
        /// <param name="id">The id of the sub parameter in the indexed sub parameter list.</param>
        /// <param name="textId">The resource id of the name of the sub parameter.</param>
        public BSubParaBool16(uint id, string textId)
            : base(id, textId, ShowTypes.Boolean, Convert.ToUInt16(false), Convert.ToUInt16(true), Convert.ToUInt16(false))
        {
            AddBooleanValueText();
        }
        #region / / / P R I V A T E   M E T H O D S / / /

        /// <summary>
        /// Adds the boolean value text 'False' and 'True'.
        /// </summary>
        private void AddBooleanValueText()
        {
            // The same array serves as both the value texts and the intro texts.
            string[] resp = {bool.FalseString, bool.TrueString};
            AddBooleanValueText(resp, resp);
        }

        /// <summary>
        /// Adds the boolean value text 'False' and 'True'.
        /// </summary>
        /// <param name="valtext"></param>
        /// <param name="introtext"></param>
        private void AddBooleanValueText(string[] valtext, string[] introtext)
        {
            // The range is fixed to 0...1 whatever bounds the constructor received.
            UMin = Convert.ToUInt64(false);
            UMax = Convert.ToUInt64(true);
            // Resets the show type to Boolean. The Decimal branch in StringToUInt64 depends on
            // this value, which is changed only after construction.
            ShowType = ShowTypes.Boolean;

            // Called from every constructor, so each instance starts with texts for exactly the
            // values 0 and 1.
            SetValueText(valtext);
            SetIntroText(introtext);
        }

        #endregion

        #region / / / P R O T E C T E D   M E T H O D S / / /

        /// <summary>
        /// Gets the type of the id:values from subParameter/&lt;PARA&gt;/@related.
        /// </summary>
        protected override string TypeOfId
        {
            get { return "16bit boolean sub parameter"; }
        }

        #endregion

        /// <summary>
        /// Gets the data type name.
        /// </summary>
        public override string DataTypeName { get { return "bool16"; } }

        /// <summary>Gets the value as visualization formatted string (with unit).</summary>
        /// <param name="Value">Object of initial data type.</param>
        /// <returns>Visualization string.</returns>
        public override string AsFormattedString(object Value)
        {
            try
            {
                if (!(Value is string))
                {
                    // Any non-zero number counts as true. For example, 5 is shown as the text for
                    // 1. Negative or out-of-range input makes Convert throw, which is then wrapped
                    // below.
                    ushort conv = Convert.ToUInt16(Value);
                    if (conv != 0) conv = 1;
                    return base.AsFormattedString(conv); 
                }
                // Strings go through the type's own parsing instead of the 0/1 normalization.
                return base.AsFormattedString(StringToObject((string)Value)); 
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception so the original conversion
                // error stays visible.
                throw new Exception(string.Format("Cannot convert value '{0}' of object type '{1}' to an formatted string of sub parameter '{2}'!", Value, Value.GetType(), RootPath), ex);
            }
        }

        /// <summary>Converts a string based value to an unsigned long. A string may contain a hex specifier.</summary>
        /// <param name="value">A value as string (or unique float v-text).</param>
        /// <exception cref="System.FormatException">Exception if the string doesn't represent a unsigned long value.</exception>
        /// <returns>A converted unsigned long data type.</returns>
        protected override ulong StringToUInt64(string value)
        {
            bool res;
            // When the show type has been switched to Decimal, the strings "true" and "false" (any
            // case) are still accepted as 1 and 0.
            if ((ShowType == ShowTypes.Decimal) && bool.TryParse(value, out res))
            {
                return Convert.ToUInt64(res);
            }
            // All other strings fall through to the unsigned parser of the base class.
            return base.StringToUInt64(value);
        }
    }
}
