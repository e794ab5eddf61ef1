using System.Collections.Generic;
using System.Globalization;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// The translations of one culture: invariant text to culture text, with a comment per key.
	/// </summary>
	public interface ICultureDictionary
	{
		CultureInfo Culture { get; }
		string Description { get; }
		Dictionary<string, string> TextDictionary { get; }
		Dictionary<string, string> CommentDictionary { get; }
		string Translate(string InvariantText);
		bool Contains(string InvariantText);
		bool ContainsTranslation(string InvariantText);
		void Add(string dicPath);
		void Add(ICultureDictionary dic);
		void Add(string InvariantText, string CultureText, string Comment);
		void Add(KeyValuePair<string, string> Entry, string Comment);
		void OverWrite(ICultureDictionary dic);
		void OverWrite(string InvariantText, string CultureText);
		bool Remove(string Key);
		void RemoveNoneMember(string[] Members);
		void Clear();
		void Save(string dicPath);
	}

	/// <summary>
	/// Holds the dictionaries of all cultures for an object tree and translates it.
	/// </summary>
	public interface ICultureDictionaryManager
	{
		ICollection<ICultureDictionary> Dictionaries { get; }
		ICultureDictionary Build(IDmObject obj, CultureInfo Culture);
		void Add(ICultureDictionary dic);
		void Merge(ICultureDictionary dic);
		void Merge(string dicPath);
		void Merge(IDmObject obj, CultureInfo Culture);
		void Shrink(IDmObject obj, ICultureDictionary dic);
		ICultureDictionary Get(CultureInfo Culture);
		ICultureDictionary GetAny(CultureInfo Culture);
		bool Contains(CultureInfo Culture);
		CultureInfo GetBestMatching(CultureInfo targetCulture);
		void Translate(IDmObject obj, CultureInfo newCulture);
		string Translate(string InvariantText, CultureInfo newCulture);
	}

	/// <summary>
	/// An object whose texts a culture dictionary translates.
	/// </summary>
	public interface ICultureDictionaryClient
	{
		ICultureDictionaryManager CultureManager { get; }
		void Translate(ICultureDictionary dictionary);
		void AddTranslationKeysRecursive(ref List<KeyValuePair<string, string>> keys, uint accessLevel);
	}
}
