/*
 * A search panel that looks up the selected device's parameters, sub-parameters, signals and topic
 * groups, plus its help books, for typed text, ranks the hits and lists them as entry controls.
 * Setting Device or Axis clears the list and starts ScanDevice on a worker thread through a
 * delegate's BeginInvoke. That scan fills a SearchCache, and ScheduleTimer later copies the cache
 * into the text box's autocomplete list once ScannerCallback has raised ScannerReady. Typing,
 * Return or the start button arm timer1 or AutoTimer, whose tick runs VisualisationControlLoop; it
 * runs Search on a worker thread, and ShowSearchResult ranks the hits there before
 * ShowResult_timer builds the list on the UI thread. The worker and the UI share finalSearchText,
 * rankSearchText, searchAccuracyTolerance, Cache, _result and resultDic, so only one search may
 * run at a time, which SearchPending enforces.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.HtmlBrowser;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

#endregion using

namespace Vendor.DriveServiceTool.Controls
{
	public class ParaWiki : UserControl
	{
		/// <summary>
		/// Collects candidate autocomplete words while Scan is true and ignores Add once it is
		/// false. The Cache, SubCache and AllCache getters only return the arrays snapshotted when
		/// Scan goes from true to false, so they stay empty until a scan ends.
		/// </summary>
		public class SearchCache
		{
			private static HashSet<string> bindwords;
			/// <summary>
			/// cache holds whole accepted texts; subCache holds single words and the tail of a text
			/// that starts at each word.
			/// </summary>
			private HashSet<string> cache = new HashSet<string>();
			private HashSet<string> subCache = new HashSet<string>();
			/// <summary>
			/// Writing this field directly changes the scanning state without building the snapshot
			/// arrays that the Scan setter makes.
			/// </summary>
			public bool scan = true;
			private string[] cacheArray = new string[0];
			private string[] subCacheArray = new string[0];
			private string[] allCacheArray = new string[0];
			/// <summary>
			/// Add drops texts shorter than this, so one-character strings never reach either set.
			/// </summary>
			private int MinLen = 2;

			public bool Scan
			{
				get { return scan; }
				set
				{
					if (false == value && scan)
					{
						cacheArray = cache.ToArray();
						subCacheArray = subCache.ToArray();
						var h = new HashSet<string>(SubCache);
						foreach (var item in Cache)
						{
							if (false == h.Contains(item))
							{
								h.Add(item);
							}
						}
						allCacheArray = h.ToArray();
					}
					scan = value;
				}
			}

			public string[] Cache
			{
				get { return cacheArray; }
			}
			public string[] SubCache
			{
				get { return subCacheArray; }
			}
			public string[] AllCache
			{
				get { return allCacheArray; }
			}

			public void Add(string[] textarray)
			{
				foreach (var item in textarray)
				{
					Add(item);
				}
			}

			/// <summary>
			/// Strips a leading "0x" or every trailing 'h', then tries an invariant float parse, a
			/// current-culture float parse, and a hex parse only when one of those markers was
			/// found. Example: "12.5" passes the first parse; "0x1F" becomes "1F", fails both float
			/// parses and passes as hex, so it returns true.
			/// </summary>
			public static bool IsNumber(string text)
			{
				long l;
				double d;
				bool hexOnly = false;
				string t = text;
				if (text.StartsWith("0x"))
				{
					hexOnly = true;
					t = text.Substring(2);
				}
				else if (text.EndsWith("h"))
				{
					hexOnly = true;
					t = text.TrimEnd(new[] { 'h' });
				}

				if (double.TryParse(t, System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				{
					return true;
				}
				// The current-culture parse also accepts forms such as a comma decimal separator
				// where the machine's culture uses one.
				if (double.TryParse(t, out d))
				{
					return true;
				}
				if (hexOnly && long.TryParse(t, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l))
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// Returns early when not scanning, for null and for texts shorter than MinLen. A text
			/// already in cache or found in Bindwords (lowercased invariantly) returns before the
			/// word step, so each distinct text is split only once. A numeric text is kept out of
			/// cache but still goes on to the word step.
			/// </summary>
			public void Add(string text)
			{
				if (false == Scan)
				{
					return;
				}

				if (null == text || text.Length < MinLen)
				{
					return;
				}
				try
				{
					if (false == cache.Contains(text) &&
						false == Bindwords.Contains(text.ToLower(CultureInfo.InvariantCulture)))
					{
						if (false == IsNumber(text))
						{
							cache.Add(text);
						}
					}
					else
					{
						return;
					}
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}

				try
				{
					// Each segment of at least 3 characters that has a cased letter and is not a
					// number goes into subCache, together with the tail of the text from the
					// segment's first occurrence. Example: "Motor speed limit" adds "Motor",
					// "speed", "speed limit", "limit" and the whole text.
					var wordSegs = text.Split(SplitChar);
					foreach (var item in wordSegs)
					{
						var i = item.TrimEnd(SplitChar);
						// A segment whose lower- and upper-case forms are equal has no cased
						// letters (digits or symbols only), so it is skipped.
						if (false == (i.Length < 3 || i.ToLower().Equals(i.ToUpper(CultureInfo.InvariantCulture)) || IsNumber(i)))
						{
							var t = text.Substring(text.IndexOf(i));
							if (false == subCache.Contains(t) && false == Bindwords.Contains(t))
							{
								subCache.Add(t);
							}
							if (false == subCache.Contains(i) && false == Bindwords.Contains(i.ToLower(CultureInfo.InvariantCulture)))
							{
								subCache.Add(i);
							}
						}
					}
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}

			/// <summary>
			/// A new array is built on each call, so no caller can change the separators seen by
			/// SearchCache.Add, IsSentenceRelation or SortListByWeightingFactor.
			/// </summary>
			public static char[] SplitChar
			{
				get
				{
					return new[] { ' ', '\t', '\n', ';', ',', '(', ')', '{', '}', '=', '/', '\\', '.', '<', '>', '&', '[', ']', '+', ':', '|', '_' };
				}
			}

			/// <summary>
			/// Built on first use from two resource strings, lowercased and split on spaces and
			/// commas, then kept in the static field for all instances. Entries are lowercase, so
			/// callers lowercase a word before the lookup when they want a case-independent match.
			/// </summary>
			public static HashSet<string> Bindwords
			{
				get
				{
					if (null == bindwords)
					{
						HashSet<string> words = new HashSet<string>();
						var arr = Resource1.BindingWords.ToLower(CultureInfo.InvariantCulture).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
						foreach (var item in arr)
						{
							if (!words.Contains(item))
							{
								words.Add(item);
							}
						}
						arr = Resource1.Invariant_BindingWords.ToLower(CultureInfo.InvariantCulture).Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
						foreach (var item in arr)
						{
							if (!words.Contains(item))
							{
								words.Add(item);
							}
						}
						bindwords = words;
					}
					return bindwords;
				}
			}
		}

		#region implementation

		/// <summary>
		/// Loaded in the constructor and reloaded after the options dialog; every search and scan
		/// reads its WO_ switches at the moment they run.
		/// </summary>
		private Properties.Settings settings;
		/// <summary>
		/// Raised by ScannerCallback on the scan's worker thread, then read and cleared by
		/// OvertakeScannerResult on ScheduleTimer ticks on the UI thread.
		/// </summary>
		private bool ScannerReady;
		private IParaDevice device;
		private IParaAxis axis;

		/// <summary>
		/// finalSearchText is the text matched against objects, and "0x…" input is rewritten as
		/// "…h" for devices with object ids; rankSearchText keeps the raw text for ranking.
		/// </summary>
		string finalSearchText = "";
		string rankSearchText = "";

		/// <summary>
		/// Starts timer1 only when there is text; its tick searches once the text box is not
		/// focused.
		/// </summary>
		public void RepeatTextSearch()
		{
			if (_SearchText.Text != "")
			{
				timer1.Start();
			}
		}

		/// <summary>
		/// Unlike RepeatTextSearch, this starts timer1 even for empty text;
		/// VisualisationControlLoop then just clears the list.
		/// </summary>
		public void TextSearch(string searchText)
		{
			_SearchText.Text = searchText;
			timer1.Start();
		}

		private bool _doParaUpdate = true;
		/// <summary>
		/// True only when the internal flag and both WO_SubParaUpdate and WO_SubParaValue are set.
		/// Setting it false (after a value refresh on a worker thread) restarts NextUpdatetimer on
		/// the UI thread with WO_NewUpdateAfterSec seconds; for example 30 gives 30000 ms before
		/// values may be refreshed again.
		/// </summary>
		private bool DoParaUpdate
		{
			get { return _doParaUpdate && settings.WO_SubParaUpdate && settings.WO_SubParaValue; }
			set
			{
				_doParaUpdate = value;
				if (false == value)
				{
					MethodInvoker restart = delegate
					{
						NextUpdatetimer.Stop();
						NextUpdatetimer.Interval = settings.WO_NewUpdateAfterSec * 1000;
						NextUpdatetimer.Start();
					};
					if (InvokeRequired)
					{
						BeginInvoke(restart);
					}
					else
					{
						restart();
					}
				}
			}
		}

		/// <summary>
		/// Stopping here makes the cooldown fire once; the next refresh waits for the flag to be
		/// cleared again.
		/// </summary>
		private void NextUpdatetimer_Tick(object sender, EventArgs e)
		{
			_doParaUpdate = true;
			NextUpdatetimer.Stop();
		}

		/// <summary>
		/// Lock taken by ScanDevice so that only one scan fills Cache at a time.
		/// </summary>
		private object Semaphore = new object();

		/// <summary>
		/// With no axis the whole set is scanned. Otherwise each child of the set is scanned except
		/// axes whose Id differs from the chosen one, so the selected axis and all non-axis
		/// children are included.
		/// </summary>
		private void ScanMultiAxisDeviceSetObjects(IParaSet set, IParaAxis axis)
		{
			if (null == axis)
			{
				ScanObjects(set);
			}
			else
			{
				foreach (IDmObject child in set.Childs)
				{
					if (child is IParaAxis && child.Id != axis.Id)
					{

					}
					else
					{
						ScanObjects(child);
					}
				}
			}
		}

		/// <summary>
		/// Runs on a worker thread. It waits up to 5 s for the lock and silently gives up if it is
		/// still held. A fresh Cache is filled from help books, then from parameter sets chosen by
		/// user level. ASAP and Expert scan every set. Pro scans set 0 if there is only one,
		/// otherwise sets 1 and up. Other levels scan set 0 for one set, set 1 for two, and sets 2
		/// and up beyond that, so 4 sets give sets 2 and 3.
		/// </summary>
		private void ScanDevice(IParaDevice dv, IParaAxis axis)
		{

			if (dv.ChildCount == 0)
			{
				return;
			}
			if (true != System.Threading.Monitor.TryEnter(Semaphore, 5000))
			{
				return;
			}

			Cache = new SearchCache();
			Cache.Scan = true;
			try
			{
				if (null != dv && dv.DeviceIdentificationReady)
				{
					ScanHelp(dv);

					if (BService.Instance.GlobalUserLevelObject == UserLevels.ASAP ||
					BService.Instance.GlobalUserLevelObject == UserLevels.Expert)
					{
						foreach (IParaSet set in dv.ParaSets)
						{
							// Device can be cleared on the UI thread during the scan; returning
							// here still runs the finally block, which releases the lock.
							if (null == Device)
							{
								return;
							}

							ScanMultiAxisDeviceSetObjects(set, axis);
						}
					}
					else if (BService.Instance.GlobalUserLevelObject == UserLevels.Pro)
					{
						if (1 >= dv.SetCount)
						{
							ScanMultiAxisDeviceSetObjects(dv.ParaSets[0], axis);
						}
						else
						{

							for (int i = 1; i < dv.SetCount; i++)
							{
								if (null == Device)
								{
									return;
								}

								ScanMultiAxisDeviceSetObjects(dv.ParaSets[i], axis);
							}
						}
					}
					else
					{
						if (1 >= dv.SetCount)
						{
							ScanMultiAxisDeviceSetObjects(dv.ParaSets[0], axis);
						}
						else if (2 == dv.SetCount)
						{
							ScanMultiAxisDeviceSetObjects(dv.ParaSets[1], axis);
						}
						else
						{
							for (int i = 2; i < dv.SetCount; i++)
							{
								ScanMultiAxisDeviceSetObjects(dv.ParaSets[i], axis);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
			finally
			{
				// Turning Scan off takes the snapshot arrays that OvertakeScannerResult will copy;
				// Cache may be null if Device was cleared meanwhile.
				if (null != Cache)
				{
					Cache.Scan = false;
				}
				System.Threading.Monitor.Exit(Semaphore);
			}
		}

		#endregion implementation

		/// <summary>
		/// Runs on the UI thread from ScheduleTimer and replaces the autocomplete list with the
		/// merged AllCache words. ScannerReady is cleared only after success, so a failed copy is
		/// retried on the next tick.
		/// </summary>
		private void OvertakeScannerResult()
		{
			if (ScannerReady)
			{
				try
				{
					_SearchText.AutoCompleteCustomSource.Clear();
					if (null != Cache)
					{
						_SearchText.AutoCompleteCustomSource.AddRange(Cache.AllCache);
					}
					ScannerReady = false;
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}
		}

		/// <summary>
		/// Completion callback of the scan delegate; it only sets the flag because it runs off the
		/// UI thread and must not touch controls.
		/// </summary>
		public void ScannerCallback(IAsyncResult ar)
		{
			ScannerReady = true;
		}

		/// <summary>
		/// Reads the Axis property, which is null when searching all axes, so the axis suffix
		/// appears only when a single axis is searched.
		/// </summary>
		public void UpdateDeviceName()
		{
			if (null != Device)
			{
				_deviceName.Text = Device.ToString();
				if (null != Axis)
				{
					_deviceName.Text = String.Format("{0} ({1})", _deviceName.Text, axis.TextId);
				}
			}
			else
			{
				_deviceName.Text = "?";
			}
		}

		/// <summary>
		/// A new non-null device resets the list and Cache, but a device whose Parent is an
		/// ISubProject is dropped to null. For a multi-axis device the first axis is chosen unless
		/// WO_SearchInAllAxis is set. Assigning the same device again skips the reset but still
		/// refreshes the label, rescans and repeats the search; null clears everything, including
		/// Cache.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParaDevice Device
		{
			get { return device; }
			set
			{
				if (null != value)
				{
					if (device != value)
					{
						device = value;
						if (device.Parent is ISubProject)
						{
							device = null;
						}
						_list.Controls.Clear();
						Cache = new SearchCache();
						if (null != device)
						{
							if (false == settings.WO_SearchInAllAxis && device is IParaMultiAxisDevice && (device as IParaMultiAxisDevice).Axis.Length > 0)
							{
								axis = (device as IParaMultiAxisDevice).Axis[0];
							}
							else
							{
								axis = null;
							}
						}
					}
				}
				else
				{
					_list.Controls.Clear();
					device = null;
					Cache = null;
				}
				UpdateDeviceName();
				if (null != device)
				{
					ScanObjects();
					RepeatTextSearch();
				}
			}
		}

		/// <summary>
		/// Lets ScanDevice run on a thread-pool thread through BeginInvoke, with ScannerCallback as
		/// completion.
		/// </summary>
		private delegate void ScannerDelegate(IParaDevice dv, IParaAxis axis);

		/// <summary>
		/// Does nothing without a device or when it has no children; otherwise it starts ScanDevice
		/// with the current Device and Axis and returns at once.
		/// </summary>
		public void ScanObjects()
		{
			try
			{
				if (null == Device)
				{
					return;
				}
				if (Device.ChildCount == 0)
				{
					return;
				}
				new ScannerDelegate(ScanDevice).BeginInvoke(Device, Axis, new AsyncCallback(ScannerCallback), null);
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// The getter reports null when WO_SearchInAllAxis is set, so callers treat null as every
		/// axis. The setter is ignored in that mode, while no axis is held and while the held axis
		/// is an IParaDevice. A real change clears the results and Cache, rescans, labels the
		/// device by alias name (or its string form) plus the axis TextId, and repeats the search.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParaAxis Axis
		{
			get
			{
				if (settings.WO_SearchInAllAxis)
				{
					return null;
				}
				return axis;
			}
			set
			{
				if (settings.WO_SearchInAllAxis)
				{
					return;
				}
				if (null == axis)
				{
					return;
				}
				if (axis is IParaDevice)
				{
					return;
				}
				if (axis != value)
				{
					_list.Controls.Clear();
					Cache = new SearchCache();
					axis = value;
					if (null != axis)
					{
						ScanObjects();
						_deviceName.Text = Device.AliasName;
						if (_deviceName.Text.Equals(""))
						{
							_deviceName.Text = Device.ToString();
						}
						_deviceName.Text = String.Format("{0} ({1})", _deviceName.Text, axis.TextId);
					}
					else
					{
						_deviceName.Text = "?";
					}
					RepeatTextSearch();
				}
			}
		}

		/// <summary>
		/// InitializeComponent must run first so the text box exists before the tooltip is
		/// attached.
		/// </summary>
		public ParaWiki()
		{
			InitializeComponent();
			settings = new Properties.Settings();
			toolTip1.SetToolTip(_SearchText, Resource1.WikiTip);
			finalSearchText = "?";
		}

		/// <summary>
		/// Replaced by the Device and Axis setters on the UI thread and by ScanDevice on the
		/// worker, so the ScanObject overloads always write into whichever instance is current.
		/// </summary>
		private SearchCache Cache = new SearchCache();

		/// <summary>
		/// A percentage: a fuzzy relation must exceed (100 - value) / 100, so 50 requires more than
		/// 0.5. Search reloads it from settings at its start and end, and AdpatTolerance lowers it
		/// while hits pile up.
		/// </summary>
		private int searchAccuracyTolerance = 50;
		/// <summary>
		/// Each scan loop in ScanObjects gives up after more than this many exceptions.
		/// </summary>
		private int MaxScanErrorCount = 10;

		/// <summary>
		/// Scores returned by GetWordWeight, where higher means a closer word match;
		/// SortListByWeightingFactor uses their reciprocals, so a lower sort key ranks first.
		/// </summary>
		enum Weight
		{
			NoMatch = 1,
			ContainsCaseInsensitive = 20,
			Contains = 22,
			CaseInsensitiveMatch = 45,
			ExactMatch = 50
		}

		/// <summary>
		/// Runs on a worker thread. Set 0 is searched when the device has fewer than 2 sets or
		/// GlobalUserLevel is at least 3. Other sets are always searched when there are at most 2
		/// sets, otherwise only from level 2 up. For example, 3 sets at level 2 search every set
		/// except the one with Id 0. Matches from MadCap and Frame help books follow.
		/// searchForParaId is reset here and may be set by SearchObjects.
		/// </summary>
		private ResultEntry[] Search()
		{
			try
			{
				if (null == Device)
				{
					return new ResultEntry[0];
				}

				hitCounter = 0;
				searchAccuracyTolerance = settings.WO_SearchAccuracyTolerance;
				searchForParaId = false;

				List<ResultEntry> entryArray = new List<ResultEntry>();

				foreach (IParaSet set in Device.ParaSets)
				{
					if (null == Device)
					{
						_list.Controls.Clear();
						return new ResultEntry[0];
					}

					if (0 == set.Id)
					{
						if (Device.ParaSets.Length < 2 || BService.Instance.GlobalUserLevel >= 3)
						{
							entryArray.AddRange(SearchObjects(set));
						}
					}
					else
					{
						if (Device.ParaSets.Length > 2)
						{
							if (BService.Instance.GlobalUserLevel >= 2)
							{
								entryArray.AddRange(SearchObjects(set));
							}
						}
						else
						{
							entryArray.AddRange(SearchObjects(set));
						}
					}
				}

				if (null == Device)
				{
					_list.Controls.Clear();
					return new ResultEntry[0];
				}

				IHelpBook[] books = BService.Instance.Directories.DeviceHelpBooks(Device.DeviceIdentification);
				foreach (IHelpBook book in books)
				{
					if (HelpFormat.MadCap == book.Format || HelpFormat.Frame == book.Format)
					{
						MadCapHtmlParser p = new MadCapHtmlParser(book.BookDirectory);
						entryArray.AddRange(SearchHelpEntries(book, p, settings.WO_HelpTopic, settings.WO_HelpIndex));
					}
				}
				return entryArray.ToArray();
			}
			finally
			{
				// Restores the tolerance so reductions made by AdpatTolerance during this search
				// do not carry into the next one.
				searchAccuracyTolerance = settings.WO_SearchAccuracyTolerance;
			}
		}

		/// <summary>
		/// Copies only keys that main lacks, so an existing entry in main keeps its value.
		/// </summary>
		private void MergeDic(Dictionary<string, ResultEntry> main, Dictionary<string, ResultEntry> add)
		{
			foreach (string item in add.Keys)
			{
				if (false == main.ContainsKey(item))
				{
					main.Add(item, add[item]);
				}
			}
		}

		/// <summary>
		/// Worker-thread body of SearchDelegate; the result is left in resultDic for
		/// ShowSearchResult and ShowResult_timer_Tick.
		/// </summary>
		private void AsyncSearch()
		{
			resultDic = Search();
		}

		ResultEntry[] resultDic;
		private bool searchPending;

		/// <summary>
		/// Completion callback on the worker thread. EndInvoke rethrows any exception from Search,
		/// which is then shown through ShowException. Id searches keep their found order and all
		/// others are ranked. SearchPending is cleared in every case, so the text box is enabled
		/// again.
		/// </summary>
		private void ShowSearchResult(IAsyncResult res)
		{
			try
			{
				((SearchDelegate)res.AsyncState).EndInvoke(res);
				if (false == searchForParaId)
				{
					resultDic = SortEntryDic(resultDic);
				}
				ShowResults();
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
			SearchPending = false;
		}

		private delegate void SearchDelegate();
		private delegate void delelageSearchPending(bool isPending);
		/// <summary>
		/// The setter updates the field, then updates the controls directly on the UI thread or
		/// through a blocking Invoke from a worker. True disables the text box, shows the marquee
		/// and clears the list.
		/// </summary>
		private bool SearchPending
		{
			get { return searchPending; }

			set
			{
				searchPending = value;
				if (!InvokeRequired)
				{
					_SearchText.Enabled = !value;
					_SearchProgress.Visible = value;
					if (value)
					{
						ClearList();

					}
				}
				else
				{
					Invoke(new delelageSearchPending(ShowSearchPending), new object[] { value });
				}
			}
		}

		private void ShowSearchPending(bool value)
		{
			_SearchText.Enabled = !value;
			_SearchProgress.Visible = value;
			if (value)
			{
				ClearList();

			}
		}

		/// <summary>
		/// The controls are copied out before Clear because removing them does not dispose them;
		/// each one is then disposed.
		/// </summary>
		private void ClearList()
		{
			Control[] old = _list.Controls.Cast<Control>().ToArray();
			_list.Controls.Clear();
			foreach (Control c in old)
			{
				c.Dispose();
			}
		}

		/// <summary>
		/// ShowSearchResult calls this from a worker thread, so the WinForms timer is started on
		/// the UI thread through Invoke; its tick then builds the list there.
		/// </summary>
		private void ShowResults()
		{
			if (!InvokeRequired)
			{
				ShowResult_timer.Start();
			}
			else
			{
				Invoke(new delelageStartShowResultTimer(startShowResultTimer));
			}
		}

		private delegate void delelageStartShowResultTimer();
		private void startShowResultTimer()
		{
			ShowResult_timer.Start();
		}

		/// <summary>
		/// Stopping first makes the 500 ms timer fire once per search. The list is hidden while
		/// rebuilding. Filtered hits are counted against WO_StopAt and merged into WikiEntry
		/// controls by link text and match bucket.
		/// </summary>
		private void ShowResult_timer_Tick(object sender, EventArgs e)
		{
			ShowResult_timer.Stop();

			Cursor = Cursors.WaitCursor;
			Dictionary<string, WikiEntry> addedEntries = new Dictionary<string, WikiEntry>();

			try
			{
				_list.Visible = false;

				if (0 == resultDic.Length)
				{
					var l = new Label();
					l.Font = new System.Drawing.Font(l.Font.FontFamily, Convert.ToSingle(10));
					l.Size = new System.Drawing.Size(_list.Width - _SearchText.Location.X, l.Size.Height * 4);
					l.Text = Resource1.Text_NoMatch;
					l.Location = new System.Drawing.Point(_SearchText.Location.X, l.Location.Y);
					l.ForeColor = System.Drawing.Color.DarkBlue;
					_list.Controls.Add(l);
				}

				// filter

				IDmObject groupFilter = null;
				WikiEntry lastEntry = null;

				int count = 0;
				var redundantCheck = new List<IDmObject>();
				foreach (ResultEntry o in resultDic)
				{
					if (o is ResultEntryDmObject)
					{
						ResultEntryDmObject rdo = o as ResultEntryDmObject;
						if (settings.WO_NoRedundants)
						{
							if (rdo.FocusObject is IPara)
							{
								// A parameter is shown once: it is skipped if it or its first
								// sub-parameter (index 0) was seen, and both are recorded
								// otherwise.
								if (redundantCheck.Contains(rdo.FocusObject) || redundantCheck.Contains((rdo.FocusObject as IPara)[0]))
								{
									continue;
								}
								redundantCheck.Add(rdo.FocusObject);
								if (!redundantCheck.Contains((rdo.FocusObject as IPara)[0]))
								{
									redundantCheck.Add((rdo.FocusObject as IPara)[0]);
								}
							}
							else if (rdo.FocusObject is ISubPara)
							{
								// A sub-parameter seen for the first time records its parent when
								// the parent is new. When the parent was already listed, it is
								// kept only if its Introduction differs from the parent's.
								if (redundantCheck.Contains(rdo.FocusObject))
								{
									continue;
								}
								if (redundantCheck.Contains(rdo.FocusObject.Parent))
								{
									redundantCheck.Add(rdo.FocusObject);
									if (!rdo.FocusObject.Parent.Introduction.Equals(rdo.FocusObject.Introduction))
									{
										//don't continue;
									}
									else
									{
										continue;
									}
								}
								else
								{
									redundantCheck.Add(rdo.FocusObject.Parent);
								}
							}
							else if (rdo.FocusObject is ISignal)
							{
								if (redundantCheck.Contains(rdo.FocusObject))
								{
									continue;
								}
								redundantCheck.Add(rdo.FocusObject);
							}
						}

						// The display group is the result object itself when it is a group, else
						// its nearest IParaGroup ancestor, falling back to a signal container; an
						// empty group hides the hit unless it is a signal container.
						if (rdo.Obj is IParaGroup)
						{
							groupFilter = rdo.Obj;
						}
						else
						{
							groupFilter = rdo.Obj.SearchBackward(typeof(IParaGroup));
							if (null == groupFilter)
							{
								if (rdo.Obj is IDsSignals)
								{
									groupFilter = rdo.Obj;
								}
								else
								{
									groupFilter = rdo.Obj.SearchBackward(typeof(IDsSignals));
								}
							}
						}

						if (null != groupFilter && 0 == groupFilter.ChildCount && !(groupFilter is IDsSignals))
						{
							continue;
						}
					}
					count++;
					// Counting happens after filtering, so WO_StopAt limits the entries actually
					// processed; with 100, the 101st ends the loop.
					if (count > settings.WO_StopAt)
					{
						break;
					}

					WikiEntry wikiEntry = new WikiEntry(o, _SearchText.Text);
					string linkText = wikiEntry.LinkText;
					int myGrouping = (0 == settings.WO_Grouping ? 1 : settings.WO_Grouping);
					// Buckets the match factor so near-equal ranks can share one entry. Example:
					// factor 1.00003 with grouping 1 gives Convert.ToInt32(10000.3) = 10000, and
					// 10000 / 200 = 50. A grouping of 0 is treated as 1 so the divisor is never
					// zero.
					int matchInt = Convert.ToInt32(o.MatchFactor * 10000) / (myGrouping * 200);
					string addTag = linkText + matchInt.ToString();

					// Consecutive hits with the same link text join the previous entry whatever
					// their bucket; otherwise a hit joins an earlier entry with the same text and
					// bucket, or becomes a new control sized to the list width.
					if (null != lastEntry && true == lastEntry.LinkText.Equals(linkText))
					{
						lastEntry.Add(o);
					}
					else if (addedEntries.ContainsKey(addTag))
					{
						addedEntries[addTag].Add(o);
						lastEntry = addedEntries[addTag];
					}
					else
					{
						_list.Controls.Add(wikiEntry);
						wikiEntry.Width = _list.Width - _list.Margin.Left - _list.Margin.Right - _list.AutoScrollMargin.Width;
						addedEntries.Add(addTag, wikiEntry);
						lastEntry = wikiEntry;
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are only logged; the finally block restores the cursor and shows the list
				// again.
				Cursor = Cursors.Default;
				BService.Instance.MessageCollection.AddWarning(ex);
			}
			finally
			{
				Cursor = Cursors.Default;
				_list.Visible = true;
			}
		}

		/// <summary>
		/// Shared by timer1 and AutoTimer. The search runs only when the text box has lost focus or
		/// Return or the button set startWithoutCondition. Both timers are stopped so each trigger
		/// searches once.
		/// </summary>
		private void Auto_timer_Tick(object sender, EventArgs e)
		{
			try
			{
				if (false == _SearchText.Focused || startWithoutCondition)
				{
					startWithoutCondition = false;
					timer1.Stop();
					AutoTimer.Stop();
					VisualisationControlLoop();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// Skips while a search is pending. Empty text, or text equal to a Bindwords entry, clears
		/// the list; that lookup uses the raw text and the set holds lowercase words, so only
		/// lowercase input matches. Example: "0x1A2" becomes finalSearchText "1A2h" when the device
		/// has object id enumerations.
		/// </summary>
		private void VisualisationControlLoop()
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				if (SearchPending == false)
				{

					if (0 == _SearchText.Text.Length || SearchCache.Bindwords.Contains(_SearchText.Text))
					{
						_list.Controls.Clear();
						return;
					}
					if (_SearchText.Text.ToLower(CultureInfo.InvariantCulture).StartsWith("0x") && null != device && device.ObjectIdEnumeration.Length > 0)
					{
						finalSearchText = _SearchText.Text.Substring(_SearchText.Text.ToLower(CultureInfo.InvariantCulture).IndexOf("0x") + "0x".Length) + "h";
					}
					else
					{
						finalSearchText = _SearchText.Text;
					}

					rankSearchText = _SearchText.Text;
					// SearchPending is set before BeginInvoke so the box is disabled before the
					// worker starts; the delegate is passed as state so ShowSearchResult can call
					// EndInvoke on it.
					SearchPending = true;
					SearchDelegate d = new SearchDelegate(AsyncSearch);
					d.BeginInvoke(new AsyncCallback(ShowSearchResult), d);
				}
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				BService.Instance.MessageCollection.AddWarning(ex);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private ResultEntry[] SortEntryDic(ResultEntry[] resultDic)
		{
			return SortListByWeightingFactor(resultDic);
		}

		/// <summary>
		/// For each template position and each occurrence of that character in testWord, counts how
		/// many characters agree going forward, keeping the longest run and whether it began at
		/// index 0 of both. Runs below WO_WordMatchThreshold give 0, and a run from the start earns
		/// one extra. Example with a threshold of 3: "speed" in "speedlimit" gives a run of 5, then
		/// 6, and 6 / max(5, 10) = 0.6.
		/// </summary>
		private double GetCharacterMatchOfWords(string template, string testWord)
		{
			int matchCount = 0;
			bool sinceStart = false;
			for (int start = 0; start < template.Length; start++)
			{
				char c = template[start];
				for (string t = testWord; t.Contains(c); t = t.Substring(t.IndexOf(c) + 1))
				{
					int i = start;
					int k = testWord.Length - t.Length + t.IndexOf(c);
					bool sincestart = ((k == 0) && (start == 0));
					int lc = 0;
					while (i < template.Length && k < testWord.Length)
					{
						if (template[i] != testWord[k])
						{
							break;
						}
						else
						{
							i++;
							k++;
							lc++;
						}
					}
					if (lc > matchCount)
					{
						matchCount = lc;
						sinceStart = sincestart;
					}
				}
			}
			if (matchCount < settings.WO_WordMatchThreshold)
			{
				return 0d;
			}

			if (sinceStart)
			{
				matchCount++;
			}
			// When the run (plus bonus) covers the whole template, the result is exactly 1 however
			// long testWord is.
			if (matchCount == template.Length)
			{
				return Convert.ToDouble(matchCount) / template.Length;
			}

			int maxLen = template.Length;
			if ((testWord.Length > maxLen))
			{
				maxLen = testWord.Length;
			}
			return Convert.ToDouble(matchCount) / maxLen;
		}

		/// <summary>
		/// Empty input gives false with factor 0 and equal strings give 1. Otherwise the character
		/// match is divided by 1 + 0.01 per character of length difference and compared with the
		/// tolerance threshold. Example: "speed" and "speedlimit" give 0.6 / 1.05 ≈ 0.571, which is
		/// above 0.5 at tolerance 50, so the result is true.
		/// </summary>
		private bool IsCaseSensitiveTextRelation(string template, string testWord, out double relationQualityFactor)
		{
			relationQualityFactor = 0d;
			if (template.Length == 0 || testWord.Length == 0)
			{
				return false;
			}
			if (template.Equals(testWord))
			{
				relationQualityFactor = 1;
				return true;
			}
			int lengthTolerance = Math.Abs(testWord.Length - template.Length);
			relationQualityFactor = GetCharacterMatchOfWords(template, testWord) / (1 + lengthTolerance * 0.01);

			if (relationQualityFactor > (100 - searchAccuracyTolerance) / 100.0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Lowercases both sides with the current culture, then applies the same test.
		/// </summary>
		private bool IsTextRelation(string a, string b, out double relationQualityFactor)
		{
			return IsCaseSensitiveTextRelation(a.ToLower(), b.ToLower(), out relationQualityFactor);
		}

		/// <summary>
		/// SortedList keys must be unique, so a weight already in use is raised by 0.1% until free;
		/// for example a taken 1.00002 becomes 1.00102002.
		/// </summary>
		private double nextFreeWeight(SortedList<double, ResultEntry> list, double org)
		{
			// if the weight is already in use:
			// increase the weight until it can get uniquely defined
			while (list.ContainsKey(org))
			{
				org = org + org / 1000;
			}
			return org;
		}

		/// <summary>
		/// Lower weights sort first. A direct hit is weighted just above 1 and raised by the
		/// entry's word count, so shorter entries win. One-word searches test whole words,
		/// case-sensitive (0.00001 per word) then case-insensitive (0.00002). Multi-word searches
		/// test substrings with 0.0001 and 0.0002. Example: "speed" in "Max speed limit" gives
		/// 1.00003.
		/// </summary>
		private ResultEntry[] SortListByWeightingFactor(ResultEntry[] list)
		{
			string[] searchParts = rankSearchText.Split(SearchCache.SplitChar, StringSplitOptions.RemoveEmptyEntries);

			SortedList<double, ResultEntry> result = new SortedList<double, ResultEntry>(list.Length);

			foreach (ResultEntry node in list)
			{
				List<string> entryParts = new List<string>(node.Text.Split(SearchCache.SplitChar, StringSplitOptions.RemoveEmptyEntries));

				List<string> entryPartsLower = new List<string>(entryParts.Count);
				foreach (string part in entryParts)
				{
					entryPartsLower.Add(part.ToLower());
				}

				if (1 == searchParts.Length)
				{
					if (entryParts.Contains(rankSearchText))
					{
						double matchWeight = nextFreeWeight(result, 1 + entryParts.Count * 0.00001);
						node.MatchFactor = matchWeight;
						result.Add(matchWeight, node);
						continue;
					}
					if (entryPartsLower.Contains(rankSearchText.ToLower()))
					{
						double matchWeight = nextFreeWeight(result, 1 + entryParts.Count * 0.00002);
						node.MatchFactor = matchWeight;
						result.Add(matchWeight, node);
						continue;
					}
				}
				else
				{
					if (node.Text.Contains(rankSearchText))
					{
						double matchWeight = nextFreeWeight(result, 1 + entryParts.Count * 0.0001);
						node.MatchFactor = matchWeight;
						result.Add(matchWeight, node);
						continue;
					}
					if (node.Text.ToLower().Contains(rankSearchText.ToLower()))
					{
						double matchWeight = nextFreeWeight(result, 1 + entryParts.Count * 0.0002);
						node.MatchFactor = matchWeight;
						result.Add(matchWeight, node);
						continue;
					}
				}

				// weight1 is 1 plus, for each search word, the reciprocal of its best
				// GetWordWeight over the entry's words, never below 1. Example: two search words
				// each best at 22 × 0.6 = 13.2 give about 1.152.
				double weight1 = 1.0;
				double localFactor;

				foreach (string sp in searchParts)
				{
					localFactor = 1.0;
					foreach (string ep in entryParts)
					{
						double tempFactor1 = GetWordWeight(sp, ep);
						if (tempFactor1 > localFactor)
						{
							localFactor = tempFactor1;
						}
					}
					weight1 += (1.0 / localFactor);
				}

				// weight2 compares the whole search text with separators removed against each
				// entry word, so "speed limit" can still match a single word "speedlimit".
				double weight2 = 1.1;
				string simpleSearch = rankSearchText;
				foreach (char c in SearchCache.SplitChar)
				{
					simpleSearch = simpleSearch.Replace(c.ToString(), "");
				}
				localFactor = 1.0;
				foreach (string ep in entryParts)
				{
					double tempFactor2 = GetWordWeight(simpleSearch, ep);
					if (tempFactor2 > localFactor)
					{
						localFactor = tempFactor2;
					}
				}
				weight2 += (1.0 / localFactor);

				// The lower weight is kept. An entry with no direct hit is dropped when earlier
				// entries exist and its weight reaches the number of search words plus 1.
				// Otherwise the length difference / 1000 is added, and the entry survives only up
				// to 1.1 + tolerance / 100, which is 1.6 at tolerance 50. Dropped entries are left
				// out of the returned array.
				double weight = weight1;
				if (weight2 < weight)
				{
					weight = weight2;
				}

				// unmatching results do have a weight of more than the number of search words + 1
				// this is important because the sorting over the weight of the general search category
				// will be mixed up with the matching factors of more specialised search categories.

				if (!(result.Count > 0 && weight >= searchParts.Length + 1))
				{
					double globalWeith = 1.1 + searchAccuracyTolerance / 100.0;
					weight = weight + (Convert.ToDouble(Math.Abs(node.Text.Length - rankSearchText.Length))) / 1000;
					if (weight <= globalWeith)
					{
						weight = nextFreeWeight(result, weight);
						node.MatchFactor = weight;
						result.Add(weight, node);
					}
				}
			}

			return result.Values.ToArray();
		}

		/// <summary>
		/// Returns 50 for an exact match and 45 for a case-insensitive one. A case-sensitive fuzzy
		/// relation gives 22 times its factor; a case-insensitive one gives 20 times its factor,
		/// with a factor of 1 or more raised by one. Everything else gives 1.
		/// </summary>
		private double GetWordWeight(string serachText, string entryText)
		{
			double weight = 1;

			if (serachText.Equals(entryText))
			{
				return Convert.ToDouble(Weight.ExactMatch);
			}

			if (serachText.ToLower().Equals(entryText.ToLower()))
			{
				return Convert.ToDouble(Weight.CaseInsensitiveMatch);
			}

			if (IsCaseSensitiveTextRelation(serachText, entryText, out weight))
			{
				return Convert.ToDouble(Weight.Contains) * weight;
			}

			if (IsTextRelation(serachText, entryText, out weight))
			{
				if (weight >= 1.0)
				{
					weight++;
				}
				return Convert.ToDouble(Weight.ContainsCaseInsensitive) * weight;
			}

			return Convert.ToDouble(Weight.NoMatch);
		}

		/// <summary>
		/// Keeps input order within each class: groups, scope context objects and non-object
		/// entries first, then parameters, then the rest.
		/// </summary>
		private ResultEntry[] SortListByType(ResultEntry[] list)
		{
			List<ResultEntry> res = new List<ResultEntry>();
			List<ResultEntry> paras = new List<ResultEntry>();
			List<ResultEntry> cont = new List<ResultEntry>();

			foreach (ResultEntry entry in list)
			{
				ResultEntryDmObject o = null;
				if (entry is ResultEntryDmObject)
				{
					o = (entry as ResultEntryDmObject);
				}
				if (null == o || o.FocusObject is IParaGroup || o.FocusObject is IDigitalScopeContextObject)
				{
					res.Add(entry);
				}
				else if (o.FocusObject is IPara)
				{
					paras.Add(entry);
				}
				else
				{
					cont.Add(entry);
				}
			}

			res.AddRange(paras);
			res.AddRange(cont);

			return res.ToArray();

		}

		/// <summary>
		/// Splits hits by whether they contain the current text box text case-sensitively,
		/// case-insensitively or not at all, orders each tier with SortListByType and joins them in
		/// that order.
		/// </summary>
		private ResultEntry[] SortListByExactMatch(ResultEntry[] list)
		{
			List<ResultEntry> optimum = new List<ResultEntry>();
			List<ResultEntry> incaps = new List<ResultEntry>();
			List<ResultEntry> rest = new List<ResultEntry>();
			foreach (ResultEntry node in list)
			{
				if (node.Text.Contains(_SearchText.Text))
				{
					// Trefferbildung (ohne O/G)
					optimum.Add(node);
				}
				else if (node.Text.ToLower().Contains(_SearchText.Text.ToLower()))
				{
					// Trefferbildung (ignore case / Ö/Ä/Ü)
					incaps.Add(node);
				}
				else
				{
					// no hit
					rest.Add(node);
				}
			}

			optimum = new List<ResultEntry>(SortListByType(optimum.ToArray()));
			incaps = new List<ResultEntry>(SortListByType(incaps.ToArray()));
			rest = new List<ResultEntry>(SortListByType(rest.ToArray()));

			optimum.AddRange(incaps);
			optimum.AddRange(rest);

			return optimum.ToArray();
		}

		/// <summary>
		/// Rebuilt at the start of every SearchObjects call and filled by AddToResult, keyed by
		/// hash codes made unique.
		/// </summary>
		private Dictionary<int, ResultEntry> _result;

		/// <summary>
		/// gets a new hashcode for a unique identification of an entry
		/// </summary>
		/// <returns>a new free hashcode or the hashcode of the given entry if takeOrg==true</returns>
		private int GetResultKey(ResultEntry entry, bool takeOrg)
		{
			// An equal entry already stored under the hash returns that same key; any other
			// collision probes upward, wrapping from int.MaxValue to int.MinValue.
			int org = entry.GetHashCode();
			if (takeOrg)
			{
				return org;
			}
			if (_result.ContainsKey(org))
			{
				if (_result[org].Equals(entry))
				{
					return org;
				}

				while (_result.ContainsKey(org))
				{
					if (org == int.MaxValue)
					{
						// recommence with least possible number
						org = int.MinValue;
					}
					else
					{
						// count up
						org++;
					}
				}
			}

			return org;
		}

		/// <summary>
		/// Always returns an unused key, so help hits with equal hash codes are all kept.
		/// </summary>
		private static int GetFreeKey(Dictionary<int, ResultEntry> dic, ResultEntry entry)
		{
			int key = entry.GetHashCode();
			while (dic.ContainsKey(key))
			{
				key = (key == int.MaxValue) ? int.MinValue : key + 1;
			}
			return key;
		}

		int hitCounter = 0;

		/// <summary>
		/// this adaption will reduce hit accuracy (increase the tolerance) if the number of hits might cause an overload
		/// to collect only matches are helping wit more accuracy on a lower number of hits.
		/// </summary>
		private void AdpatTolerance()
		{
			// The first check raises the count once per hit. Example: the 2001st hit caps
			// tolerance at 30, the 3001st at 20, the 5001st at 10 and the 8001st at 0. At 0
			// IsSentenceRelation accepts only case-sensitive containment; up to 10 it adds
			// case-insensitive containment but no fuzzy matching.
			if (++hitCounter > 8000 && searchAccuracyTolerance > 0)
			{
				searchAccuracyTolerance = 0;
			}
			else if (hitCounter > 5000 && searchAccuracyTolerance > 10)
			{
				searchAccuracyTolerance = 10;
			}
			else if (hitCounter > 3000 && searchAccuracyTolerance > 20)
			{
				searchAccuracyTolerance = 20;
			}
			else if (hitCounter > 2000 && searchAccuracyTolerance > 30)
			{
				searchAccuracyTolerance = 30;
			}
		}

		/// <summary>
		/// Checks help index keywords, then topic titles, against finalSearchText. A topic name
		/// that cannot be resolved stays "?". Each hit calls AdpatTolerance, so later keys face
		/// stricter matching.
		/// </summary>
		private ResultEntry[] SearchHelpEntries(IHelpBook book, IHtmlHelpContent parser, bool checkTopic, bool checkIndex)
		{
			var result = new Dictionary<int, ResultEntry>();
			if (checkIndex)
			{
				foreach (string item in parser.Index.Keys)
				{
					if (IsSentenceRelation(finalSearchText, item))
					{
						string topic = "?";
						try
						{
							topic = parser.GetTopic(parser.Nodes[parser.Index[item]]);
						}
						catch
						{
						}
						var entry = new ResultEntryHelpUri(Device, book, parser.Index[item], topic, Resource1.Content_HelpIndex, item);
						result.Add(GetFreeKey(result, entry), entry);
						AdpatTolerance();
					}
				}
			}

			if (checkTopic)
			{
				foreach (string item in parser.Topics.Keys)
				{
					if (IsSentenceRelation(finalSearchText, item))
					{
						string topic = "?";
						try
						{
							topic = parser.GetTopic(parser.Nodes[parser.Topics[item]]);
						}
						catch
						{
						}
						var entry = new ResultEntryHelpUri(Device, book, parser.Topics[item], topic, Resource1.Content_HelpTopic, item);
						result.Add(GetFreeKey(result, entry), entry);
						AdpatTolerance();
					}
				}
			}

			return result.Values.ToArray();
		}

		/// <summary>
		/// Picks the object an entry stands for. Groups, sets, devices and signal containers stand
		/// for themselves. Signal objects use their nearest IDsSignals, else their parent; anything
		/// else uses its nearest IParaGroup, else its parent, else itself.
		/// </summary>
		private void AddToResult(IDmObject obj, string context, string Text, IDmObject focusObject)
		{
			ResultEntryDmObject ne = new ResultEntryDmObject();
			if (obj is IParaGroup || obj is IParaSet || obj is IParaDevice)
			{
				ne.Obj = obj;
			}
			else if (obj is ISignalObject)
			{
				IDsSignals parent = (obj.SearchBackward(typeof(IDsSignals)) as IDsSignals);
				if (null != parent)
				{
					ne.Obj = parent;
				}
				else if (null != obj.Parent)
				{
					ne.Obj = obj.Parent;
				}
				else
				{
					ne.Obj = obj;
				}
			}
			else if (obj is IDsSignals)
			{
				ne.Obj = obj;
			}
			else
			{
				IParaGroup parent = (obj.SearchBackward(typeof(IParaGroup)) as IParaGroup);
				if (null != parent)
				{
					ne.Obj = parent;
				}
				else if (null != obj.Parent)
				{
					ne.Obj = obj.Parent;
				}
				else
				{
					ne.Obj = obj;
				}
			}
			ne.Context = context;
			ne.Text = Text;
			ne.FocusObject = focusObject;

			// This branch reads the signal path from focusObject, so it needs an ASignalObject,
			// which SearchObjects supplies for scope signals.
			if (obj is IDsSignals)
			{
				ne.Obj = obj;
				ne.What = Resource1.What_Signal;
				ne.Source = (focusObject as ASignalObject).Signal.Path;
				ne.Name = obj.PartialRootPath(obj.SearchBackward(typeof(IParaDevice)));
			}
			else
			{
				ne.Name = ne.Obj.TextId;
				// Climbs from the entry's object until the grandparent is a set, axis, device or
				// ICom and not a digital scope. Name then becomes p's path from the device for set
				// 0, or from the set otherwise. Reaching the top without such an ancestor throws,
				// and the catch leaves Name as TextId.
				try
				{
					IDmObject p = ne.Obj;
					IDmObject p1 = ne.Obj.Parent;
					IDmObject p2 = ne.Obj.Parent.Parent;
					while (!(p2 is IParaSet || p2 is IParaAxis || p2 is IParaDevice || p2 is ICom) || p2 is IDigitalScope)
					{
						p = p1;
						p1 = p2;
						p2 = p2.Parent;
					}

					IParaSet partRoot = (obj.SearchBackward(typeof(IParaSet)) as IParaSet);
					if (null != partRoot)
					{
						if (partRoot.Id == 0)
						{
							ne.Name = p.PartialRootPath(obj.SearchBackward(typeof(IParaDevice)));
						}
						else
						{
							ne.Name = p.PartialRootPath(obj.SearchBackward(typeof(IParaSet)));
						}
					}
				}
				catch
				{
				}
				// Source is the focus object's path from the device when there is no set or it is
				// set 0, otherwise from its set.
				IParaSet set = (obj.SearchBackward(typeof(IParaSet)) as IParaSet);
				if (null == set || 0 == set.Id)
				{
					ne.Source = focusObject.PartialRootPath(obj.SearchBackward(typeof(IParaDevice)));
				}
				else
				{
					ne.Source = focusObject.PartialRootPath(set);
				}

				if (obj is ISubPara)
				{
					ne.What = Resource1.What_SubPara;
				}
				else if (obj is IPara)
				{
					ne.What = Resource1.What_Parameter;
				}
				else if (obj is ISignalObject || obj is IDsSignals)
				{
					ne.What = Resource1.What_Signal;
				}
				else if (obj is IParaGroup)
				{
					ne.What = Resource1.What_Topic;
				}
			}
			_result.Add(GetResultKey(ne, false), ne);
			AdpatTolerance();
		}

		bool searchForParaId = false;

		/// <summary>
		/// Accepts a plain unsigned number or two non-empty unsigned numbers joined by one '-';
		/// "12-145" is true, while "12-" and "1-2-3" are false.
		/// </summary>
		private bool IsParaIDsearch(string stext)
		{
			try
			{
				uint paraId;

				if (uint.TryParse(stext, out paraId))
				{
					return true;
				}
				else if (stext.Contains("-"))
				{
					string[] token = stext.Split(new char[] { '-' });

					if (2 != token.Length)
					{
						return false;
					}

					if (1 > token[0].Length)
					{
						return false;
					}

					if (1 > token[1].Length)
					{
						return false;
					}

					if (uint.TryParse(token[0], out paraId) && uint.TryParse(token[1], out paraId))
					{
						return true;
					}

				}
			}
			catch
			{
			}
			return false;
		}

		private bool startWithoutCondition;

		/// <summary>
		/// preparing result entries for display
		///
		/// Result entries contain:
		/// context (From what context does the entry come from (menue, sub menue, topic)
		/// text    (The result entry unstructured matching result, which the user can use for follow up search (e.g. id, name or intro of any menue elements)
		/// matchF  (matching weighting factor to sort by matching matter
		/// </summary>
		private ResultEntry[] SearchObjects(IDmObject set)
		{
			// _result is shared through AddToResult and reset per set, so each call returns only
			// its own hits.
			_result = new Dictionary<int, ResultEntry>();
			System.Collections.ArrayList paras = new System.Collections.ArrayList();
			System.Collections.ArrayList signalObjs = new System.Collections.ArrayList();
			List<ISignal> signals = new List<ISignal>();
			System.Collections.ArrayList topics = new System.Collections.ArrayList();
			Dictionary<string, Uri> helpUriDic = new Dictionary<string, Uri>();

			IHelpBook[] books = new IHelpBook[0];
			var devOdd = set.SearchBackward<IParaDevice>();
			if (null != devOdd)
			{
				books = BService.Instance.Directories.DeviceHelpBooks(set.SearchBackward<IParaDevice>().DeviceIdentification);
			}

			// With WO_ParaID on, "12-145" searches ids 12 to 145, "145-12" is swapped to the same
			// range, "12-" searches 12 only, and "7" searches 7. Text that Convert.ToUInt32
			// rejects throws, and the catch falls back to a text search.
			uint minParaId = 0;
			uint maxParaId = 0;
			if (settings.WO_ParaID)
			{
				try
				{
					if (finalSearchText.Contains("-"))
					{
						string[] token = finalSearchText.Split(new char[] { '-' });

						if (2 == token.Length)
						{
							uint[] nr = new uint[2];
							nr[0] = Convert.ToUInt32(token[0]);
							if (1 > token[1].Length)
							{
								minParaId = nr[0];
								maxParaId = nr[0];
							}
							else
							{
								nr[1] = Convert.ToUInt32(token[1]);
								if (nr[1] > nr[0])
								{
									minParaId = nr[0];
									maxParaId = nr[1];
								}
								else
								{
									minParaId = nr[1];
									maxParaId = nr[0];
								}
							}

							searchForParaId = true;
						}
					}
					else if (uint.TryParse(finalSearchText, out minParaId))
					{
						maxParaId = minParaId;
						searchForParaId = true;
					}
				}
				catch
				{
				}
			}

			IDigitalScope scope = null;
			try
			{
				scope = set.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
			}
			catch
			{
			}
			List<IDmObject> searchGroup = new List<IDmObject>();
			// With a chosen axis and no id search, the axis at index Axis.Id among the set's axis
			// branches is searched together with every IParaNoneAxis branch.
			if (null != Axis && false == searchForParaId)
			{
				IParaAxis[] b = set.SearchBranch<IParaAxis>();
				searchGroup.Add(b[Axis.Id]);
				IParaNoneAxis[] n = set.SearchBranch<IParaNoneAxis>();
				searchGroup.AddRange(n);
			}
			else
			{
				searchGroup.Add(set);
			}

			if (settings.WO_ParaID || settings.WO_ParaIntro || settings.WO_ParaName)
			{
				foreach (IParaGroup item in searchGroup)
				{
					item.Search(typeof(IPara), paras);
				}
			}
			if (settings.WO_TopicIntro || settings.WO_TopicName)
			{
				foreach (IParaGroup item in searchGroup)
				{
					item.Search(typeof(IParaGroup), topics);
				}
			}

			if (settings.WO_SignalIntro || settings.WO_SignalName || settings.WO_SignalID)
			{
				foreach (IParaGroup item in searchGroup)
				{
					item.Search(typeof(ISignalObject), signalObjs);
				}
				if (null != scope)
				{
					signals.AddRange(scope.Signals.Array);
				}
			}

			// The copies are filtered while the originals are iterated, so removing items never
			// changes a list in use.
			System.Collections.ArrayList subParas = new System.Collections.ArrayList(paras);
			System.Collections.ArrayList signalsubObjs = new System.Collections.ArrayList(signalObjs);
			System.Collections.ArrayList subtopics = new System.Collections.ArrayList(topics);

			foreach (IPara obj in paras)
			{
				if (obj.AccessLevel > BService.Instance.GlobalUserLevel)
				{
					subParas.Remove(obj);
				}
			}

			// An id search adds only parameters in range and returns at once, skipping topics,
			// signals and text contexts.
			if (searchForParaId)
			{
				foreach (IPara obj in subParas)
				{
					if (obj.Id >= minParaId && obj.Id <= maxParaId)
					{
						try
						{
							AddToResult(obj, Resource1.Context_Id, obj.Id.ToString(), obj[0]);
						}
						catch
						{
						}
					}
				}
				return _result.Values.ToArray();
			}
			else
			{
				foreach (IParaGroup obj in topics)
				{
					if (obj.AccessLevel > BService.Instance.GlobalUserLevel)
					{
						subtopics.Remove(obj);
					}
				}
				foreach (ISignalObject obj in signalObjs)
				{
					if (obj.AccessLevel > BService.Instance.GlobalUserLevel)
					{
						signalsubObjs.Remove(obj);
					}
				}
			}

			// Refreshes parameter values online before matching them; the first failure stops the
			// refresh, and setting false starts the cooldown.
			if (DoParaUpdate)
			{
				foreach (IPara item in subParas)
				{
					try
					{
						item.UpdateAnyTime(OnlineAccessPriority.Faster);
					}
					catch (Exception)
					{
						break;
					}
				}
				DoParaUpdate = false;
			}

			// One failing parameter logs a warning and stops all remaining parameters in this set.
			foreach (IPara obj in subParas)
			{
				try
				{
					Dictionary<string, string> firstLevel = GetContext(obj);
					foreach (string item in firstLevel.Keys)
					{
						AddToResult(obj, firstLevel[item], item, obj[0]);
					}
					foreach (ISubPara child in obj.Childs)
					{
						firstLevel = GetContext(child);
						foreach (string item in firstLevel.Keys)
						{
							AddToResult(child, firstLevel[item], item, child);
						}
					}
				}
				catch (Exception ex1)
				{
					BService.Instance.MessageCollection.AddWarning(ex1);
					break;
				}
			}
			foreach (ISignalObject obj in signalsubObjs)
			{
				try
				{
					// Raw-data signal objects are hidden below user level 3.
					if (obj.IsCrudeData && BService.Instance.GlobalUserLevel < 3)
					{
						continue;
					}
					Dictionary<string, string> firstLevel = GetContext(obj);
					foreach (string item in firstLevel.Keys)
					{
						AddToResult(obj, firstLevel[item], item, obj);
					}
				}
				catch (Exception)
				{
					break;
				}
			}
			foreach (ISignal obj in signals)
			{
				try
				{
					Dictionary<string, string> firstLevel = GetContext(obj);
					foreach (string item in firstLevel.Keys)
					{
						// Scope signals are wrapped in ASignalObject with the scope's signal
						// container as object, so AddToResult takes its signal path branch.
						AddToResult(scope.Signals, firstLevel[item], item, new ASignalObject(obj));
					}
				}
				catch (Exception)
				{
					break;
				}
			}

			foreach (IParaGroup obj in subtopics)
			{
				try
				{
					Dictionary<string, string> firstLevel = GetContext(obj);
					foreach (string item in firstLevel.Keys)
					{
						AddToResult(obj, firstLevel[item], item, obj);
					}
				}
				catch (Exception)
				{
					break;
				}
			}

			return _result.Values.ToArray();
		}

		/// <summary>
		/// Both strings must be at least max(2, WO_WordMatchThreshold) long. Containment either way
		/// is a hit. Tolerance 0 stops there, case-insensitive containment is tried next, and
		/// tolerance 10 or less stops again. Fuzzy matching then averages word relations. Example
		/// at tolerance 50 and threshold 3: "motr speed" against "motor limit" gives 0.99 over 2
		/// words, and 0.495 is not above 0.5.
		/// </summary>
		private bool IsSentenceRelation(string a, string b)
		{
			int minLen = Math.Max(2, settings.WO_WordMatchThreshold);

			if (a.Length < minLen ||
				b.Length < minLen)
			{
				return false;
			}

			if (a.Contains(b) ||
				b.Contains(a))
			{
				return true;
			}

			if (0 == searchAccuracyTolerance)
			{
				return false;
			}

			if (a.ToLower().Contains(b.ToLower()) ||
				b.ToLower().Contains(a.ToLower()))
			{
				return true;
			}

			if (searchAccuracyTolerance <= 10)
			{
				return false;
			}

			double matchCount = 0;
			int subCount = 0;
			bool countSubs = true;
			string[] subSeqCheck = b.Split(SearchCache.SplitChar);
			foreach (string check in subSeqCheck)
			{
				string checkClean = check.TrimEnd(SearchCache.SplitChar);
				if (checkClean.Length < minLen ||
					SearchCache.Bindwords.Contains(checkClean.ToLower()))
				{
					continue;
				}

				string[] subSeqTest = a.Split(SearchCache.SplitChar);
				foreach (string test in subSeqTest)
				{
					string testClean = test.TrimEnd(SearchCache.SplitChar);
					if (testClean.Length < minLen ||
						SearchCache.Bindwords.Contains(testClean.ToLower()))
					{
						continue;
					}
					// Only the words of a counted while the first qualifying word of b is handled
					// form the divisor. If none qualify, 0 / 0 is NaN and the final comparison is
					// false.
					if (countSubs)
					{
						subCount++;
					}

					double relation = 0.0;

					if (IsTextRelation(testClean, checkClean, out relation))
					{
						if (relation >= 1)
						{
							relation = relation + 1;
						}
						matchCount = matchCount + relation;
					}
				}

				countSubs = false;

				// Once the summed relations reach the word count, further words of b cannot change
				// the verdict, so the loop stops.
				if (matchCount >= subCount)
				{
					break;
				}
			}

			return (matchCount / subCount) > ((100 - searchAccuracyTolerance) / 100.0);
		}

		private Dictionary<string, string> GetContext(ISignal signal)
		{
			return GetContext(signal, settings.WO_SignalID, settings.WO_SignalName, settings.WO_SignalIntro);
		}

		/// <summary>
		/// Maps each matched text to its context label. A duplicate key throws and is swallowed, so
		/// the first context for a text is kept. The signal id is compared as a signed int.
		/// </summary>
		private Dictionary<string, string> GetContext(ISignal obj, bool checkId, bool checkName, bool checkIntro)
		{
			Dictionary<string, string> res = new Dictionary<string, string>();
			if (checkId)
			{
				int sn = 0;
				if (int.TryParse(finalSearchText, out sn))
				{
					if (sn == obj.Id)
					{
						try
						{
							res.Add(sn.ToString(), Resource1.Context_Id);
						}
						catch
						{
						}
					}
				}
			}
			if (checkName)
			{
				if (IsSentenceRelation(finalSearchText, obj.Name))
				{
					try
					{
						res.Add(obj.Name, Resource1.Context_Name);
					}
					catch
					{
					}
				}
			}
			if (checkIntro)
			{
				if (IsSentenceRelation(finalSearchText, obj.Description))
				{
					try
					{
						res.Add(obj.Description, Resource1.Context_Introduction);
					}
					catch
					{
					}
				}
			}
			return res;
		}

		/// <summary>
		/// An object whose name and introduction come from its parent is matched only through the
		/// second TextId check. Its introduction is skipped entirely, while types other than
		/// IADmObject always have theirs checked.
		/// </summary>
		private Dictionary<string, string> GetContext(IDmObject obj, bool checkId, bool checkName, bool checkIntro)
		{
			Dictionary<string, string> res = new Dictionary<string, string>();
			if (checkId)
			{
				uint id = 0;
				if (uint.TryParse(finalSearchText, out id))
				{
					if (id == obj.Id)
					{
						try
						{
							res.Add(id.ToString(), Resource1.Context_Id);
						}
						catch
						{
						}
					}
				}
			}
			if (checkName)
			{
				// introutification from parent?
				string origText = obj.TextId;
				if (obj is IADmObject)
				{
					if (!(obj as ADmObject).introAndTextFromParent)
					{
						// no introutification from parent, check if relation 
						if (IsSentenceRelation(finalSearchText, origText))
						{
							try
							{
								res.Add(origText, Resource1.Context_Name);
							}
							catch
							{
							}
						}
					}
				}

				// original check without introutification from parent
				if ((IsSentenceRelation(finalSearchText, obj.TextId)))
				{
					try
					{
						res.Add(obj.TextId, Resource1.Context_Name);
					}
					catch
					{
					}
				}
			}
			if (checkIntro)
			{
				string origText = obj.Introduction;
				if (obj is IADmObject)
				{
					if (!((obj as ADmObject).introAndTextFromParent))
					{
						if (IsSentenceRelation(finalSearchText, origText))
						{
							try
							{
								res.Add(origText, Resource1.Context_Introduction);
							}
							catch
							{
							}
						}
					}
				}
				else
				{
					if (IsSentenceRelation(finalSearchText, obj.Introduction))
					{
						try
						{
							res.Add(obj.Introduction, Resource1.Context_Introduction);
						}
						catch
						{
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Signal objects use the signal switches through the generic object overload.
		/// </summary>
		private Dictionary<string, string> GetContext(ISignalObject signal)
		{
			return GetContext(signal,
				settings.WO_SignalID,
				settings.WO_SignalName,
				settings.WO_SignalIntro);
		}

		/// <summary>
		/// Topics never match by id; only name and introduction switches apply.
		/// </summary>
		private Dictionary<string, string> GetContext(IParaGroup topic)
		{
			return GetContext(topic,
				false,
				settings.WO_TopicName,
				settings.WO_TopicIntro);
		}

		/// <summary>
		/// An ASubPara matches name and introduction only when they are not taken from its parent;
		/// other sub-parameters only when they differ from the parent's. Values are matched both
		/// bare and with their unit. Ranges are checked when WO_SubParaRange is set.
		/// </summary>
		private Dictionary<string, string> GetContext(ISubPara subPara)
		{
			Dictionary<string, string> res = null;

			if (subPara is ASubPara)
			{
				var asbpara = subPara as ASubPara;
				res = GetContext(subPara,
					false,
					!asbpara.introAndTextFromParent && settings.WO_SubParaName,
					!asbpara.introAndTextFromParent && settings.WO_SubParaIntro);
			}
			else
			{
				res = GetContext(subPara,
					false,
					!(subPara.TextId.Equals(subPara.Parent.TextId)) && settings.WO_SubParaName,
					!(subPara.Introduction.Equals(subPara.Parent.Introduction)) && settings.WO_SubParaIntro);
			}

			if (settings.WO_SubParaValue)
			{
				try
				{
					// value textual
					string value = subPara.AsString;
					if (IsSentenceRelation(finalSearchText, value))
					{
						try
						{
							res.Add(value, Resource1.Context_ActualValue);
						}
						catch
						{
						}
					}
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
				try
				{
					String value = subPara.AsString + subPara.Unit;
					if (IsSentenceRelation(finalSearchText, value))
					{
						try
						{
							res.Add(value, Resource1.Context_ActualValue);
						}
						catch
						{
						}
					}
				}
				catch (Exception ex)
				{
					BService.Instance.MessageCollection.AddWarning(ex);
				}
			}

			if (settings.WO_SubParaRange)
			{
				// subParent is the parameter's first sub-parameter, used only for later
				// sub-parameters of the same native type; range or bit texts equal to its own are
				// skipped to avoid repeating them.
				ISubPara subParent = null;

				if (0 < subPara.Id)
				{
					subParent = (subPara.SearchBackward(typeof(IPara)) as IPara)[0];
					if (subParent.NativeDataType != subPara.NativeDataType)
					{
						subParent = null;
					}
				}

				if (subPara.IsList)
				{
					if (subParent == null || subParent.IsList == false || (subPara.RangeAsList.Equals(subParent.RangeAsList) == false))
					{
						// range text
						long i = 0;
						foreach (string rng in subPara.RangeAsList)
						{
							if (IsSentenceRelation(finalSearchText, rng))
							{
								try
								{
									// Shows the text, its numeric code and the matching
									// introduction; for example range text "Off" at index 0 with
									// IMin 0 appears as "Off(0) = " followed by its introduction.
									res.Add(String.Format("{0}({1}) = {2}", rng, subPara.IMin + i, subPara.RangeIntroAsList[i]), Resource1.Context_Range);
								}
								catch
								{
								}
							}
							i++;
						}
					}

					if (subParent == null || subParent.IsList == false || (subPara.RangeAsList.Equals(subParent.RangeAsList) == false))
					{
						// range intro
						long i = 0;
						foreach (string inrng in subPara.RangeIntroAsList)
						{
							if (IsSentenceRelation(finalSearchText, inrng))
							{
								try
								{
									res.Add(String.Format("{0}({1}) = {2}", subPara.RangeAsList[i], subPara.IMin + i, inrng), Resource1.Context_Range);
								}
								catch
								{
								}
							}
							i++;
						}
					}
				}
				else if (subPara.IsBitText)
				{
					if (subParent == null || subParent.IsBitText == false || (subPara.BitNames.SequenceEqual(subParent.BitNames) == false))
					{
						for (int i = 0; i < subPara.BitNames.Length; i++)
						{
							if (IsSentenceRelation(finalSearchText, subPara.BitNames[i]) || IsSentenceRelation(finalSearchText, subPara.BitIntros[i]))
							{
								try
								{
									// Formats as parameter id, sub-parameter id in brackets, bit
									// index, bit name and bit introduction in parentheses.
									res.Add(String.Format("{0}[{1}].{2} {3} ({4})", subPara.ParaId, subPara.Id, i, subPara.BitNames[i], subPara.BitIntros[i]), Resource1.Context_BitText);
								} catch {}
							}
						}
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Adds id handling on top of the generic contexts. A range "a-b" (either order) or a
		/// single "a-" matches this parameter's Id and returns at once.
		/// </summary>
		private Dictionary<string, string> GetContext(IPara para)
		{
			if (null == Device)
			{
				return null;
			}
			Dictionary<string, string> res = GetContext(para,
				settings.WO_ParaID,
				settings.WO_ParaName,
				settings.WO_ParaIntro);
			if (settings.WO_ParaID)
			{
				try
				{
					if (finalSearchText.Contains("-"))
					{
						string[] token = finalSearchText.Split(new char[] { '-' });

						if (2 != token.Length)
						{
							throw new FormatException();
						}

						if (1 > token[0].Length)
						{
							throw new FormatException();
						}

						uint[] nr = new uint[2];
						nr[0] = Convert.ToUInt32(token[0]);
						if (1 > token[1].Length)
						{
							if (para.Id == nr[0])
							{
								try
								{
									res.Add(para.Id.ToString(), Resource1.Context_Id);
									return res;
								}
								catch
								{
								}
							}
						}
						nr[1] = Convert.ToUInt32(token[1]);

						uint min;
						uint max;
						if (nr[1] > nr[0])
						{
							min = nr[0];
							max = nr[1];
						}
						else
						{
							min = nr[1];
							max = nr[0];
						}

						if (para.Id >= min && para.Id <= max)
						{
							try
							{
								res.Add(para.Id.ToString(), Resource1.Context_Id);
								return res;
							}
							catch
							{
							}
						}
					}

					// Search text ending in "h", such as the form made from "0x…" input, is
					// compared with each object id the device renders for this parameter, with "h"
					// appended; the first relation is returned under that enumeration's name.
					if (finalSearchText.ToLower().EndsWith("h"))
					{
						if (device.ObjectIdEnumeration.Length > 0)
						{
							for (int i = 0; i < device.ObjectIdEnumeration.Length; i++)
							{
								string rt;
								string sn = device.ObjectId(para.Id, 0, i, out rt) + "h";

								if (IsSentenceRelation(finalSearchText, sn))
								{
									try
									{
										res.Add(device.ObjectId(para.Id, 0, i, out rt), device.ObjectIdEnumeration[i] + " object id");
										return res;
									}
									catch
									{
									}
								}
							}
						}
					}
				}
				catch
				{
				}
			}

			// The extended description is checked whatever the id, name and introduction switches
			// say.
			if (para.ExtendedDescription.Length > 0)
			{
				if (IsSentenceRelation(finalSearchText, para.ExtendedDescription))
				{
					try
					{
						res.Add(para.ExtendedDescription, Resource1.Context_ExtendedDescription);
					}
					catch
					{
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Restarts the deferred search only when a project with devices is open and text exists.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (BService.Instance.Project == null)
			{
				return;
			}
			if (BService.Instance.Project.Devices.Length == 0)
			{
				return;
			}
			timer1.Stop();
			AutoTimer.Stop();
			if (_SearchText.Text.Length > 0)
			{
				timer1.Start();
			}
		}
		/// <summary>
		/// Centres the title, places the device label to overlap the title's end by half its width,
		/// and moves it to 0 if it would cross either edge. Any layout exception is ignored.
		/// </summary>
		private void ParaWiki_SizeChanged(object sender, EventArgs e)
		{
			try
			{
				System.Drawing.Point point = _Title.Location;
				point.X = Size.Width / 2 - _Title.Size.Width / 2;
				if (point.X < 0)
				{
					point.X = 0;
				}
				_Title.Location = point;
				point = _deviceName.Location;
				point.X = _Title.Location.X + _Title.Size.Width - _deviceName.Size.Width / 2;
				if (point.X < 0)
				{
					point.X = 0;
				}
				if (point.X + _deviceName.Width > Width)
				{
					point.X = 0;
				}
				_deviceName.Location = point;

				foreach (WikiEntry wikiEntry in _list.Controls)
				{
					wikiEntry.Width = _list.Width - _list.Margin.Left - _list.Margin.Right;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Needs an open project with devices. Return sets startWithoutCondition so the next timer1
		/// tick searches even while the box has focus. Every key restarts the 6 s AutoTimer when
		/// the box already holds text; KeyDown fires before the key's character is added.
		/// </summary>
		private void _SearchText_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (BService.Instance.Project == null)
				{
					return;
				}
				if (BService.Instance.Project.Devices.Length == 0)
				{
					return;
				}
				if (e.KeyCode == Keys.Return)
				{
					e.Handled = true;
					startWithoutCondition = true;
					timer1.Start();
				}
				else
				{
					e.Handled = false;
				}
				AutoTimer.Stop();
				if (_SearchText.Text.Length > 0)
				{
					AutoTimer.Start();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// Feeds Cache from one set: parameters with their sub-parameters, signal objects, scope
		/// signals and topics, as the switches allow. Device is checked before each item so a
		/// cleared device ends the scan. Errors are counted per loop; more than MaxScanErrorCount
		/// ends that loop, and for topics the whole method.
		/// </summary>
		private void ScanObjects(IDmObject set)
		{
			System.Collections.ArrayList paras = new System.Collections.ArrayList();
			System.Collections.ArrayList signalObjs = new System.Collections.ArrayList();
			List<ISignal> signals = new List<ISignal>();
			System.Collections.ArrayList topics = new System.Collections.ArrayList();
			IDigitalScope scope = null;
			try
			{
				scope = set.SearchBackward(typeof(IParaDevice)).SearchFirst(typeof(IDigitalScope)) as IDigitalScope;
			}
			catch
			{
			}

			if (settings.WO_ParaID || settings.WO_ParaIntro || settings.WO_ParaName)
			{
				set.Search(typeof(IPara), paras);
			}
			if (settings.WO_TopicIntro || settings.WO_TopicName)
			{
				set.Search(typeof(IParaGroup), topics);
			}

			if (settings.WO_SignalIntro || settings.WO_SignalName || settings.WO_SignalID)
			{
				set.Search(typeof(ISignalObject), signalObjs);
				if (null != scope)
				{
					signals.AddRange(scope.Signals.Array);
				}
			}

			if (DoParaUpdate)
			{
				foreach (IPara item in paras)
				{
					if (null == Device)
					{
						return;
					}
					try
					{
						item.UpdateAnyTime(OnlineAccessPriority.Faster);
					}
					catch (Exception)
					{
						break;
					}
				}
				DoParaUpdate = false;
			}

			int maxErrors = 0;

			foreach (IPara obj in paras)
			{
				if (null == Device)
				{
					return;
				}
				try
				{
					if (obj.AccessLevel > BService.Instance.GlobalUserLevel)
					{
						continue;
					}
					ScanObject(obj);

					int localError = 0;
					foreach (ISubPara child in obj.Childs)
					{
						try
						{
							ScanObject(child);
						}
						catch (Exception ex1)
						{
							BService.Instance.MessageCollection.AddWarning(ex1);
							if (++localError > MaxScanErrorCount)
							{
								break;
							}
						}
					}
				}
				catch (Exception ex1)
				{
					BService.Instance.MessageCollection.AddWarning(ex1);
					if (++maxErrors > MaxScanErrorCount)
					{
						break;
					}
				}
			}
			maxErrors = 0;

			foreach (ISignalObject obj in signalObjs)
			{
				if (null == Device)
				{
					return;
				}
				try
				{
					if (obj.AccessLevel > BService.Instance.GlobalUserLevel)
					{
						continue;
					}
					ScanObject(obj);
				}
				catch (Exception ex1)
				{
					BService.Instance.MessageCollection.AddWarning(ex1);
					if (++maxErrors > MaxScanErrorCount)
					{
						break;
					}
				}
			}
			maxErrors = 0;

			foreach (ISignal obj in signals)
			{
				if (null == Device)
				{
					return;
				}
				try
				{
					ScanObject(obj);
				}
				catch (Exception ex1)
				{
					BService.Instance.MessageCollection.AddWarning(ex1);
					if (++maxErrors > MaxScanErrorCount)
					{
						break;
					}
				}
			}
			maxErrors = 0;

			foreach (IParaGroup obj in topics)
			{
				if (null == Device)
				{
					return;
				}
				try
				{
					if (obj.AccessLevel > BService.Instance.GlobalUserLevel)
					{
						continue;
					}
					ScanObject(obj);
				}
				catch (Exception ex1)
				{
					BService.Instance.MessageCollection.AddWarning(ex1);
					if (++maxErrors > MaxScanErrorCount)
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Adds every help index keyword and topic title of MadCap and Frame books to Cache.
		/// </summary>
		private void ScanHelp(IParaDevice dv)
		{
			if (null == Device)
			{
				return;
			}
			IHelpBook[] books = BService.Instance.Directories.DeviceHelpBooks(dv.DeviceIdentification);
			foreach (IHelpBook book in books)
			{
				if (null == Device)
				{
					return;
				}
				if (HelpFormat.Frame == book.Format || HelpFormat.MadCap == book.Format)
				{
					MadCapHtmlParser p = new MadCapHtmlParser(book.BookDirectory);
					Cache.Add(p.Index.Keys.ToArray());
					Cache.Add(p.Topics.Keys.ToArray());
				}
			}
		}

		private void ScanObject(ISignal obj)
		{
			if (null == obj)
			{
				return;
			}
			if (settings.WO_SignalName)
			{
				Cache.Add(obj.Name);
			}
			if (settings.WO_SignalIntro)
			{
				Cache.Add(obj.Description);
			}
		}

		private void ScanObject(IPara obj)
		{
			if (null == obj)
			{
				return;
			}
			if (settings.WO_ParaName)
			{
				Cache.Add(obj.TextId);
			}
			if (settings.WO_ParaIntro)
			{
				Cache.Add(obj.Introduction);
			}
			// The extended description follows the WO_ParaIntro switch, like the introduction.
			if (settings.WO_ParaIntro)
			{
				Cache.Add(obj.ExtendedDescription);
			}
		}

		private void ScanObject(IParaGroup obj)
		{
			if (null == obj) { return; }
			if (settings.WO_TopicName)
			{
				Cache.Add(obj.TextId);
			}
			if (settings.WO_TopicIntro)
			{
				Cache.Add(obj.Introduction);
			}
		}

		private void ScanObject(IDmObject obj)
		{
			if (null == obj) { return; }
			Cache.Add(obj.TextId);
			Cache.Add(obj.Introduction);
		}

		private void ScanObject(ISubPara subPara)
		{
			if (null == subPara) { return; }
			if (null == Device)
			{
				return;
			}
			if (settings.WO_SubParaName)
			{
				Cache.Add(subPara.TextId);
			}
			if (settings.WO_SubParaIntro)
			{
				Cache.Add(subPara.Introduction);
			}
			// Bit introductions and bit names follow WO_SubParaIntro, not the name switch.
			if (settings.WO_SubParaIntro)
			{
				Cache.Add(subPara.BitIntros);
			}
			if (settings.WO_SubParaIntro)
			{
				Cache.Add(subPara.BitNames);
			}
			try
			{
				if (settings.WO_SubParaValue)
				{
					Cache.Add(subPara.AsString);
				}
				if (settings.WO_SubParaValue)
				{
					Cache.Add(subPara.AsString + subPara.Unit);
				}
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
			if (settings.WO_SubParaRange)
			{
				if (subPara.IsList)
				{
					foreach (String item in subPara.RangeAsList)
					{
						Cache.Add(item);
					}
					foreach (String item in subPara.RangeIntroAsList)
					{
						Cache.Add(item);
					}
				}
			}
		}

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				using (ParaWikiOptionsDialog dlg = new ParaWikiOptionsDialog())
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Reloads the options the dialog saved, rescans the current device, switches
					// device when a valid index is set (an invalid index is ignored) and searches
					// again through timer1.
					settings.Reload();

					UpdateDeviceName();
					ScanObjects();

					if (settings.WO_SearchDeviceIndex >= 0)
					{
						try
						{
							Device = BService.Instance.Project.Devices[settings.WO_SearchDeviceIndex];
						}
						catch
						{
						}
					}
					timer1.Start();
				}
			}
			catch (Exception ex)
			{
				BService.Instance.ShowException(ex, this);
			}
		}

		/// <summary>
		/// ScheduleTimer is enabled at start with the default interval, so this polls ScannerReady
		/// continuously.
		/// </summary>
		private void ScheduleTimer_Tick(object sender, EventArgs e)
		{
			OvertakeScannerResult();
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			optionsToolStripMenuItem_Click(sender, new EventArgs());
		}

		private void button_StartSeach_Click(object sender, EventArgs e)
		{
			if (_SearchText.Text.Length > 0)
			{
				// Reuses the Return key path, so the search skips the focus condition.
				_SearchText_KeyDown(sender, new KeyEventArgs(Keys.Return));
			}
		}

		#region designer

		private System.ComponentModel.IContainer components = null;
		private Label _Title;
		private TextBox _SearchText;
		private Label _deviceName;
		private Timer timer1;
		private Timer NextUpdatetimer;
		private BindingSource iResultEntryBindingSource;
		private FlowLayoutPanel _list;
		private ToolTip toolTip1;
		private Timer AutoTimer;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private Timer ScheduleTimer;
		private ProgressBar _SearchProgress;
		private Timer ShowResult_timer;
		private LinkLabel linkLabel1;
		private Button button_StartSeach;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// timer1 (1 s) and AutoTimer (6 s) share Auto_timer_Tick; ShowResult_timer (500 ms) builds
		/// the list; ScheduleTimer starts enabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParaWiki));
			this._Title = new Label();
			this._SearchText = new TextBox();
			this._deviceName = new Label();
			this.timer1 = new Timer(this.components);
			this.NextUpdatetimer = new Timer(this.components);
			this._list = new FlowLayoutPanel();
			this.toolTip1 = new ToolTip(this.components);
			this.button_StartSeach = new Button();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.optionsToolStripMenuItem = new ToolStripMenuItem();
			this._SearchProgress = new ProgressBar();
			this.linkLabel1 = new LinkLabel();
			this.AutoTimer = new Timer(this.components);
			this.ScheduleTimer = new Timer(this.components);
			this.ShowResult_timer = new Timer(this.components);
			this.iResultEntryBindingSource = new BindingSource(this.components);
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.iResultEntryBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// _Title
			// 
			resources.ApplyResources(this._Title, "_Title");
			this._Title.ForeColor = System.Drawing.Color.SteelBlue;
			this._Title.Name = "_Title";
			// 
			// _SearchText
			// 
			resources.ApplyResources(this._SearchText, "_SearchText");
			this._SearchText.AutoCompleteMode = AutoCompleteMode.Suggest;
			this._SearchText.AutoCompleteSource = AutoCompleteSource.CustomSource;
			this._SearchText.Name = "_SearchText";
			this._SearchText.KeyDown += new KeyEventHandler(this._SearchText_KeyDown);
			// 
			// _deviceName
			// 
			resources.ApplyResources(this._deviceName, "_deviceName");
			this._deviceName.AutoEllipsis = true;
			this._deviceName.ForeColor = System.Drawing.Color.LightSlateGray;
			this._deviceName.Name = "_deviceName";
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.Auto_timer_Tick);
			// 
			// NextUpdatetimer
			// 
			this.NextUpdatetimer.Interval = 1000;
			this.NextUpdatetimer.Tick += new EventHandler(this.NextUpdatetimer_Tick);
			// 
			// _list
			// 
			resources.ApplyResources(this._list, "_list");
			this._list.Name = "_list";
			// 
			// toolTip1
			// 
			this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Eingabe beliebiger (auch mehrerer) Suchtexte wie z.B. Sachgebietsnamen, Parameter Namen oder Nummer (auch Bereich wie z.B. \"12-145\"), Signalnamen usw.";
			// 
			// button_StartSeach
			// 
			resources.ApplyResources(this.button_StartSeach, "button_StartSeach");
			this.button_StartSeach.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.button_StartSeach.Name = "button_StartSeach";
			this.toolTip1.SetToolTip(this.button_StartSeach, resources.GetString("button_StartSeach.ToolTip"));
			this.button_StartSeach.UseVisualStyleBackColor = true;
			this.button_StartSeach.Click += new EventHandler(this.button_StartSeach_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
			this.optionsToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
			this.optionsToolStripMenuItem.Click += new EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// _SearchProgress
			// 
			resources.ApplyResources(this._SearchProgress, "_SearchProgress");
			this._SearchProgress.Name = "_SearchProgress";
			this._SearchProgress.Style = ProgressBarStyle.Marquee;
			// 
			// linkLabel1
			// 
			this.linkLabel1.ActiveLinkColor = System.Drawing.Color.CornflowerBlue;
			this.linkLabel1.AutoEllipsis = true;
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkLabel1.LinkColor = System.Drawing.Color.DimGray;
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.VisitedLinkColor = System.Drawing.Color.DimGray;
			this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// AutoTimer
			// 
			this.AutoTimer.Interval = 6000;
			this.AutoTimer.Tick += new EventHandler(this.Auto_timer_Tick);
			// 
			// ScheduleTimer
			// 
			this.ScheduleTimer.Enabled = true;
			this.ScheduleTimer.Tick += new EventHandler(this.ScheduleTimer_Tick);
			// 
			// ShowResult_timer
			// 
			this.ShowResult_timer.Interval = 500;
			this.ShowResult_timer.Tick += new EventHandler(this.ShowResult_timer_Tick);
			// 
			// iResultEntryBindingSource
			// 
			this.iResultEntryBindingSource.DataSource = typeof(IResultEntry);
			// 
			// ParaWiki
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.Controls.Add(this.button_StartSeach);
			this.Controls.Add(this._list);
			this.Controls.Add(this._SearchProgress);
			this.Controls.Add(this._deviceName);
			this.Controls.Add(this._SearchText);
			this.Controls.Add(this._Title);
			this.Controls.Add(this.linkLabel1);
			this.Name = "ParaWiki";
			this.SizeChanged += new EventHandler(this.ParaWiki_SizeChanged);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.iResultEntryBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion designer
	}
}
