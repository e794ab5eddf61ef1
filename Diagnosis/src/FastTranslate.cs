// Written for a gap of this part: the texts of the diagnosis view in the chosen language, read
// from the section /Translate/Diagnosis of DITranslate.xml next to the program (entries of
// German text, English text, ID; the ID is the key the code passes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Diagnosis
{
    internal static class FastTranslate
    {
        private static readonly Dictionary<string, string[]> Texts = new Dictionary<string, string[]>();

        static FastTranslate()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DITranslate.xml");
            if (!File.Exists(file))
                return;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(file);
            XmlNode root = doc.SelectSingleNode("/Translate/Diagnosis");
            if (root == null)
                return;
            foreach (XmlNode entry in root.ChildNodes)
            {
                if (entry.ChildNodes.Count < 3 || Texts.ContainsKey(entry.ChildNodes[2].InnerText))
                    continue;
                Texts.Add(entry.ChildNodes[2].InnerText, new string[] { entry.ChildNodes[0].InnerText, entry.ChildNodes[1].InnerText });
            }
        }

        /// <summary>Language 1 gives German, any other English; a key with no entry comes back unchanged.</summary>
        public static string Translate(string text, int language)
        {
            string[] entry;
            if (text == null || !Texts.TryGetValue(text, out entry))
                return text;
            string result = language == 1 ? entry[0] : entry[1];
            return string.IsNullOrEmpty(result) ? text : result;
        }
    }
}
