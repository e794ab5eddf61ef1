using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using System.Linq;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Class to build dynamic caches for objects
	/// </summary>
	/// <typeparam name="T">Type of tha Key of the object</typeparam>
	public class ADynamicObjectCache<T>
	{
		#region Structs

		/// <summary>
		/// Has to contain all node specific data
		/// </summary>
		private struct CacheEntry
		{
			public CacheEntry(IDmObject _obj, DateTime _expirationDate)
			{
				obj = _obj;
				expirationDate = _expirationDate;
			}

			public IDmObject obj;
			public DateTime expirationDate;
		}

		#endregion Structs

		#region Class content

		/// <summary>
		/// Null whenever the cache is inactive; every public method checks Active before touching
		/// it.
		/// </summary>
		private Dictionary<T, CacheEntry> dic;
		private TimeSpan expartionTime = new TimeSpan(0, 0, 5);     // Default 5 sec
		private bool active;
		private int size = 30;

		#endregion Class content

		#region Constructors

		public ADynamicObjectCache()
		{ }

		public ADynamicObjectCache(int size) : this()
		{
			Size = size;
		}

		public ADynamicObjectCache(bool active) : this()
		{
			Active = active;
		}

		public ADynamicObjectCache(int size, bool active) : this(size)
		{
			Active = active;
		}

		#endregion Constructors

		#region Public properties

		/// <summary>
		/// (De)Activate the cache
		/// </summary>
		public bool Active
		{
			set
			{
				if (active != value)
				{
					active = value;
					if (active == true)
					{
						if (dic == null)
						{
							// Size is used only as the initial capacity; the limit itself is
							// enforced in Add.
							dic = new Dictionary<T, CacheEntry>(Size);
						}
					}
					else
					{
						// Deactivating drops all entries, so turning the cache back on always
						// starts empty.
						dic = null;
					}
				}
			}
			get
			{
				return active;
			}
		}

		/// <summary>
		/// Time after an object key will be deleted from the cache
		/// </summary>
		public TimeSpan ExpartionTime
		{
			set
			{
				expartionTime = value;
			}
			get
			{
				return expartionTime;
			}
		}

		/// <summary>
		/// Maximum numbers of cache entries, which should be downloaded
		/// before cleanup is called
		/// </summary>
		public virtual int Size
		{
			set
			{
				if (size != value)
				{
					size = value;
					if (Active == true)
					{
						// Toggling Active rebuilds the dictionary with the new capacity and
						// discards all current entries.
						Active = false;
						Active = true;
					}
				}
			}
			get
			{
				return size;
			}
		}

		#endregion Public properties

		#region Public methods

		/// <summary>
		/// Deletes all objects from cache, which expirations time has run out
		/// </summary>
		public void CleanUp()
		{
			if (Active == false)
				return;

			// Keys are copied to a list first because removing from a dictionary while enumerating
			// it throws.
			foreach (T key in dic.Keys.ToList())
			{
				if (dic[key].expirationDate < DateTime.Now)
				{
					dic.Remove(key);
				}
			}
		}

		/// <summary>
		/// Deletes all objects from cache, which expirations time has run out or which are not contained in DM (after their expiration time was exceeded)
		/// </summary>
		/// <param name="activeNodes">Contains all IDmObjects in the current DM</param>
		public void CleanUp(IDmObject[] activeNodes)
		{
			if (Active == false)
				return;

			foreach (T key in dic.Keys.ToList())
			{
				CacheEntry current = dic[key];
				// Entries whose object is no longer among activeNodes are removed even if not yet
				// expired.
				if (activeNodes.Contains(current.obj) == false ||
					current.expirationDate < DateTime.Now)
				{
					dic.Remove(key);
				}
			}
		}

		/// <summary>
		/// Adds an object in form of its key to the cache.
		/// Objects with an existing key will be overwritten.
		/// Objects will be deleted, if this Add-method is called
		/// not for the first time and the number of objects have reached
		/// the end of the size-property (property value + 1-Adword)
		/// </summary>
		/// <param name="key">Key of the object</param>
		/// <param name="node">IDmObject</param>
		public void Add(T key, IDmObject node)
		{
			if (Active == false)
				return;

			if (dic.ContainsKey(key) == true)
			{// Overwrite key if old object differ from new object
				CacheEntry o = dic[key];
				// Adding the same object again under the same key leaves its expiry unchanged.
				if (o.obj != node)
				{
					o.expirationDate = DateTime.Now + ExpartionTime;
					o.obj = node;
					dic[key] = o;
				}
			}
			else
			{
				// When full, expired entries are removed first; if that frees nothing the whole
				// cache is cleared, so with Size 30 the 31st distinct key can empty all 30
				// entries.
				if (dic.Count >= Size)
				{
					CleanUp();
					if (dic.Count >= Size)
					{
						dic.Clear();
					}
				}
				dic.Add(key, new CacheEntry(node, DateTime.Now + ExpartionTime));
			}
		}

		/// <summary>
		/// Tries to get an IDmObject by its key
		/// </summary>
		/// <param name="key">Key of the object</param>
		/// <param name="obj">If obj contains an object, it return value ist true, otherwise it is false</param>
		/// <returns>If obj contains an object, it return value ist true, otherwise it is false</returns>
		public bool Get(T key, out IDmObject obj)
		{
			obj = null;
			if (Active == false)
				return false;

			if (dic.ContainsKey(key) == true)
			{
				CacheEntry entry = dic[key];
				// Every successful Get pushes the expiry forward, so objects that are read often
				// never expire.
				entry.expirationDate = DateTime.Now + ExpartionTime;
				// CacheEntry is a struct, so the changed copy must be written back to the
				// dictionary.
				dic[key] = entry;
				obj = entry.obj;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Resets the cache
		/// </summary>
		public void Clear()
		{
			if (Active == false)
				return;

			dic.Clear();
		}

		#endregion Public methods
	}
}
