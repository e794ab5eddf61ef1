/*
 * Wraps a culture as its IETF language tag so it can be listed by display name. ConvertArray turns
 * a CultureInfo array into an array of these items, dropping entries whose display name repeats
 * and ordering the rest by that name. Each item looks its CultureInfo up again from the tag
 * whenever Culture or ToString is read.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Vendor.DriveServiceTool.Controls
{
    //-------------------------------------------------------------------------
    public struct CultureItem
    {
        public static object[] ConvertArray(CultureInfo[] array)
        {
            // Keyed by display name, so the sorted list both removes duplicates and orders the
            // result. If two cultures share a name, the one earlier in the input wins. An empty
            // input yields an empty array.
            var tempDictionary = new SortedList<string, CultureInfo>();
            foreach (var temp in array)
            {
                if (!tempDictionary.ContainsKey(CultureToString(temp)))
                {
                    tempDictionary.Add(CultureToString(temp), temp);
                }
            }

            var resultList = new List<object>();
            foreach (var temp in tempDictionary.Values)
            {
               resultList.Add(new CultureItem(temp));
            }
            return resultList.ToArray();
        }
        //-------------------------------------------------------------------------
        string culture;
        //-------------------------------------------------------------------------
        public CultureInfo Culture
        {
            // The culture is looked up from the stored tag on every read rather than kept as a
            // CultureInfo.
            get { return CultureInfo.GetCultureInfoByIetfLanguageTag(culture); }
            set { culture = value.IetfLanguageTag; }
        }
        //-------------------------------------------------------------------------
        public CultureItem(CultureInfo cul)
        {
            culture = cul.IetfLanguageTag;
        }
        //-------------------------------------------------------------------------
        public CultureItem(string iet) : this(CultureInfo.GetCultureInfoByIetfLanguageTag(iet))
        {
        }
        //-------------------------------------------------------------------------
        public override string ToString()
        {
            return CultureToString(Culture);
        }
        //-------------------------------------------------------------------------
        public static string CultureToString(CultureInfo cul)
        {
            return cul.DisplayName;
        }
        //-------------------------------------------------------------------------
        public static string CultureToString(string IetLanguageTag)
        {
            return CultureToString(CultureInfo.GetCultureInfoByIetfLanguageTag(IetLanguageTag));
        }
        //-------------------------------------------------------------------------
    }
}
