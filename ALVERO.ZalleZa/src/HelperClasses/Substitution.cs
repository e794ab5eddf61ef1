/*
 * Plain data holders: a substitution groups parameters, each a number with sub-numbers, plus
 * string lists, a bit-text flag, a name and view names.
 */
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    public class Substitution
    {
        public List<Parameter> Parameter;

        /// <summary>
        /// Only this list starts non-null; Parameter and Views stay null until assigned.
        /// </summary>
        public List<List<string>> ListOfString = new List<List<string>>();
        public bool IsBitText;
        public string SubstitutionName;

        public List<string> Views;
    }

    public class Parameter
    {
        public int Para { get; set; }
        public List<int> SubPara { get; set; }
    }
}
