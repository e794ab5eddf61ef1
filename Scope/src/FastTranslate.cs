/*
 * Loads a translation table once from DITranslate.xml in the application base directory and maps
 * text keys to German or English strings. The static constructor reads each child under
 * /Translate/Scope and hands its first three child nodes, German text, English text and key, to
 * FillDict. Translate returns the input text itself whenever no usable translation exists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace Scope
{
    internal static class FastTranslate
    {
        public struct Dict
        {
            public string DEU;
            public string ENG;
        }
        public static Dict DictStruct = new Dict();
        public static Dictionary<string, Dict> ListDict = new Dictionary<string, Dict>();

        static FastTranslate()
        {
            XmlDocument Doc = new XmlDocument();
            // Without a resolver the loader does not fetch external resources that the file refers
            // to.
            Doc.XmlResolver = null;
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "DITranslate.xml"))
            {
                Doc.Load(AppDomain.CurrentDomain.BaseDirectory + "DITranslate.xml");
                XmlNode Root = Doc.SelectSingleNode("/Translate/Scope");
                // With no such node the table stays empty, so Translate returns every text
                // unchanged.
                if (Root == null)
                    return;
                foreach (XmlNode actChild in Root.ChildNodes)
                {
                    XmlNodeList entryNodes;
                    entryNodes = actChild.ChildNodes;
                    // Each entry needs at least three child nodes, in the order German, English,
                    // key.
                    FillDict(entryNodes[0].InnerText, entryNodes[1].InnerText, entryNodes[2].InnerText);
                }
            }
        }

        public static void FillDict(String DEU, String ENG, String ID)
        {
            // Dict is a struct, so Add stores a copy, and reusing this shared field does not
            // change entries already stored.
            DictStruct.DEU = DEU;
            DictStruct.ENG = ENG;
            
            // For a duplicate key the first entry read is kept.
            if (!ListDict.ContainsKey(ID))
            {
                ListDict.Add(ID, DictStruct);
            }
            
        }

        public static string Translate(string text, int language)
        {
            // Only 1 selects German; every other value, such as 0 or 2, selects English.
            switch (language)
            {
                // Deu
                case 1:
                {
                    if (!ListDict.ContainsKey(text))
                        return text;

                    if (ListDict[text].DEU == "<null>" || ListDict[text].DEU == null)
                        return text;
             
                    return ListDict[text].DEU;
                }
                   
                // Eng
                default:
                {
                    if (!ListDict.ContainsKey(text))
                        return text;            

                    if (ListDict[text].ENG == "<null>" || ListDict[text].ENG == null)
                        return text;

                    return ListDict[text].ENG;
                }
            }
        }

    }
}
