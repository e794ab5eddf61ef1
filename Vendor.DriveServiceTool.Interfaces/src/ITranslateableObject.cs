/*
 * Translates an object's texts with a culture dictionary and adds its translation keys,
 * recursively and per access level, to a list the caller passes.
 */
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.Interfaces
{
    public interface ITranslateableObject
    {
        ICultureDictionaryManager CultureManager { get; }
        bool TranslatableTextID { get; set; }
        void Translate(ICultureDictionary dictionary);
        void AddTranslationKeysRecursive(ref List<KeyValuePair<string, string>> keys, uint accessLevel);
    }
}
