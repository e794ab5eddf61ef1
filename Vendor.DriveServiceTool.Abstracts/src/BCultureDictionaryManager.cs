using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Abstracts;
namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Provides basic functionality of CultureDictionaryCollection
    /// </summary>
    public class BCultureDictionaryManager : ICultureDictionaryManager
    {
        //Dictionary for storing Culture and related Dictionary
        private Dictionary<CultureInfo, ICultureDictionary> Dics;

        /// <summary>
        /// Extension of culture dictionary files (without dot)
        /// </summary>
        public static string CultureDictonaryFileExtension = "dmculdic";
        
        /// <summary>
        /// Extension of culture dictionary files (with dot)
        /// </summary>
        public static string CultureDictonaryFileExtensionWithDot = ".dmculdic";

        public static bool SupportSubCultures = false;

        /// <summary>
        /// Harmonize a cultureInfo object with respect to invariant culture and parent cultures
        /// </summary>
        public static CultureInfo HarmonizeCulture(CultureInfo cul)
        {
            // The invariant culture is returned unchanged, because its parent is itself and
            // treating it as a specific culture would serve no purpose.
            if (cul.LCID == CultureInfo.InvariantCulture.LCID)
            {
                return cul;
            }
            if (cul.IsNeutralCulture)
            {
                return cul;
            }
            else
            {
                // A specific culture such as de-DE becomes its parent, de, so every dictionary is
                // stored and looked up under a neutral culture. SupportSubCultures is not read
                // here.
                return cul.Parent;
            }
        }

        /// <summary>
        /// Ensures existing dictionary
        /// </summary>
        private void CheckDic()
        {
            if (this.Dics == null)
            {
                this.Dics = new Dictionary<CultureInfo, ICultureDictionary>();
            }

        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public BCultureDictionaryManager()
        {
            this.CheckDic();
        }

        private static List<string> Units = new List<string>(new string[]{
            "deg",
            "%",
            "w",
            "kw",
            "watt",
            "kilowatt",
            "u",
            "rpm",
            "1/min",
            "1/min/s",
            "m/s",
            "m/s/s",
            "a",
            "v",
            "v/a",
            "vs",
            "a/vs",
            "hz",
            "khz",
            "mhz",
            "us",
            "ms",
            "s",
            "baud",
            "kbaud",
            "mbaud",
            "bit",
            "kbit",
            "mbit",
            "gbit",
            "byte",
            "kbyte",
            "mbyte",
            "gbyte",
            "tbyte",
            "min",
            "inc",
            "incr",
            "incr/rev",
            "incr/s",
            "incr/s^2",
            "incr/ms",
            "incr/mss",
            "nm",
            "nm/s",
            "nm min",
            "nm/rpm",
            "kg",
            "kgm",
            "kgmm",
            "h",
            "ohm",
            "deg c",
            "v/dim"
        });
        /// <summary>
        /// defines whether or not a key is a useful entry
        /// </summary>
        public static bool KeyFilter(string key)
        {

            // A key with no lowercase letters, such as an all-caps name, a number or an empty
            // string, equals its own uppercase form and is rejected, so it never reaches a
            // dictionary.
            if (key.ToUpper(CultureInfo.InvariantCulture).Equals(key))
            {
                return false;
            }

            int minimumDefaultFound = 2;
            int minimumSTringLenghtExpected = 12;

            int consecutiveCharactersInString = 0;
            int consecutiveCharsMax = 0;

            int numberOfLettersFound = 0;

            string consecutiveString = "";
            foreach (char chara in key.ToCharArray())
            {
                // Only letters extend a run; digits, spaces, punctuation and symbols end it. The
                // punctuation and space tests can never be true for a letter, so the letter test
                // alone decides.
                bool characaterQualifiesAsAnswerChar = (
                    (Char.IsLetter(chara))
                    && (!Char.IsPunctuation(chara))
                    && (chara != ' ')
                );
                if (characaterQualifiesAsAnswerChar)
                {
                    numberOfLettersFound++;
                    consecutiveCharactersInString++;
                    consecutiveString += chara.ToString();
                    // A run of 12 letters accepts the key at once: the scan stops, the unit check
                    // is skipped, and the later tests cannot reject it because consecutiveCharsMax
                    // is at least 2 and consecutiveCharactersInString is above 3.
                    if (consecutiveCharactersInString >= minimumSTringLenghtExpected)
                    {
                        consecutiveCharsMax = consecutiveCharactersInString;
                        break;
                    }
                }
                else
                {
                    if (consecutiveCharactersInString > consecutiveCharsMax)
                    {
                        // A run that spells a unit from Units, compared in lower case, does not
                        // count. "100 rpm" yields only the run "rpm", so its best run stays 0 and
                        // the key is rejected. Every entry is written in lower case, so it can
                        // match a lowercased run.
                        if (!Units.Contains(consecutiveString.ToLower(CultureInfo.InvariantCulture)))
                        {
                            consecutiveCharsMax = consecutiveCharactersInString;
                        }
                    }
                    consecutiveCharactersInString = 0;
                    consecutiveString = "";
                }
            }
            // for the last characters if the last search ended on the last char of the string
            if (consecutiveCharactersInString > consecutiveCharsMax)
            {
                if (!Units.Contains(consecutiveString.ToLower(CultureInfo.InvariantCulture)))
                {
                    consecutiveCharsMax = consecutiveCharactersInString;
                }
            }

            //count of characters must be ok
            if (consecutiveCharsMax < minimumDefaultFound)
            {
                return false;
            }
            else
            {
                //if the char search ended on maximum charsmax and there are less than 4 consequent characters and less than in total range more than... then return false
                if (consecutiveCharactersInString <= 3 && numberOfLettersFound < minimumSTringLenghtExpected && numberOfLettersFound / 4 > consecutiveCharsMax)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds cultureText from object to the cultureInfo
        /// </summary>
        public static void AddCultureText(IDmObject obj, ICultureDictionary dic, uint level)
        {
            // An object above the requested level adds nothing at all. This early check applies
            // only to the object itself; AddTranslationKeysRecursive is given the level for
            // anything beneath it.
            if (obj.AccessLevel > level)
            {
                return;
            }
            List<KeyValuePair<string, string>> Keys = new List<KeyValuePair<string, string>>();
            obj.AddTranslationKeysRecursive(ref Keys, level);
            foreach (KeyValuePair<string, string> k in Keys)
            {
                if (KeyFilter(k.Key) == true)
                {
                    // The key goes in with an empty second value and k.Value as the third
                    // argument.
                    dic.Add(k.Key, String.Empty, k.Value);
                }
            }
        }

        /// <summary>
        /// Collects the filtered translation keys of an object
        /// </summary>
        public static void GetTranslationKeysCollection(IDmObject obj, List<string> Keys, uint level)
        {
            List<KeyValuePair<string, string>> InternalKeys = new List<KeyValuePair<string, string>>();
            obj.AddTranslationKeysRecursive(ref InternalKeys, level);
            foreach (KeyValuePair<string, string> k in InternalKeys)
            {
                if (KeyFilter(k.Key) == true)
                {
                    Keys.Add(k.Key);
                }
            }
        }
        /// <summary>
        /// Builds a dictionary from an object
        /// </summary>
        public ICultureDictionary Build(IDmObject obj, CultureInfo Culture)
        {
            Culture = HarmonizeCulture(Culture);
            CheckDic();
            ICultureDictionary Dic = null;
            try
            {
                List<KeyValuePair<string, string>> Keys = new List<KeyValuePair<string, string>>();
                // Keys are gathered at the global user level, so texts above that access level are
                // left out of the built dictionary.
                obj.AddTranslationKeysRecursive(ref Keys, BService.Instance.GlobalUserLevel);
                Dic = new BDictionary(Culture);
                foreach (KeyValuePair<string, string> k in Keys)
                {
                    // Each key enters with an empty translation, and the stored dictionary for the
                    // culture is added afterwards so its entries supply the translations. Get
                    // throws when no dictionary is stored for the culture; the catch swallows that
                    // and leaves Dic holding only the empty entries.
                    Dic.Add(new KeyValuePair<string, string>(k.Key, ""), k.Value);
                }

                Dic.Add(new BDictionary(this.Get(Culture)));
            }
            catch
            {
            }
            // Dic is still null only when the failure happened before it was created, for example
            // while collecting keys.
            if (Dic == null)
            {
                Dic = new BDictionary(Culture);
            }

            // Entries that came from the stored dictionary but whose keys the object does not have
            // after filtering are removed, so the result matches this object only.
            Shrink(obj, Dic);
            return Dic;
        }
        /// <summary>
        /// Merges the culture texts of an object into the dictionary of this collection
        /// </summary>
        public void Merge(IDmObject obj, CultureInfo Culture)
        {
            Culture = HarmonizeCulture(Culture);
            CheckDic();
            ICultureDictionary Dic = null;
            try
            {
                // Get throws KeyNotFoundException for an unknown culture; the catch turns that
                // into creating and registering a new dictionary.
                Dic = Get(Culture);
            }
            catch
            {
            }
            if (Dic == null)
            {
                Dic = new BDictionary(Culture);
                Add(Dic);
            }
            AddCultureText(obj, Dic, BService.Instance.GlobalUserLevel);
        }

        /// <summary>
        /// Removes unused keys (which are not contained in the object) from dictionary
        /// </summary>
        public void Shrink(IDmObject obj, ICultureDictionary dic)
        {
            CheckDic();
            List<string> Keys = new List<string>();
            GetTranslationKeysCollection(obj, Keys, BService.Instance.GlobalUserLevel);
            dic.RemoveNoneMember(Keys.ToArray());
        }
        /// <summary>
        /// Removes unused keys (which are not contained in the object) from dictionary
        /// </summary>
        public void Shrink(IDmObject obj,CultureInfo Culture)
        {
            Culture = HarmonizeCulture(Culture);
            CheckDic();
           
            // Nothing is shrunk and nothing is created when no dictionary exists for the culture.
            if (!this.Contains(Culture))
            {
                return;
            }
            Shrink(obj, this.Get(Culture));
        }
        /// <summary>
        /// Adds a culture dictionary
        /// </summary>
        public void Add(ICultureDictionary dic)
        {
            CheckDic();
            // Adding replaces any dictionary already stored for the same culture instead of
            // throwing on a duplicate key.
            CultureInfo key = HarmonizeCulture(dic.Culture);
            if (Dics.ContainsKey(key))
            {
                Dics.Remove(key);
            }
            Dics.Add(key, dic);
        }

        /// <summary>
        /// Adds a culture dictionary
        /// </summary>
        public void Add(CultureDictionary dic)
        {
            CheckDic();
            BDictionary dicx = new BDictionary(dic);

            this.Add(dicx);
        }
        /// <summary>
        /// Adds a culture dictionary
        /// </summary>
        public void Add(string dicPath)
        {
            CheckDic();
            BDictionary dic = new BDictionary(dicPath);
            this.Add(dic);
        }

        /// <summary>
        /// Merges a culture dictionary
        /// </summary>
        public void Merge(ICultureDictionary dic)
        {
            CheckDic();
            // Unlike Add, Merge keeps an existing dictionary for the culture and adds the new
            // entries into it.
            if (Dics.ContainsKey(HarmonizeCulture(dic.Culture)))
            {
                Dics[HarmonizeCulture(dic.Culture)].Add(dic);
            }
            else
            {
                this.Add(dic);
            }
        }

        /// <summary>
        /// Merges a culture dictionary
        /// </summary>
        public void Merge(CultureDictionary dic)
        {
            CheckDic();
            BDictionary dicx = new BDictionary(dic);
            this.Merge(dicx);
        }

        /// <summary>
        /// Merges a culture dictionary
        /// </summary>
        public void Merge(string dicPath)
        {
            CheckDic();
            BDictionary dic = new BDictionary(dicPath);
            this.Merge(dic);
        }
        /// <summary>
        /// Returns a culture dictionary
        /// </summary>
        public ICultureDictionary Get(CultureInfo Culture)
        {
            Culture = HarmonizeCulture(Culture);
            CheckDic();
            // Throws KeyNotFoundException when no dictionary is stored for the harmonized culture.
            return Dics[Culture];
        }
        /// <summary>
        /// Returns the stored dictionary for the culture, or first adds and returns a new empty
        /// one.
        /// </summary>
        public ICultureDictionary GetAny(CultureInfo Culture)
        {
            Culture = HarmonizeCulture(Culture);
            try
            {
                CheckDic();
                return Get(Culture);
            }
            catch
            {
            }
            if (!Dics.ContainsKey(Culture))
            {
                Add(new BDictionary(Culture));
            }

            return Get(Culture);
        }

        /// <summary>
        /// Returns false with a null dictionary instead of throwing when the culture is missing.
        /// </summary>
        public bool TryGet(CultureInfo Culture, out ICultureDictionary dic)
        {
            Culture = HarmonizeCulture(Culture);
            try
            {
                CheckDic();
                dic = Get(Culture);
                return true;
            }
            catch
            {
            }
            dic = null;
            return false;
        }
        /// <summary>
        /// Indicates whether a culture dictionary exists or not.
        /// </summary>
        public bool Contains(CultureInfo Culture)
        {
            Culture = HarmonizeCulture(Culture);
            CheckDic();
            return Dics.ContainsKey(Culture);
        }
        /// <summary>
        /// Returns culture dictionary colection.
        /// </summary>
        public ICollection<ICultureDictionary> Dictionaries
        {
            get
            {
                CheckDic();
                return Dics.Values;
            }
        }

        #region Translation Part

        /// <summary>
        /// When no dictionary exists for the chosen culture, an empty one is added and used, so the
        /// object is translated against that empty dictionary.
        /// </summary>
        public void Translate(IDmObject obj, CultureInfo newCulture)
        {

            newCulture = HarmonizeCulture(newCulture);
            CheckDic();
            newCulture = this.GetBestMatching(newCulture);
            if (!this.Dics.ContainsKey(newCulture))
            {
                this.Add(new BDictionary(newCulture));
            }

            TranslateObject(obj, this.Dics[newCulture]);
        }

        public string Translate(string InvariantText, CultureInfo newCulture)
        {
            newCulture = HarmonizeCulture(newCulture);
            CheckDic();
            newCulture = this.GetBestMatching(newCulture);
            if (!this.Dics.ContainsKey(newCulture))
            {
                // Text is returned unchanged when no dictionary exists for the chosen culture.
                return InvariantText;
            }
            return this.Dics[newCulture].Translate(InvariantText);
        }

        /// <summary>
        /// Culture.Parent of a neutral culture is usually the invariant culture, so among stored
        /// non-neutral cultures a match here means a dictionary keyed by the invariant culture.
        /// When nothing matches, the result is the neutral culture en, even if no dictionary exists
        /// for en.
        /// </summary>
        public CultureInfo GetBestMatching(CultureInfo targetCulture)
        {
            targetCulture = HarmonizeCulture(targetCulture);
            if (this.Contains(targetCulture))
            {
                return targetCulture;
            }


            // FIND by Parent Culture
            if (!targetCulture.IsNeutralCulture)
            {
                foreach (ICultureDictionary dic in this.Dictionaries)
                {
                    if (!dic.Culture.IsNeutralCulture)
                    {
                        // Compared by reference, so only CultureInfo objects that are the same
                        // instance count as equal.
                        if (dic.Culture.Parent == targetCulture.Parent)
                        {
                            return dic.Culture.Parent;
                        }
                    }
                }
            }
            return HarmonizeCulture(new CultureInfo("en-US"));
        }

        /// <summary>
        /// Translates the text fields of a dmobject. Culture will be set by the CultureDictionaryCollection.
        /// </summary>
        public static void TranslateObject(IDmObject obj, ICultureDictionary dic)
        {

            if (obj != null)
            {
                // A null object is skipped silently.
                obj.Translate(dic);
            }
        }
        #endregion
    }
}
