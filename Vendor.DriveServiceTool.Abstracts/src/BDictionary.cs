using System;
using System.Collections.Generic;
using System.Globalization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Use this class to read a culture dictionary and translate texts
    /// </summary>
    public class BDictionary : ICultureDictionary
    {     
        private CultureInfo culture;
        private Dictionary<string, string> dictionary;
        private Dictionary<string, string> comments;
        private string description;

        /// <summary>
        /// Returns the internal dictionary of translations
        /// </summary>
        public Dictionary<string, string> TextDictionary
        {
            // Returns a copy, so callers cannot change the translations through it.
            // CommentDictionary below, by contrast, returns the live map.
            get { return new Dictionary<string, string>(dictionary); }
        }

        /// <summary>
        /// Returns the internal dictionary of comments
        /// </summary>
        public Dictionary<string, string> CommentDictionary
        {
            // This is the internal instance, so changes made by the caller affect this dictionary
            // directly, including the key pairing with the translations.
            get { return comments; }
        }

        private void CheckDic()
        {
            // Both maps are created together. Every public member calls this first, so the maps
            // exist even before a constructor has finished.
            if (dictionary == null)
            {
                dictionary = new Dictionary<string, string>();
                comments = new Dictionary<string, string>();
            }
        }
        private System.Collections.Generic.List<string> DicPathes = new List<string>();

        /// <summary>
        /// Creates an empty dictionary based on the invariant culture
        /// </summary>
        public BDictionary()
        {
            CheckDic();
            culture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Creates a dictionary clone
        /// </summary>
        /// <param name="other"></param>
        public BDictionary(ICultureDictionary other) : this(other.Culture)
        {
            Description = other.Description;
            // Copies are taken, so later changes to the source do not reach this clone. The paths
            // of files already read are not carried over.
            dictionary = new Dictionary<string, string>(other.TextDictionary);
            comments = new Dictionary<string, string>(other.CommentDictionary);
            BService.Instance.MessageCollection.AddLog(string.Format("Dictionary cloned, {0} entries", other.TextDictionary.Count), other.Culture.ToString(), other.Description);
        }

        /// <summary>
        /// Creates an empty dictionary based of a specified culture
        /// </summary>
        /// <param name="theCulture">The culture of the dictionary</param>
        public BDictionary(CultureInfo theCulture) : this()
        {
            // Chaining to this() sets the invariant culture first, and it is then replaced by the
            // harmonized culture passed in.
            Culture = BCultureDictionaryManager.HarmonizeCulture(theCulture);
        }

        /// <summary>
        /// Creates a dictionary with data and culture from a cultute dictionary
        /// </summary>
        /// <param name="dic">Translation data</param>
        public BDictionary(CultureDictionary dic) : this()
        {
            Add(dic);
        }

        /// <summary>
        /// Creates a dictionary with data and culture from the file path
        /// </summary>
        /// <param name="dicPath">Path of the dictionary file</param>
        public BDictionary(string dicPath) : this()
        {
            Add(dicPath);
        }

        public virtual string Version
        {
            get { return "1.0"; }
        }

        private void CheckCulture(CultureInfo other)
        {
            CheckDic();
            // A dictionary that still has the invariant culture takes on the culture of the first
            // source merged into it. After that, only the same culture or its parent is accepted.
            // For example, a de-DE dictionary accepts de or de-DE, but not en-US.
            if (Culture.Equals(CultureInfo.InvariantCulture))
                Culture = other;
            else if (! (Culture.Equals(other) || Culture.Parent.Equals(other)))
                throw new Exception("Adding dicitonary failed, it´s culture is different");
        }

        /// <summary>
        /// Adds the content of a cultute dictionary
        /// </summary>
        /// <param name="dic">Translation dictionary</param>
        public void Add(CultureDictionary dic)
        {
            CheckDic();
            // Only the first header row is used, for both the culture check and the rows. A
            // dataset with no header row fails here.
            CheckCulture(new CultureInfo(dic.Header[0].Culture));
            foreach (CultureDictionary.TranslationTableRow row in dic.Header[0].GetTranslationTableRows())
	        {
                Add(row.InvaritantText, row.CultureText, row.Comment);
	        }
            BService.Instance.MessageCollection.AddLog(string.Format("Dictionary dataset added, {0} entries", dic.Header[0].GetTranslationTableRows().Length), dic.Header[0].Culture, dic.Header[0].Description);
        }

        /// <summary>
        /// Adds the translations and culture of a specified dictionary file
        /// </summary>
        /// <param name="dicPath">Path of the dictionary</param>
        public void Add(string dicPath)
        {
            // Paths are compared in lower case, so the same file under different casing is read
            // only once per instance. The path is recorded only after the merge succeeds, so a
            // file that failed to load can be tried again.
            if (DicPathes.Contains(dicPath.ToLower(CultureInfo.InvariantCulture)))
                return;
            CheckDic();
            CultureDictionary dic = new CultureDictionary();
            dic.ReadXml(dicPath);
            Add(dic);
            // This runs only if reading and merging did not throw, so the path list keeps only
            // files that merged successfully.
            BService.Instance.MessageCollection.AddLog("Dictionary file added", dicPath, Culture.ToString());
            if(! DicPathes.Contains(dicPath.ToLower(CultureInfo.InvariantCulture)))
                DicPathes.Add(dicPath.ToLower(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Adds the translations fo another dictionary
        /// </summary>
        /// <param name="dic">The other dictionary</param>
        public void Add(ICultureDictionary dic)
        {
            CheckCulture(dic.Culture);
            string[] keys = new string[dic.TextDictionary.Keys.Count];
            // Keys and values are copied into parallel arrays so that index i pairs a key with its
            // translation. Comments are looked up by key, and a key without a comment gets an
            // empty one.
            Dictionary<string, string> commentMap = dic.CommentDictionary;
            dic.TextDictionary.Keys.CopyTo(keys, 0);
            string[] translations = new string[dic.TextDictionary.Values.Count];
            dic.TextDictionary.Values.CopyTo(translations, 0);

            for (int i = 0; i < keys.Length; i++)
            {
                // Goes through the three-argument Add, so an entry already present keeps its
                // translation when the incoming one is empty, and any failure on a single entry is
                // swallowed there.
                string comment;
                if (commentMap == null || !commentMap.TryGetValue(keys[i], out comment))
                    comment = "";
                Add(keys[i], translations[i], comment);
            }
            BService.Instance.MessageCollection.AddLog(string.Format("Dictionary instance with {0} entries added", dic.TextDictionary.Count), dic.Culture.ToString(), dic.Description);
        }

        /// <summary>
        /// Imports a dictionary of any type
        /// </summary>
        /// <param name="dic">Insensitive key value dictionary</param>
        public void Add(IDictionary<string, string> dic)
        {
            CheckDic();
            foreach (string key in dic.Keys)
            {
                // Incoming keys carry no culture, so no culture check is done. Every comment is
                // replaced with a fixed marker.
                Add(key, dic[key], "IDictionary import");
            }
            BService.Instance.MessageCollection.AddLog("Text dictionary instance added", string.Format("{0} entries", dic.Count), Culture.ToString());
        }

        public void Add(string InvariantText, string CultureText, string Comment)
        {
            // Any exception is swallowed, for instance a null key. The entry is then skipped
            // without a log message.
            try
            {
                CheckDic();
                if (! dictionary.ContainsKey(InvariantText))
                {
                    dictionary.Add(InvariantText, CultureText);
                    // Every key added here also gets a comment entry. Save and KeyComments index
                    // comments by every key, so the two maps are meant to hold the same keys.
                    comments.Add(InvariantText, Comment);
                }
                else
                {
                    // An empty incoming text does not erase an existing translation. A null text
                    // does replace it, because only string.Empty is checked here.
                    if (CultureText == string.Empty)
                        return;

                    dictionary[InvariantText] = CultureText;
                    if (! comments.ContainsKey(InvariantText))
                        comments.Add(InvariantText, Comment);
                    else
                        comments[InvariantText] = Comment;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a translation
        /// </summary>
        /// <param name="Entry">Key-Translation pair</param>
        public void Add(KeyValuePair<string, string> Entry, string Comment)
        {
            CheckDic();
            Add(Entry.Key, Entry.Value, Comment);
        }

        /// <summary>
        /// Forces to add the translations in the cutlture dictionary
        /// </summary>
        /// <param name="dic">The dictionary</param>
        public void OverWrite(CultureDictionary dic)
        {
            CheckDic();
            CheckCulture(new CultureInfo(dic.Header[0].Culture));
            foreach (CultureDictionary.TranslationTableRow row in dic.Header[0].GetTranslationTableRows())
            {
                OverWrite(row.InvaritantText, row.CultureText, row.Comment);
            }
            BService.Instance.MessageCollection.AddLog(string.Format("Dictionary dataset added, {0} entries", dic.Header[0].GetTranslationTableRows().Length), dic.Header[0].Culture, dic.Header[0].Description);
        }

        /// <summary>
        /// Forces to add the translations from a dictionary fill into the current dictionary
        /// </summary>
        /// <param name="dicPath"></param>
        public void OverWrite(string dicPath)
        {
            // Unlike Add(string), no path list is checked or updated, so the same file can be
            // applied again and again.
            CheckDic();
            CultureDictionary dic = new CultureDictionary();
            dic.ReadXml(dicPath);
            OverWrite(dic);
            BService.Instance.MessageCollection.AddLog("Dictionary file added", dicPath, Culture.ToString());
        }

        /// <summary>
        /// Forces to add the translations from a dictionary to the current dictionary
        /// </summary>
        /// <param name="dic"></param>
        public void OverWrite(ICultureDictionary dic)
        {
            CheckCulture(dic.Culture);
            string[] keys = new string[dic.TextDictionary.Keys.Count];
            // Same pairing as in Add(ICultureDictionary): comments are looked up by key.
            Dictionary<string, string> commentMap = dic.CommentDictionary;
            dic.TextDictionary.Keys.CopyTo(keys, 0);
            string[] translations = new string[dic.TextDictionary.Values.Count];
            dic.TextDictionary.Values.CopyTo(translations, 0);

            for (int i = 0; i < keys.Length; i++)
            {
                string comment;
                if (commentMap == null || !commentMap.TryGetValue(keys[i], out comment))
                    comment = "";
                OverWrite(keys[i], translations[i], comment);
            }
            BService.Instance.MessageCollection.AddLog(string.Format("Dictionary instance with {0} entries added", dic.TextDictionary.Count), dic.Culture.ToString(), dic.Description);
        }

        /// <summary>
        /// Forces to add translation form an instance of any type of dictionary
        /// </summary>
        /// <param name="dic"></param>
        public void OverWrite(IDictionary<string, string> dic)
        {
            CheckDic();
            foreach (string key in dic.Keys)
            {
                OverWrite(key, dic[key], "IDictionary import");
            }
            BService.Instance.MessageCollection.AddLog("Text dictionary instance added", string.Format("{0} entries", dic.Count), Culture.ToString());
        }

        /// <summary>
        /// Overwrites or adds a translation
        /// </summary>
        /// <param name="InvariantText">Text in an invariant culture</param>
        /// <param name="CultureText">Translation</param>
        public void OverWrite(string InvariantText, string CultureText)
        {
            try
            {
                CheckDic();
                if (!dictionary.ContainsKey(InvariantText))
                {
                    dictionary.Add(InvariantText, CultureText);
                }
                else
                {
                    dictionary[InvariantText] = CultureText;
                }
                // This overload never changes an existing comment. It only adds an empty one, so
                // that every text key still has a comment key.
                if (! comments.ContainsKey(InvariantText))
                    comments.Add(InvariantText, "");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Overwrites or adds a translation
        /// </summary>
        /// <param name="InvariantText">Text in an invariant culture</param>
        /// <param name="CultureText">Translation</param>
        /// <param name="Comment">Comment for context informations</param>
        public void OverWrite(string InvariantText, string CultureText, string Comment)
        {
            try
            {
                CheckDic();
                if (!dictionary.ContainsKey(InvariantText))
                {
                    dictionary.Add(InvariantText, CultureText);
                    comments.Add(InvariantText, Comment);
                }
                else if (IsValidTranslation(CultureText))
                {
                    dictionary[InvariantText] = CultureText;
                    if(comments.ContainsKey(InvariantText))
                        comments[InvariantText] = Comment;
                    else
                        comments.Add(InvariantText, Comment);
                }
            }
            catch
            {
            }
        }

        public static bool IsValidTranslation(string transText)
        {
            if (transText == null)
                return false;
            if (transText == string.Empty)
                return false;
            // Whitespace is trimmed first, so a text made only of spaces is treated like an empty
            // one.
            transText = transText.TrimStart();
            transText = transText.TrimEnd();
            if (transText == string.Empty)
                return false;
            // Counts down letters, not characters, so digits, punctuation and spaces do not count.
            // "A1" is rejected and "Ab" is accepted. The loop returns as soon as the second letter
            // is found.
            int anzAb = 2;      // allowed letters before
            int index = 0;      // aktuelle Pos
            char[] chars = transText.ToCharArray();

            for (index = 0; index < chars.Length; index++)
            { 
                char c = chars[index];
                if (char.IsLetter(c))    // zulässige Zeichen
                    if (--anzAb <= 0)
                        return true;
            }
            return false;
        }
        
        /// <summary>
        /// Clears all dictionary contents
        /// </summary>
        public void Clear()
        {
            CheckDic();
            DicPathes.Clear();
            dictionary.Clear();
            comments.Clear();
            BService.Instance.MessageCollection.AddLog("Dictionary emptied", Culture.ToString(), Description);
        }

        /// <summary>
        /// Removes a translation
        /// </summary>
        /// <param name="Key">Key to be removed</param>
        /// <returns>Success</returns>
        public bool Remove(string Key)
        {
            CheckDic();
            comments.Remove(Key);
            return dictionary.Remove(Key);
        }

		/// <summary>
		/// Removes every translation except the specified members
		/// </summary>
		public void RemoveNoneMember(string[] Members)
		{
            CheckDic();
            // Works on a snapshot of the keys. Each member that matches is taken out of the
            // snapshot, and whatever is left gets deleted. Members missing from the dictionary are
            // ignored.
            List<string> Keys = new List<string>(dictionary.Keys);

            // remove all of the supported
			foreach (string ID in Members)
			{
				foreach (string sKey in Keys)
                {
                    if (sKey == ID)
					{
                    Keys.Remove(sKey);
                    break;
					}
                }
            }

            // remove all other
            foreach (string Item in Keys)
            {
                comments.Remove(Item);
                dictionary.Remove(Item);
            }
            // Logs the number of entries removed, not the number kept.
            BService.Instance.MessageCollection.AddLog("Dictionary none members removed", Keys.Count.ToString(), Culture.ToString());
		}

        /// <summary>
        /// Translates a given text into the requested text
        /// </summary>
        /// <param name="InvariantText">Text to be translated</param>
        /// <returns>Translation or same text if translation was not possible</returns>
        public string Translate(string InvariantText)
        {
            try
            {
                CheckDic();
                // A key whose translation is empty falls back to the original text, just like a
                // key that is missing. A null key is caught below and is returned unchanged.
                if (dictionary.ContainsKey(InvariantText) && dictionary[InvariantText] != string.Empty)
                    return dictionary[InvariantText];
                else
                    return InvariantText;
            }
            catch
            {
            }
            return InvariantText;
        }

        /// <summary>
        /// Gets the culture of the dictionary
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                CheckDic();
                // Harmonizing happens on both read and write, so callers always see the normalized
                // culture.
                return BCultureDictionaryManager.HarmonizeCulture(culture);
            }
            set
            {
                CheckDic();
                culture = BCultureDictionaryManager.HarmonizeCulture(value);
            }
        }

        /// <summary>
        /// Fills the cultute dictionary with the entries of the dictioanry
        /// </summary>
        /// <param name="dic">An empty culture dictionary or one to be overwritten</param>
        public void Save(CultureDictionary dic)
        {
            CheckDic();
            // Adds a new header row but reads back Header[0]. If the dataset passed in already has
            // a header, the rows are attached to that existing header instead of the new one.
            dic.Header.AddHeaderRow(Version, Culture.ToString(), Description);
            foreach (string key in InvariantKeys)
            {
                if (key != null)
                    try
                    {
                        // A key with no comment entry throws here. It is then logged as a warning
                        // and left out of the output, and saving continues.
                        dic.TranslationTable.AddTranslationTableRow(key, dictionary[key], comments[key], dic.Header[0]);
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(string.Format("Error while saving key \"{0}\"", key), ex.Message, ex.Source);
                    }
            }
        }

        /// <summary>
        /// Saves the current dictionary
        /// </summary>
        /// <param name="dicPath">Path to dictionary file</param>
        public void Save(string dicPath)
        {
            // Builds a fresh dataset each time, so the file holds exactly the current entries
            // under one header.
            BService.Instance.MessageCollection.AddLog("Saving dictionary", dicPath, Culture.ToString());
            CheckDic();
            CultureDictionary dic = new CultureDictionary();
            Save(dic);
            dic.WriteXml(dicPath);
        }
        
        /// <summary>
        /// Returns success in finding the key
        /// </summary>
        /// <param name="InvariantText">The text to found</param>
        /// <returns>Success</returns>
        public bool Contains(string InvariantText)
        {
            CheckDic();
            return dictionary.ContainsKey(InvariantText);
        }

        /// <summary>
        /// True if the key exists and contains a translation
        /// </summary>
        /// <param name="InvariantText"></param>
        /// <returns></returns>
        public bool ContainsTranslation(string InvariantText)
        {
            try
            {
                CheckDic();
                // An empty translation counts as untranslated. A null translation counts as
                // translated, because only string.Empty is compared.
                if (dictionary.ContainsKey(InvariantText))
                    return dictionary[InvariantText] != string.Empty;
            }
            catch
            {
            }
            return false;
        }
        
        /// <summary>
        /// Gets and sets a description of the translation dictionary
        /// </summary>
        public string Description
        {
            get
            {
                CheckDic();
                // With no description set, a default built from Version is returned. It is not
                // stored.
                if (description == null)
                    return string.Format("New culture dictionary in version {0}", Version);
                else
                    return description;
            }
            set { CheckDic(); description = value; }
        }
        
        /// <summary>
        /// An array of all invariant texts defined (not translated)
        /// </summary>
        public string[] InvariantKeys
        {
            get { CheckDic(); string[] ret = new string[dictionary.Keys.Count];dictionary.Keys.CopyTo(ret, 0);return ret; }
        }

        /// <summary>
        /// An array of invariant keys and their comments
        /// </summary>
        public KeyValuePair<string, string>[] KeyComments
        {
            get
            {
                List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
                foreach (string key in dictionary.Keys)
                {
                    // Throws if a key has no comment entry. Unlike the other members, this one
                    // does not call CheckDic first.
                    ret.Add(new KeyValuePair<string, string>(key, comments[key]));
                }
                return ret.ToArray();
            }
        }
    }
}
