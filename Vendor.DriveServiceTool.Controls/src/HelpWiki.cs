/*
 * Provides a Windows Forms control that searches a MadCap help book by fuzzy text matching and
 * lists the hits in a grid. Assigning Help starts a background scan. That scan fills a SearchCache
 * under a lock, and a polling timer copies the cache into the text box's autocomplete list.
 * Pressing Enter, leaving the box or the timers run Search on a worker thread; ShowSearchResult
 * ranks the hits and marshals back to start a display timer, which refills the bound HelpResults
 * list. Selecting a row navigates the help navigator and then highlights the matched fragment. The
 * UI and worker threads share finalSearchText, searchAccuracyTolerance, _result and resultDic.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Vendor.DriveServiceTool.Controls.Properties;
using Vendor.DriveServiceTool.HtmlBrowser;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ExportFilter;
using Vendor.DriveServiceTool.ImportFilter;
using System.Threading;
using Vendor.DriveServiceTool.HtmlBrowser.Properties;
using Vendor.DriveServiceTool.clineRS232;
using Vendor.DriveServiceTool.BaseTools;
using Vendor.DriveServiceTool.DataSet;
using System.Linq;

namespace Vendor.DriveServiceTool.Controls
{
    /// <summary>
    /// Every search and scan builds a fresh MadCapHtmlParser over the book directory, so results
    /// always reflect the files on disk at that moment.
    /// </summary>
    public class HelpWiki : UserControl
    {
        private IHelpBook _help;
        /// <summary>
        /// Assigned only by the constructor that takes a navigator; the grid selection and
        /// highlight handlers call it.
        /// </summary>
        private MultiHelpBookNavigater helpNavigator;
        
        /// <summary>
        /// Written by AsyncSearch on a worker thread and sorted in ShowSearchResult. Read on the UI
        /// thread by ShowResult_timer_Tick. It starts empty, so a display tick before any search
        /// shows nothing.
        /// </summary>
        private ResultEntry[] resultDic = new ResultEntry[] { };
        /// <summary>
        /// Backing field of SearchPending; while it is true, VisualisationControlLoop starts no
        /// further search.
        /// </summary>
        private bool searchPending = false;
        /// <summary>
        /// Set by the Enter key so that the next timer tick searches even though the text box still
        /// has focus; that tick clears it again.
        /// </summary>
        private bool startWithoutCondition=false;
        
        
        /// <summary>
        /// Only restarts the 1-second timer; whether a search really starts is decided in
        /// Auto_timer_Tick.
        /// </summary>
        public void RepeatTextSearch()
        {
            if (_SearchText.Text != "") 
            timer1.Start();
        }

        

        /// <summary>
        /// Setting the text does not search by itself: the search starts on the next timer1 tick,
        /// and only if the text box is not focused or the Enter flag is set.
        /// </summary>
        public void TextSearch(string searchText)
        {
            _SearchText.Text = searchText;
            timer1.Start();
        }

        /// <summary>
        /// Keys hits by hash for GetResultKey; SearchHelpEntries replaces it at the start of every
        /// search, and it is the same object as that method's entries dictionary.
        /// </summary>
        private Dictionary<int, ResultEntry> _result = null;
        /// <summary>
        /// Reset to 0 by Search and advanced by AdpatTolerance for each hit, by two per call below
        /// 8000.
        /// </summary>
        protected int hitCounter = 0;
        /// <summary>
        /// Runs on a thread-pool thread through ScannerDelegate.BeginInvoke. It gathers every
        /// index, topic and page key of the book into a new SearchCache. Clearing Scan at the end
        /// freezes the cache's arrays. ScannerCallback still runs when this method returns early or
        /// catches an exception.
        /// </summary>
        private void ScanHelp(IHelpBook help)
        {
            // If the lock is not obtained within 5000 ms, the method returns with Cache unchanged;
            // the callback still sets ScannerReady, so the previous AllCache is copied again.
            if ( ! Monitor.TryEnter(Semaphore, 5000)) return; // Semaphore cachePending, now full access to the cache.
            
            Cache = new HelpWiki.SearchCache();
            Cache.Scan = true;
            try
            {
                // Other help formats add nothing, so the cache stays empty and AllCache is an
                // empty array.
                if (help.Format == HelpFormat.MadCap || help.Format == HelpFormat.MadCapXDoc)
                {
                    MadCapHtmlParser parser = new MadCapHtmlParser(help.BookDirectory);
                    Cache.Add(parser.Index.Keys.ToArray());
                    Cache.Add(parser.Topics.Keys.ToArray());
                    Cache.Add(parser.Pages.Keys.ToArray());

                }           
            }
            catch (Exception ex)
            {
                // Addinn exception details to warning
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                // Setting Scan to false is what builds the Cache, SubCache and AllCache arrays.
                // Doing it in finally publishes whatever was collected before an exception.
                Cache.Scan = false;
                Monitor.Exit(Semaphore); // Semaphore unblocked, cache was added with all new scanetd entries.
            }
        }


        /// <summary>
        /// Runs on the UI thread from ScheduleTimer, where the text box may be touched.
        /// ScannerReady is cleared only after a successful copy, so a failed copy is tried again on
        /// the next tick.
        /// </summary>
        private void OvertakeScannerResult()
        {
            if (!ScannerReady) return;
            try
            {
                _SearchText.AutoCompleteCustomSource.Clear();
                _SearchText.AutoCompleteCustomSource.AddRange(Cache.AllCache);
                ScannerReady = false;   
            }
            catch (Exception ex)
            {
                // Addinn exception details to warning
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Hand-off flag between threads: the scan callback sets it and OvertakeScannerResult
        /// clears it.
        /// </summary>
        private bool ScannerReady = false;
        /// <summary>
        /// Called on the worker thread once ScanHelp has returned; it only raises the flag, because
        /// the control must not be touched from here.
        /// </summary>
        public void ScannerCallback(IAsyncResult ar)
        {
            ScannerReady = true;
        }
        private delegate void ScannerDelegate(IHelpBook help);

        /// <summary>
        /// Hidden from the designer and from serialization. A new, different book resets the cache,
        /// starts a background scan and repeats the current search. Assigning the same reference
        /// does nothing.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IHelpBook Help
        {
            get
            {
                return _help;
            }
            set
            {
                if (_help != value)
                {
                    // With a null book no scan starts, so the autocomplete list keeps its previous
                    // entries until a later scan completes.
                    Cache = new HelpWiki.SearchCache();
                    _help = value;
                    if (_help != null )
                    {
                        
                        ScanObjects();
                        
                    }
                    // With Help null, Search returns an empty array, so a repeated search then
                    // clears the grid.
                    RepeatTextSearch();
                }
            }
        }

        /// <summary>
        /// Snapshot of the search text taken on the UI thread before a search starts. The
        /// worker-side search and the sorting read this field and never the text box. The navigator
        /// constructor sets it to "?".
        /// </summary>
        private string finalSearchText = "";

        /// <summary>
        /// Returns at once; ScanHelp runs in the background and reports through ScannerCallback.
        /// Called when Help changes and after the options dialog is confirmed.
        /// </summary>
        public void ScanObjects()
        {
            // Scan stored objects for each reference
            try
            {
                _result = new Dictionary<int, ResultEntry>();
                ScannerDelegate d;
                d = new ScannerDelegate(ScanHelp);
                d.BeginInvoke(Help, new AsyncCallback(ScannerCallback), null);
                
            }
            catch (Exception ex)
            {
                // Addinn exception details to warning
                BService.Instance.MessageCollection.AddWarning(ex);
            }
        }

        /// <summary>
        /// Lock object that serializes ScanHelp runs; a second scan waits up to 5 s for the first
        /// one.
        /// </summary>
        private Object Semaphore = new Object();

        /// <summary>
        /// Replaced by every scan and read without the lock by OvertakeScannerResult, which only
        /// runs after the scan callback has set ScannerReady.
        /// </summary>
        private SearchCache Cache = new SearchCache();

        /// <summary>
        /// Bound through bindingSource1 to the grid; it is cleared and refilled only on the UI
        /// thread by ShowResult_timer_Tick.
        /// </summary>
        private List<HelpResult> HelpResults = new List<HelpResult>();

        /// <summary>
        /// Percentage that sets the acceptance threshold (100 - tolerance) / 100; for example, 50
        /// means a match factor must exceed 0.5. It is reloaded from settings for each search and
        /// lowered by AdpatTolerance as hits accumulate.
        /// </summary>
        private int searchAccuracyTolerance = 50;
        
        /// <summary>
        /// IsSentenceRelation rejects whole texts of this length or shorter, and skips words
        /// shorter than this.
        /// </summary>
        private int MinLen = 2;
        /// <summary>
        /// Creates only the designer components. The search and display code reads settings, which
        /// only the navigator constructor creates.
        /// </summary>
        public HelpWiki()
        {
            InitializeComponent();
        }


        private Vendor.DriveServiceTool.Controls.Properties.Settings settings;
        public HelpWiki(MultiHelpBookNavigater navigator)
            : this()
        {
            settings = new Vendor.DriveServiceTool.Controls.Properties.Settings();
            toolTip1.SetToolTip(_SearchText, Resource1.WikiTip);
            finalSearchText = "?";
            // The grid then shows HelpResults; refilling the list plus CurrencyManager.Refresh
            // updates the rows.
            bindingSource1.DataSource = HelpResults;
            dataGridView1.DataSource = bindingSource1;
            helpNavigator = navigator;
        }
        /// <summary>
        /// Runs on the worker thread. It resets the hit counter and the tolerance, then lets
        /// SearchHelpEntries test index, topic and page keys as the three settings switches allow.
        /// The finally block restores the configured tolerance, so the sorting in ShowSearchResult
        /// and the next search do not inherit the value that AdpatTolerance lowered.
        /// </summary>
        private ResultEntry[] Search()
        {
            try
            {
                if (Help == null)
                    return new ResultEntry[] { };
                hitCounter = 0;
                searchAccuracyTolerance = settings.WO_SearchAccuracyTolerance;
                List<ResultEntry> dic = new List<ResultEntry>();

                if (Help.Format == HelpFormat.MadCap || Help.Format == HelpFormat.MadCapXDoc)
                {
                    MadCapHtmlParser parser = new MadCapHtmlParser(Help.BookDirectory);
                    dic.AddRange(SearchHelpEntries(Help, parser, settings.WO_HelpTopic, settings.WO_HelpIndex, settings.WO_HelpText));
                }
                return dic.ToArray();
            }
            finally
            {
                searchAccuracyTolerance = settings.WO_SearchAccuracyTolerance;
            }
        }
        /// <summary>
        /// Copies only the keys that main lacks; for a duplicate key the entry already in main is
        /// kept.
        /// </summary>
        private void MergeDic(Dictionary<string, ResultEntry>main, Dictionary<string,ResultEntry>add)
        {
            foreach (string test in add.Keys)
            {
                if ( ! main.ContainsKey(test))
                    main.Add(test, add[test]);
            }
        }

        
        /// <summary>
        /// Runs on the worker thread started by VisualisationControlLoop; the result is handed over
        /// through the resultDic field.
        /// </summary>
        private void AsyncSearch()
        {
            resultDic = Search();
        }

        /// <summary>
        /// Callback on the worker thread. AsyncState is the delegate passed in
        /// VisualisationControlLoop, and EndInvoke re-raises any exception from Search into the
        /// catch block. SearchPending is cleared on both paths, so a failed search does not block
        /// the next one.
        /// </summary>
        private void ShowSearchResult(IAsyncResult res)
        {
            try
            {
                ((SearchDelegate)res.AsyncState).EndInvoke(res);
                resultDic = SortEntryDic(resultDic);
                ShowResults();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
            SearchPending = false;
        }

        private delegate void delelageSearchPending(Boolean isPending);
        /// <summary>
        /// The setter disables the text box and shows the marquee bar while a search runs. When
        /// called from a worker thread it marshals through Invoke, which waits until the UI thread
        /// has applied the change.
        /// </summary>
        private bool SearchPending
        {
            set
            {
                searchPending = value;
                if (!InvokeRequired)
                {
                    _SearchText.Enabled = !value;
                    _SearchProgress.Visible = value;
                    return;
                }
                Invoke(new delelageSearchPending(ShowSearchPending), new object[] { value });
            }
            get
            {
                return searchPending;
            }
        }

        /// <summary>
        /// UI-thread target of the Invoke in the SearchPending setter.
        /// </summary>
        private void ShowSearchPending(Boolean value)
        {
            _SearchText.Enabled = !value;
            _SearchProgress.Visible = value;
        }
        private delegate void delelageStartShowResultTimer();
        /// <summary>
        /// Starts the display timer on the UI thread, so its Tick and the grid update run there as
        /// well.
        /// </summary>
        private void ShowResults()
        {
            if (!InvokeRequired)
            {
                ShowResult_timer.Start();
                return;
            }
            Invoke(new delelageStartShowResultTimer(startShowResultTimer));
        }

        private void startShowResultTimer()
        {
            ShowResult_timer.Start();
        }

        /// <summary>
        /// One-shot handler, 500 ms after results arrive. It copies at most WO_StopAt entries into
        /// HelpResults in ranked order; with WO_StopAt 3, entries 1 to 3 are added and the fourth
        /// breaks the loop. Every entry built by SearchHelpEntries is a ResultEntryHelpUri, which
        /// the casts rely on.
        /// </summary>
        private void ShowResult_timer_Tick(object sender, EventArgs e)
        {
            ShowResult_timer.Stop();
            Cursor = Cursors.WaitCursor;
            Dictionary <string,WikiEntry> searchResult = new Dictionary<string,WikiEntry>();
            try
            {
                int HitCount = 0;
                HelpResults.Clear();
                // Refreshing after Clear empties the grid before the new rows are added.
                bindingSource1.CurrencyManager.Refresh();
                foreach (ResultEntry result in resultDic)
                {                    
                    if (++HitCount >settings.WO_StopAt)
                        break;
                    HelpResults.Add( new HelpResult((result as ResultEntryHelpUri).Text,(result as ResultEntryHelpUri).Topic,(result as ResultEntryHelpUri).Page ));
                }
                bindingSource1.CurrencyManager.Refresh();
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

        /// <summary>
        /// Shared by timer1 (1 s) and AutoTimer (6 s). While the text box keeps focus and Enter was
        /// not pressed, both timers keep running and the check repeats on every tick. Once it
        /// passes, both timers stop, so one request leads to at most one search.
        /// </summary>
        private void Auto_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!_SearchText.Focused || startWithoutCondition)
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
        /// Runs on the UI thread. It skips when a search is already running, when the box is empty,
        /// or when the text is one binding word. Otherwise it snapshots the text and starts
        /// AsyncSearch on a worker, passing the delegate itself as state so the callback can call
        /// EndInvoke.
        /// </summary>
        private void VisualisationControlLoop()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!SearchPending)
                {
                    if (_SearchText.Text.Length == 0)
                        return;
                    // Bindwords holds lowercase words and the raw text is compared, so only an
                    // exact lowercase binding word is skipped here.
                    if (SearchCache.Bindwords.Contains(_SearchText.Text))
                        return;
                    finalSearchText = _SearchText.Text;
                    // Set before BeginInvoke so that a tick arriving meanwhile cannot start a
                    // second search.
                    SearchPending = true;
                    SearchDelegate d;
                    d = new SearchDelegate(AsyncSearch);
                    d.BeginInvoke(new AsyncCallback(ShowSearchResult), d);
                }

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            { Cursor = Cursors.Default; }
        }
        private delegate void SearchDelegate();
                
        private ResultEntry[] SortEntryDic(ResultEntry[] resultDic)
        {
            return SortListByWeightingFactor(resultDic);
        }

        /// <summary>
        /// Finds the longest run of equal characters between template and testWord, starting from
        /// every template position and every occurrence of that character in testWord. A run that
        /// starts at index 0 of both earns a bonus of one. For example, "motor" against "rotor"
        /// gives a best run "otor" of 4, and 4 / 5 = 0.8 if WO_WordMatchThreshold is 4 or less.
        /// Below the threshold the result is 0.
        /// </summary>
        private double GetCharacterMatchOfWords( string template, string testWord)
        {
            int maxMatch = 0;
            bool sentenceStart = false;
            for (int position = 0; position < template.Length; position++)
            {
                char templateChar = template[position];
                string testword = testWord;
                // testword is the shrinking suffix of testWord after each occurrence already
                // tried; the loop ends when that suffix has no more occurrences.
                while (testword.Contains(templateChar))
                {
                    int index = position;
                    // Converts the index within the suffix back to a position in the full word. In
                    // "rotor", the second 'o' lies at 1 in the suffix "tor", and 5 - 3 + 1 = 3.
                    int index2 = testWord.Length - testword.Length + testword.IndexOf(templateChar);
                    bool start = (index2 == 0 && index == 0);
                    int count = 0;
                    while (index < template.Length && index2 < testWord.Length)
                    {
                        if (template.ElementAt(index) == testWord.ElementAt(index2))
                        {
                            index++;
                            index2++;
                            count++;
                            continue;
                        }
                        break;
                    }
                    if (count > maxMatch)
                    {
                        maxMatch = count;
                        sentenceStart = start;
                    }
                    testword = testword.Substring(testword.IndexOf(templateChar) + 1);
                }

            }
            if (maxMatch < settings.WO_WordMatchThreshold)
                return 0;
            
            if (sentenceStart)
                maxMatch++;
            // A run covering the whole template scores 1 even if testWord is longer; "speed"
            // inside "setspeed" gives 5 of 5, so the result is 1.
            if (maxMatch == template.Length)
                return Convert.ToDouble(maxMatch) / (double)(template.Length);
            int denum = template.Length;
            if (testWord.Length > denum)
                denum = testWord.Length;
            return Convert.ToDouble(maxMatch) / denum;
        }

        /// <summary>
        /// Returns false with a factor of 0 for empty input and true with 1 for equal strings.
        /// Otherwise the character match is divided by 1 + 0.01 per character of length difference.
        /// "motor" against "rotor" keeps 0.8, which passes at a tolerance of 50 (threshold 0.5) but
        /// fails at 10 (threshold 0.9).
        /// </summary>
        private bool IsCaseSensitiveTextRelation(string template, string testWord, out double relationQualityFactor)
        {
            relationQualityFactor = 0;
            if (template.Length == 0 || testWord.Length==0)
                return false;

            if (template.Equals(testWord))
            {
                relationQualityFactor = 1;
                return true;
            }
            int idiff = Math.Abs(testWord.Length - template.Length);
            relationQualityFactor = GetCharacterMatchOfWords(template, testWord) / (1+idiff*0.01);

            if (relationQualityFactor <= (100d - searchAccuracyTolerance) / 100d) return false;
            return true;
        }

        /// <summary>
        /// Lowercases with the current culture and then applies the case-sensitive rule.
        /// </summary>
        private bool IsTextRelation(string template, string testWord, out double relationQualityFactor)
        {
           return IsCaseSensitiveTextRelation(template.ToLower(),testWord.ToLower(), out relationQualityFactor);
        }

        /// <summary>
        /// Scores from GetWordWeight, where higher is better. The sorting adds 1 / score, so a
        /// higher score yields a smaller key and an earlier place.
        /// </summary>
        private enum Weight
        {
            NoMatch = 1,
            ContainsCaseInsensitive = 20,
            Contains = 22,
            CaseInsensitiveMatch = 45,
            ExactMatch = 50
        }

        /// <summary>
        /// SortedList keys must be unique, so a taken key is raised by 0.1 % until a free one is
        /// found. For example, 1.00001 becomes 1.00101001. A later tie therefore sorts just after
        /// the earlier one. All keys passed here are at least 1, so each step increases the key.
        /// </summary>
        private double nextFreeWeight(SortedList<double, ResultEntry> list, double org)
        {
            while (list.ContainsKey(org))
            {
                org = org + org / 1000;
            }
            return org;
        }
        /// <summary>
        /// Ranks hits by an ascending key, so smaller is better, and drops hits that fail the
        /// tolerance. Direct matches get keys just above 1: whole-word matches for a one-word
        /// search, substring matches of the full text for several words. All others get a fuzzy
        /// weight of 1 plus, per search word, the inverse of its best GetWordWeight, or a lower
        /// whole-phrase variant.
        /// </summary>
        private ResultEntry[] SortListByWeightingFactor(ResultEntry[] list)
        {
            // Words of the search snapshot; their count decides between the one-word and the
            // phrase rules below.
            string[] Spearator = finalSearchText.Split(SearchCache.SplitChar, StringSplitOptions.RemoveEmptyEntries);

            SortedList<double, ResultEntry> result = new SortedList<double, ResultEntry>(list.Length);
            double weight;
            double maxWeight;
            double w2;
            double maxW2;
            foreach (ResultEntry test in list)
            {
                double aw;

                string[] textArray = test.Text.Split(SearchCache.SplitChar, StringSplitOptions.RemoveEmptyEntries);
                List<string> array = new List<string>(textArray);
                List<string> lcaseArray = new List<string>(array.Count);
                foreach (string s in array)
                    lcaseArray.Add(s.ToLower());

                if (Spearator.Length == 1)
                {
                    if (array.Contains(finalSearchText))
                    {
                        // Adding the entry's word count keeps shorter texts first among equally
                        // good hits: a 3-word entry gets 1.00003, a 10-word entry 1.0001.
                        aw = nextFreeWeight(result, 1 + array.Count * 0.00001);
                        test.MatchFactor = aw;
                        result.Add(aw, test);
                        continue;
                    }
                    else if (lcaseArray.Contains(finalSearchText.ToLower()))
                    {
                        aw = nextFreeWeight(result, 1 + array.Count * 0.00002);
                        test.MatchFactor = aw;
                        result.Add(aw, test);
                        continue;
                    }
                }
                else
                {
                    if (test.Text.Contains(finalSearchText))
                    {
                        aw = nextFreeWeight(result, 1 + array.Count * 0.0001);
                        test.MatchFactor = aw;
                        result.Add(aw, test);
                        continue;
                    }
                    else if (test.Text.ToLower().Contains(finalSearchText.ToLower()))
                    {
                        aw = nextFreeWeight(result, 1 + array.Count * 0.0002);
                        test.MatchFactor = aw;
                        result.Add(aw, test);
                        continue;
                    }
                }
                // Example at a tolerance of 50 with a word-match threshold of 4 or less: for the
                // search "motor speed" and the entry "rotor speed", "motor" scores 22 * 0.8 = 17.6
                // and "speed" scores 50. The weight is then 1 + 1/17.6 + 1/50 ≈ 1.077.
                weight = 1;
                foreach (string serachText in Spearator)
                {
                    maxWeight = 1;
                    foreach (string entryText in array)
                    {
                        double w = GetWordWeight(serachText, entryText);
                        
                        if (w > maxWeight) maxWeight = w;
                    }
                    weight += 1 / maxWeight;
                }
                // Compares the search with all separators removed against each single word, which
                // catches entries that write a compound as one word; the smaller of the two
                // weights is kept.
                w2 = 1.1;
                string searchText = finalSearchText;
                foreach (char seperator in SearchCache.SplitChar)
                    searchText = searchText.Replace(seperator.ToString(), "");
                maxW2 = 1;
                foreach (string entryText in array)
                {
                    double w = GetWordWeight(searchText, entryText);
                    if (w > maxW2) maxW2 = w;
                }
                w2 = w2 + 1 / maxW2;

                if (w2 < weight) weight = w2;              

                // Each search word adds at most 1, so a weight of exactly 1 + word count means no
                // word scored above NoMatch. Such an entry is considered only while nothing has
                // been ranked yet, and it still has to pass the tolerance test.
                if (result.Count <= 0 || weight < 1 + Spearator.Length)
                {
                    // At a tolerance of 50 the limit is 1.6. Each character of length difference
                    // adds 0.001, so the earlier 1.077 example with equal lengths stays at 1.077
                    // and is kept.
                    double tolWeight = 1.1 + searchAccuracyTolerance / 100d;
                    weight = weight + (Convert.ToDouble(Math.Abs(test.Text.Length - finalSearchText.Length)) / 1000);
                    if (weight <= tolWeight)
                    {
                        weight = nextFreeWeight(result, weight);
                        test.MatchFactor = weight;
                        result.Add(weight, test);
                    }
                }
            }
            // SortedList enumerates keys in ascending order, so the best hits come first.
            return result.Values.ToArray();

        }

        /// <summary>
        /// Checks from strict to loose: exact (50), case-insensitive equal (45), a case-sensitive
        /// fuzzy relation (22 times the factor), a case-insensitive one (20 times the factor),
        /// otherwise 1. For example, "motor" against "rotor" at a tolerance of 50 gives 22 * 0.8 =
        /// 17.6.
        /// </summary>
        private double GetWordWeight( string serachText, string entryText)
        {
            double result = 1;
            if (serachText.Equals(entryText))
            {
                return (double)Weight.ExactMatch;
            }
            else if (serachText.ToLower().Equals(entryText.ToLower()))
            {
                return (double)Weight.CaseInsensitiveMatch;
            }
            else if (IsCaseSensitiveTextRelation(serachText, entryText, out result))
            {
                return ( double) Weight.Contains * result;
            }
            else if (IsTextRelation(serachText, entryText, out result))
            {
                // A factor of 1 or more is raised by one before scaling, giving such matches at
                // least 40.
                if (result >= 1)
                    result = result + 1;
                return ( double) Weight.ContainsCaseInsensitive * result;            
            }
            else
            {
                return (double)Weight.NoMatch;
            }
        }

        /// <summary>
        /// Returns the array unchanged, so each group in SortListByExactMatch keeps its input
        /// order.
        /// </summary>
        private ResultEntry[] SortListByType(ResultEntry[] list)
        {
            return list;
        }

        /// <summary>
        /// Splits entries into three groups by the live text box content: containing it exactly,
        /// containing it ignoring case, and the rest. The groups are joined in that order, with the
        /// input order kept inside each group.
        /// </summary>
        private ResultEntry[] SortListByExactMatch(ResultEntry[] list)
        {
            List<ResultEntry> exactRel = new List<ResultEntry>();
            List<ResultEntry> caseInsensitiveRel = new List<ResultEntry>();
            List<ResultEntry> noRel = new List<ResultEntry>();
            foreach (ResultEntry entry in list)
            {
                if (entry.Text.Contains(_SearchText.Text))
                {
                    exactRel.Add(entry);
                }
                else if (entry.Text.ToLower().Contains(_SearchText.Text.ToLower()))
                {
                    caseInsensitiveRel.Add(entry);
                }
                else
                    noRel.Add(entry);
            }
            exactRel = new List<ResultEntry>(SortListByType(exactRel.ToArray()));
            caseInsensitiveRel = new List<ResultEntry>(SortListByType(caseInsensitiveRel.ToArray()));
            noRel = new List<ResultEntry>(SortListByType(noRel.ToArray()));
            exactRel.AddRange(caseInsensitiveRel);
            exactRel.AddRange(noRel);
            return exactRel.ToArray();
        }




        /// <summary>
        /// Uses the entry's hash as the dictionary key. An equal entry already stored yields its
        /// own key again. A different entry with the same hash moves to the next free integer,
        /// wrapping from int.MaxValue to int.MinValue; hash 41 taken and 42 free gives 42. The
        /// method reads _result, which SearchHelpEntries sets before calling it.
        /// </summary>
        private int GetResultKey(ResultEntry entry, bool takeOrg)
        {
            int hash = entry.GetHashCode();
            if (takeOrg)
                return hash;

            if (_result.ContainsKey(hash))
            {
                if (_result[hash].Equals(entry))
                    return hash;

                while (_result.ContainsKey(hash))
                {
                    if (hash == int.MaxValue)
                        hash = int.MinValue;
                    else
                        hash ++;
                }
            }
            return hash;

        }

        /// <summary>
        /// Tightens the search as hits pile up. Below 8000 each call advances the counter by two,
        /// so tolerance is capped at 30 from hit 1001, 20 from hit 1501, 10 from hit 2501 and 0
        /// from hit 4001. A cap applies only when the current tolerance is above it.
        /// </summary>
        private void AdpatTolerance()
        {
            if (++hitCounter > 8000 && searchAccuracyTolerance > 0)
                searchAccuracyTolerance = 0;
            else if (++hitCounter > 5000 && searchAccuracyTolerance > 10)
                searchAccuracyTolerance = 10;
            else if (hitCounter > 3000 && searchAccuracyTolerance > 20)
                searchAccuracyTolerance = 20;
            else if (hitCounter > 2000 && searchAccuracyTolerance > 30)
                searchAccuracyTolerance = 30;
        }

        /// <summary>
        /// Tests every index key, then every topic key, then every page key against the search
        /// snapshot, and turns each match into a ResultEntryHelpUri. Because each hit may lower the
        /// tolerance, later keys face a stricter test than earlier ones. Index and topic hits try
        /// to resolve their topic title.
        /// </summary>
        private ResultEntry[] SearchHelpEntries(IHelpBook book, IHtmlHelpContent parser, bool checkTopic, bool checkIndex, bool checkText)
        {
            // Sharing the dictionary with _result lets GetResultKey see the entries already added
            // in this search.
            Dictionary<int, ResultEntry> entries = _result = new Dictionary<int, ResultEntry>();
            if (checkIndex)
            {
                foreach (string indexKey in parser.Index.Keys)
                {
                    if (!IsSentenceRelation(finalSearchText, indexKey))
                        continue;
                    string topic = "?";
                    try
                    {
                        topic = parser.GetTopic(parser.Nodes[parser.Index[indexKey]]);
                    }
                    catch
                    {
                        // the topic stays "?" when it can't be resolved
                    }
                    ResultEntryHelpUri entry = new ResultEntryHelpUri(book, parser.Index[indexKey], topic, Resource1.Content_HelpIndex, indexKey);
                    entries.Add(GetResultKey(entry, false), entry);
                    AdpatTolerance();
                }
            }
            if (checkTopic)
            {
                foreach (string topicKey in parser.Topics.Keys)
                {
                    if (!IsSentenceRelation(finalSearchText, topicKey))
                        continue;
                    string topic = "?";
                    try
                    {
                        topic = parser.GetTopic(parser.Nodes[parser.Topics[topicKey]]);
                    }
                    catch
                    {
                        // the topic stays "?" when it can't be resolved
                    }
                    ResultEntryHelpUri entry = new ResultEntryHelpUri(book, parser.Topics[topicKey], topic, Resource1.Content_HelpTopic, topicKey);
                    entries.Add(GetResultKey(entry, false), entry);
                    AdpatTolerance();
                }
            }
            if (checkText)
            {
                foreach (string pageKey in parser.Pages.Keys)
                {
                    if (!IsSentenceRelation(finalSearchText, pageKey))
                        continue;
                    // Page hits carry an empty topic, unlike the "?" fallback used for index and
                    // topic hits.
                    string topic = "";
                    ResultEntryHelpUri entry = new ResultEntryHelpUri(book, parser.Pages[pageKey], topic, Resource1.Content_HelpText, pageKey);
                    entries.Add(GetResultKey(entry, false), entry);
                    AdpatTolerance();
                }
            }
            return entries.Values.ToArray();
        }

        /// <summary>
        /// Accepts in tiers. Texts too short are rejected. Containment either way accepts; at
        /// tolerance 0 nothing else is tried. Case-insensitive containment accepts; at tolerance 10
        /// or less nothing more is tried. Otherwise word-by-word fuzzy factors are summed and
        /// divided by the number of usable search words. If no search word qualifies, wordCount
        /// stays 0, 0/0 is NaN and the final comparison returns false.
        /// </summary>
        private bool IsSentenceRelation(string searchText, string text)
        {
            if (searchText.Length <= MinLen || text.Length <= MinLen)
                return false;

            bool contains = searchText.Contains(text) || text.Contains(searchText);
            if (contains || searchAccuracyTolerance == 0)
                return contains;

            bool containsCaseInsensitive = searchText.ToLower().Contains(text.ToLower()) || text.ToLower().Contains(searchText.ToLower());
            if (containsCaseInsensitive || searchAccuracyTolerance <= 10)
                return containsCaseInsensitive;

            double matchSum = 0;
            int wordCount = 0;
            bool firstWord = true;
            foreach (string textWord in text.Split(SearchCache.SplitChar))
            {
                string textPart = textWord.TrimEnd(SearchCache.SplitChar);
                if (textPart.Length < MinLen || SearchCache.Bindwords.Contains(textPart.ToLower()))
                    continue;

                foreach (string searchWord in searchText.Split(SearchCache.SplitChar))
                {
                    string searchPart = searchWord.TrimEnd(SearchCache.SplitChar);
                    if (searchPart.Length < MinLen || SearchCache.Bindwords.Contains(searchPart.ToLower()))
                        continue;

                    // Search words are counted only while pairing them with the first usable text
                    // word, because firstWord is reset only after a text word that was not
                    // skipped.
                    if (firstWord)
                        wordCount++;
                    double factor = 0;
                    if (IsTextRelation(searchPart, textPart, out factor))
                    {
                        if (factor >= 1)
                            factor = factor + 1;
                        matchSum += factor;
                    }
                }
                firstWord = false;
                // Stops scanning text words once the sum reaches the word count, which already
                // gives a ratio of at least 1.
                if (matchSum >= wordCount)
                    break;
            }
            // For the search "rotor speed" against "motor current" at a tolerance of 50, only
            // "rotor" to "motor" matches with 0.8; 0.8 / 2 = 0.4 is not above 0.5, so the text is
            // rejected.
            return matchSum / wordCount > (100d - searchAccuracyTolerance) / 100d;
        }
        
        /// <summary>
        /// Collects autocomplete strings while Scan is true: the full texts in one set, and their
        /// tail phrases and single words in another. Clearing Scan publishes both as arrays plus
        /// their union.
        /// </summary>
        public class SearchCache
        {
            /// <summary>
            /// Static and built on first access, so all instances share one list of binding words.
            /// </summary>
            private static HashSet<string> bindwords = null;
            private HashSet<string> cache = new HashSet<string>();
            private HashSet<string> subCache = new HashSet<string>();
            /// <summary>
            /// Writing this field directly skips the snapshot that the Scan setter takes.
            /// </summary>
            public bool scan = true;
            
            private string[] cacheArray = new string[] { }; 
            private string[] subCacheArray = new string[] { };
            private string[] allCacheArray = new string[] { };

            private int MinLen = 2;
            public SearchCache()
            {

            }

            /// <summary>
            /// Arrays are rebuilt only on a change from true to false. Setting true again lets Add
            /// resume, but the getters keep the old snapshot until Scan is cleared again.
            /// </summary>
            public bool Scan
            {
                get { return scan; }
                set
                {
                    if ( ! value && scan)
                    {
                        cacheArray = cache.ToArray();
                        subCacheArray = subCache.ToArray();
                        // The union starts from the sub-cache; full texts are added only if not
                        // already present.
                        HashSet<string> colCache = new HashSet<string>(SubCache);
                        foreach (string entry in Cache)
                        {
                            if (!colCache.Contains(entry))
                                colCache.Add(entry);
                        }
                        allCacheArray = colCache.ToArray();
                    }
                    scan = value;
                }
            }

            public string[] Cache
            {
                get
                {
                    return cacheArray;
                }
            }

            public string[] SubCache
            {
                get 
                {
                    return subCacheArray;
                }
            }

            public string[] AllCache
            {
                get
                {
                    return allCacheArray;
                }
            }
            

            public void Add(string[] textarray)
            {
                foreach (string str in textarray)
                {
                    Add(str);
                }
            }

            /// <summary>
            /// Trailing 'b' and 'h' characters are removed, then the text is tried as an invariant
            /// float, as a current-culture float and as hexadecimal. "12", "1Ah" and "1.5" count as
            /// numbers. So do words made only of hex letters, such as "face", or "each" once its
            /// 'h' is stripped.
            /// </summary>
            public static bool IsNumber(string text)
            {
                string clean = text.ToLower(CultureInfo.InvariantCulture).TrimEnd(new char[] { 'b', 'h' });
                double value = 0;
                if (Double.TryParse(clean, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    return true;
                if (Double.TryParse(clean, out value))
                    return true;


                long value2 = 0;
                if (long.TryParse(clean, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value2))
                    return true;
               return false;
            }

            /// <summary>
            /// Ignored while not scanning, for null text or text shorter than 2, for text already
            /// cached, for binding words and for numbers. An accepted text also feeds the
            /// sub-cache: "Motor speed limit" adds "Motor speed limit", "Motor", "speed limit",
            /// "speed" and "limit".
            /// </summary>
            public void Add(string text)
            {
                if ( ! Scan)
                    return;
                if (text == null || text.Length < MinLen)
                    return;
                try
                {
                    if (cache.Contains(text) || Bindwords.Contains(text.ToLower(CultureInfo.InvariantCulture)))
                        return;

                    if (IsNumber(text))
                        return;
                    
                    cache.Add(text);
                }
                catch (Exception ex)
                {
                    // Addinn exception details to warning
                    BService.Instance.MessageCollection.AddWarning(ex);
                }

                try
                {
                    foreach (string word in text.Split(SplitChar))
                    {
                        string part = word.TrimEnd(SplitChar);
                        // Skips words under 3 characters, words without cased letters (lower
                        // equals upper, such as "12%") and numbers.
                        if (
                            part.Length < 3
                            || part.ToLower(CultureInfo.InvariantCulture).Equals(part.ToUpper(CultureInfo.InvariantCulture))
                            || IsNumber(part))
                            continue;
                        
                        // IndexOf finds the first occurrence, so a word that repeats yields the
                        // tail from where it first appears.
                        string subPart = text.Substring(text.IndexOf(part));
                        if (
                            !subCache.Contains(subPart)
                            && !Bindwords.Contains(subPart)
                            )
                            subCache.Add(subPart);

                        if (
                            !subCache.Contains(part)
                            && !Bindwords.Contains(part.ToLower(CultureInfo.InvariantCulture))
                            )
                            subCache.Add(part);
                    }
                }
                catch (Exception ex)
                {
                    // Addinn exception details to warning
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
            }

            /// <summary>
            /// Returns a new array on every call; it is used both for splitting texts and for
            /// TrimEnd.
            /// </summary>
            public static char[] SplitChar
            {
                get
                {
                    return new char[] { ' ', '\t', '\n', '-',';',',',
				'(',')','{','}','=','/','\\','.','<','>','&','[',']','+',':','|',
				'_' };
                }
            }

            /// <summary>
            /// Lowercases both resource word lists with the invariant culture and splits them on
            /// spaces and commas. Callers must compare lowercase text against it.
            /// </summary>
            public static HashSet<string> Bindwords
            {
                get
                {
                    if (bindwords == null)
                    {
                        HashSet<string> words = new HashSet<string>();
                        foreach (string word in Resource1.BindingWords
                                                        .ToLower(CultureInfo.InvariantCulture)
                                                        .Split(new char[]{' ',','}, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if ( ! words.Contains(word))
                                words.Add(word);
                        }

                        foreach (string word in Resource1.Invariant_BindingWords
                                                .ToLower(CultureInfo.InvariantCulture)
                                                .Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (!words.Contains(word))
                                words.Add(word);
                        }
                        bindwords = words;
                    }
                    return bindwords;
                }
            }
        }

        /// <summary> 
        /// Ressourcen für verwendete Objekte bereinigen.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
               components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpWiki));
            this._SearchText = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button_StartSeach = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._SearchProgress = new System.Windows.Forms.ProgressBar();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.AutoTimer = new System.Windows.Forms.Timer(this.components);
            this.ScheduleTimer = new System.Windows.Forms.Timer(this.components);
            this.ShowResult_timer = new System.Windows.Forms.Timer(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.textFragmentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.topicDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.timer_HighLightText = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // _SearchText
            // 
            resources.ApplyResources(this._SearchText, "_SearchText");
            this._SearchText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this._SearchText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this._SearchText.Name = "_SearchText";
            this._SearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this._SearchText_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Auto_timer_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Eingabe beliebiger (auch mehrerer) Suchtexte wie z.B. Sachgebietsnamen, Parameter" +
    " Namen oder Nummer (auch Bereich wie z.B. \"12-145\"), Signalnamen usw.";
            // 
            // button_StartSeach
            // 
            resources.ApplyResources(this.button_StartSeach, "button_StartSeach");
            this.button_StartSeach.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.button_StartSeach.Name = "button_StartSeach";
            this.toolTip1.SetToolTip(this.button_StartSeach, resources.GetString("button_StartSeach.ToolTip"));
            this.button_StartSeach.UseVisualStyleBackColor = true;
            this.button_StartSeach.Click += new System.EventHandler(this.button_StartSeach_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // _SearchProgress
            // 
            resources.ApplyResources(this._SearchProgress, "_SearchProgress");
            this._SearchProgress.Name = "_SearchProgress";
            this._SearchProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkLabel1.AutoEllipsis = true;
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.DimGray;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // AutoTimer
            // 
            this.AutoTimer.Interval = 6000;
            this.AutoTimer.Tick += new System.EventHandler(this.Auto_timer_Tick);
            // 
            // ScheduleTimer
            // 
            this.ScheduleTimer.Enabled = true;
            this.ScheduleTimer.Tick += new System.EventHandler(this.ScheduleTimer_Tick);
            // 
            // ShowResult_timer
            // 
            this.ShowResult_timer.Interval = 500;
            this.ShowResult_timer.Tick += new System.EventHandler(this.ShowResult_timer_Tick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.textFragmentDataGridViewTextBoxColumn,
            this.topicDataGridViewTextBoxColumn,
            this.locationDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            // 
            // textFragmentDataGridViewTextBoxColumn
            // 
            this.textFragmentDataGridViewTextBoxColumn.DataPropertyName = "TextFragment";
            resources.ApplyResources(this.textFragmentDataGridViewTextBoxColumn, "textFragmentDataGridViewTextBoxColumn");
            this.textFragmentDataGridViewTextBoxColumn.Name = "textFragmentDataGridViewTextBoxColumn";
            this.textFragmentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // topicDataGridViewTextBoxColumn
            // 
            this.topicDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.topicDataGridViewTextBoxColumn.DataPropertyName = "Topic";
            resources.ApplyResources(this.topicDataGridViewTextBoxColumn, "topicDataGridViewTextBoxColumn");
            this.topicDataGridViewTextBoxColumn.Name = "topicDataGridViewTextBoxColumn";
            this.topicDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // locationDataGridViewTextBoxColumn
            // 
            this.locationDataGridViewTextBoxColumn.DataPropertyName = "Location";
            resources.ApplyResources(this.locationDataGridViewTextBoxColumn, "locationDataGridViewTextBoxColumn");
            this.locationDataGridViewTextBoxColumn.Name = "locationDataGridViewTextBoxColumn";
            this.locationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(IHelpResult);
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // timer_HighLightText
            // 
            this.timer_HighLightText.Interval = 200;
            this.timer_HighLightText.Tick += new System.EventHandler(this.timer_HighLightText_Tick);
            // 
            // HelpWiki
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button_StartSeach);
            this.Controls.Add(this._SearchProgress);
            this.Controls.Add(this._SearchText);
            this.Controls.Add(this.linkLabel1);
            this.MinimumSize = new System.Drawing.Size(318, 205);
            this.Name = "HelpWiki";
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the timers, the tooltip, the context menu and the binding source so that Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox _SearchText;
        /// <summary>
        /// 1-second timer that Enter, the search button and TextSearch start; shares its Tick
        /// handler with AutoTimer.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// 6-second timer restarted on each key press while the box has text; it searches only
        /// after focus leaves the box.
        /// </summary>
        private System.Windows.Forms.Timer AutoTimer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        /// <summary>
        /// Enabled from construction with the default interval; it polls for finished scans.
        /// </summary>
        private System.Windows.Forms.Timer ScheduleTimer;
        private System.Windows.Forms.ProgressBar _SearchProgress;
        /// <summary>
        /// One-shot, 500 ms: the handler stops it before refilling the grid.
        /// </summary>
        private System.Windows.Forms.Timer ShowResult_timer;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button button_StartSeach;
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// The designer types it to IHelpResult; the navigator constructor replaces this with the
        /// HelpResults list.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridViewTextBoxColumn textFragmentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn topicDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn locationDataGridViewTextBoxColumn;
        /// <summary>
        /// One-shot, 200 ms: delays highlighting until after navigation has been requested.
        /// </summary>
        private System.Windows.Forms.Timer timer_HighLightText;

        #endregion

        /// <summary>
        /// Restarts the 1-second timer only when there is text; the tick then decides whether to
        /// search.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            timer1.Stop();
            AutoTimer.Stop();
            if (_SearchText.Text.Length == 0)
                return;
            timer1.Start();
        }

        
        /// <summary>
        /// Enter marks the next tick as unconditional and starts the 1-second timer. Every key
        /// restarts the 6-second timer if the box has text. KeyDown fires before the key changes
        /// the text, so the length check sees the text as it was before this keystroke.
        /// </summary>
        private void _SearchText_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    startWithoutCondition = true;
                    timer1.Start();
                }
                else
                    e.Handled = false;

                AutoTimer.Stop();
                if (_SearchText.Text.Length > 0)
                    AutoTimer.Start();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// After OK, the settings are reloaded, the book is rescanned and the search is repeated
        /// with the new options.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (HelpWikiOptionsDialog d = new HelpWikiOptionsDialog())
                if (d.ShowDialog() == DialogResult.OK)
                {
                    settings.Reload();
                    ScanObjects();
                    timer1.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
                 
        }



        /// <summary>
        /// Runs on the UI thread, which is where OvertakeScannerResult must touch the text box.
        /// </summary>
        private void ScheduleTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                OvertakeScannerResult();
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            optionsToolStripMenuItem_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Reuses the Enter path through a synthetic KeyEventArgs, so a click searches on the next
        /// tick even while the box has focus.
        /// </summary>
        private void button_StartSeach_Click(object sender, EventArgs e)
        {
            try
            {
                if (_SearchText.Text.Length == 0)
                    return;
                _SearchText_KeyDown(sender, new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Navigates to the selected hit's location, passing its fragment. It then starts the 200
        /// ms timer that selects the fragment text in the navigator.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                if (bindingSource1.Current != null)
                {
                    helpNavigator.Navigate((bindingSource1.Current as IHelpResult).Location,false,(bindingSource1.Current as IHelpResult).TextFragment);
                    timer_HighLightText.Start();
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }

        /// <summary>
        /// One-shot: stopped first, then reads the current row again, so the text highlighted is
        /// the row selected 200 ms later.
        /// </summary>
        private void timer_HighLightText_Tick(object sender, EventArgs e)
        {
            try
            {
                timer_HighLightText.Stop();
                
                helpNavigator.SelectText((bindingSource1.Current as IHelpResult).TextFragment);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }

        }
        
    }

}
