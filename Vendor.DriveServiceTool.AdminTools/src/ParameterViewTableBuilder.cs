/*
 * Builds a tree of parameter views from every .dmpview file under the given directories, then
 * registers a view-table window for it. The string[] constructor shows a wait message, starts a
 * three-second UI timer and runs PrepareViews_AsyncProc as a background delegate call. That worker
 * reads each file's header, links views to their base views and sums group sizes.
 * ViewTableList_CallbackProc then numbers tree levels and sets viewTableReady. The timer polls
 * that flag to create and register a ParameterViewTableAppli.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.AdminTools
{
	/// <summary>
	/// Summary description for ParameterViewTable.Builder.
	/// </summary>
	public class ParameterViewTableBuilder : IDisposable
	{
    #region private variables ---------------------------------------------------------------------------

    private IParaDevice device;
    private ParameterViewTableElement[] viewTableList;

    private ArrayList counterList = new ArrayList();

    private IWaitMessage wait;
    private Timer timer;
    private bool viewTableReady = false;
    /// <summary>
    /// Static, so every instance shares it; the callback takes the delegate to end from the
    /// IAsyncResult, not from this field.
    /// </summary>
    private static MyDelegate del;
    private AsyncCallback callback;

    #endregion ------------------------------------------------------------------------------------------

    public ArrayList CounterList { get { return counterList; } }
    public ParameterViewTableElement[] ViewTableList { get { return viewTableList; } }

    #region view paths ----------------------------------------------------------------------------------

    string[] globalViewPath;
    public string[] GlobalViewPath
    {
      get { return this.globalViewPath; }
    }

    /// <summary>
    /// Only the string[] constructor starts any work; the other two leave every field unset.
    /// </summary>
    public ParameterViewTableBuilder() { }
    public ParameterViewTableBuilder(string viewPath) { }
    public ParameterViewTableBuilder(string[] viewPath)
    {
      try
      {
        // Without a project nothing starts: no timer, no wait message and no view table.
        if (BService.Instance.Project == null) 
          return;

        // A Windows Forms timer raises Tick on the thread that pumps its messages, so registration
        // in timer_ActivateAllowedChecker_Tick happens there rather than on the background worker.
        timer = new Timer();
        timer.Interval = 3000;
        timer.Tick += new EventHandler(timer_ActivateAllowedChecker_Tick);
        timer.Start();

        this.wait = null;
        this.wait = BService.Instance.WaitMessage;
        this.wait.ShowMessage(Resource1.PrepareViewTable);

        this.device = BService.Instance.Project.ActualDevice;
        globalViewPath = viewPath;

        del = new MyDelegate(PrepareViews_AsyncProc);
        callback = new AsyncCallback(ViewTableList_CallbackProc);
        // BeginInvoke returns at once; PrepareViews_AsyncProc runs on a pool thread, and
        // ViewTableList_CallbackProc follows when it ends.
        del.BeginInvoke(callback, null);
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
    }

    void PrepareViews_AsyncProc()
    {
      try
      {
        List<string> list = new List<string>();
        // Files from all paths are gathered before any is read, so one missing directory throws
        // out of the whole step and viewTableList is never assigned.
        foreach (string path in this.GlobalViewPath)
          list.AddRange(GetViewList(path));
        this.viewTableList = BuildViewTable(list.ToArray());

        // Derivations must be linked before group sizes are summed, because the sums walk
        // Derivative and ParentView.
        BuildDerivations();
        IncreaseParentTotalGroupSize();
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
      finally
      {
        if (wait != null)
        {
          wait.Close();
          wait = null;
        }
      }
    }

    public void ViewTableList_CallbackProc(IAsyncResult ar)
    {
      try
      {
        ((MyDelegate)((System.Runtime.Remoting.Messaging.AsyncResult)ar).AsyncDelegate).EndInvoke(ar);
        // If preparation failed before viewTableList was set, this loop throws, a warning is
        // logged and viewTableReady stays false, so nothing is registered. Only views with an
        // empty base are roots; the rest are reached through Derivative.
        List<ParameterViewTableElement> list = new List<ParameterViewTableElement>();
        foreach (ParameterViewTableElement t in viewTableList)
        {
          if (t.BaseViewPath == "")
            list.Add(t);
        }

        DrawViewFloor(list.ToArray(), 0);
        if (wait != null)
        {
          wait.Close();
          wait = null;
        }
        viewTableReady = true;
      }
      catch (Exception exc)
      {
        BService.Instance.MessageCollection.AddWarning(exc);
      }
    }

    private void DrawViewFloor(ParameterViewTableElement[] viewList, int level)
    {
      // Counter entry newLevel - 1 counts the views at depth level. Example: two roots, the first
      // with three derivatives, give counterList [2, 3], with Level 0 for the roots and 1 for the
      // three.
      int newLevel = level + 1;

      foreach (ParameterViewTableElement t in viewList)
      {
        // Recursion goes down one level at a time, so at most one entry is missing here, and
        // appending a zero makes it addressable.
        if (counterList.Count < newLevel)
        {
          int newCounter = 0;
          counterList.Add(newCounter);
        }

        int counter = (int)counterList[newLevel - 1];
        counter++;
        counterList[newLevel - 1] = counter;

        t.Level = level;
        if (t.Derivative.Count != 0)
          DrawViewFloor(t.Derivative.ToArray(), newLevel);
      }
    }

    void AdditionalTextFileLog(string entry)
    {
      // Appends one timestamped ASCII line per call to logFile.txt in the startup directory.
      Uri path = new Uri(Application.StartupPath);
      string file = path.LocalPath + "\\logFile.txt";

      string doEntry = DateTime.Now.ToString() + " - " + entry;

      StreamWriter log = new StreamWriter(file, true, System.Text.Encoding.ASCII);
      log.WriteLine(doEntry);
      log.Close();
    }

    /// <summary>
    /// Depth first: a directory's own .dmpview files come before those of its subdirectories,
    /// recursively.
    /// </summary>
    private string[] GetViewList(string dir)
    {
      List<string> list = new List<string>();

      DirectoryInfo d = new DirectoryInfo(dir);
      FileInfo[] views = d.GetFiles("*.dmpview");
      foreach (FileInfo tview in views)
        list.Add(tview.FullName);

      DirectoryInfo[] ds = d.GetDirectories();
      foreach (DirectoryInfo td in ds)
        list.AddRange(GetViewList(td.FullName));

      return list.ToArray();
    }

    private ParameterViewTableElement[] BuildViewTable(string[] viewPathList)
    {
      FileInfo globalViewPath = null;
      // The device's global view is marked with ActiveLevel 0; without a parameter device nothing
      // is marked.
      if (BService.Instance.Project != null && BService.Instance.Project.ActualDevice != null
        && BService.Instance.Project.ActualDevice is AParaDevice)
      {
        globalViewPath = new FileInfo((BService.Instance.Project.ActualDevice as AParaDevice).DetermineGlobalParaView());
      }

      List<ParameterViewTableElement> returnList = new List<ParameterViewTableElement>();

      foreach (string tpath in viewPathList)
      {
        TB_ParameterView view = null;
        view = new TB_ParameterView();
        view.EnforceConstraints = false;

        try
        {
          view.TB_Header.ReadXml(tpath);
        }
        catch (Exception e)
        {
          BService.Instance.MessageCollection.AddWarning(string.Format("can't open view {0}", tpath), "BuildViewTable()", e.Message);
          // An unreadable file is skipped with a warning and gets no element.
          continue;
        }

        ParameterViewTableElement element = new ParameterViewTableElement();

        try
        {
          // Only the first header row is used. If copying fails partway, the element is still
          // added with the fields set so far.
          element.DeviceFamily = view.TB_Header[0].DeviceFamily;
          element.DeviceId = view.TB_Header[0].DeviceID;
          element.VersionLow = view.TB_Header[0].VersionLow;
          element.VersionHigh = view.TB_Header[0].VersionHigh;
          element.Originator = view.TB_Header[0].Originator;
          element.OriginDate = view.TB_Header[0].Date;
          element.ViewComment = view.TB_Header[0].Comment;
          element.BaseViewPath = view.TB_Header[0].Base;

          FileInfo finfo = new FileInfo(tpath);

          if (globalViewPath != null && finfo.FullName.Equals(globalViewPath.FullName))
            element.ActiveLevel = 0;

          // Replace drops every occurrence of the extension, so base.dmpview becomes base.
          element.Name = finfo.Name.Replace(finfo.Extension, "");
          element.Path = finfo.FullName;
          element.FileSize = finfo.Length;
        }
        catch (Exception e)
        {
          BService.Instance.MessageCollection.AddWarning(e);
        }
        returnList.Add(element);
      }
      return returnList.ToArray();
    }

    private void BuildDerivations()
    {
      foreach (ParameterViewTableElement element in viewTableList)
      {
        foreach (ParameterViewTableElement search in viewTableList)
        {
          string tpath = search.BaseViewPath;
          // A base such as ParaViews\Motor\base.dmpview is trimmed to Motor\base.dmpview. The
          // prefix test ignores case, but the substring test on element.Path does not.
          if (tpath.ToLower(System.Globalization.CultureInfo.InvariantCulture).StartsWith("paraviews"))
          {
            tpath = tpath.Remove(0, "paraviews".Length);
            if (tpath.StartsWith("\\"))
              tpath = tpath.Remove(0, "\\".Length);
          }

          // Every element whose full path contains the trimmed base path takes search as a
          // derivative; ParentView keeps the last match. Views with an empty base never attach,
          // and no view attaches to itself.
          if (search.BaseViewPath != "" && element != search && element.Path.Contains(tpath))
          {
            element.Derivative.Add(search);
            search.ParentView = element;
          }
        }
      }
    }

    private void IncreaseParentTotalGroupSize()
    {
      foreach (ParameterViewTableElement element in viewTableList)
      {
        // Starting from zero, a leaf counts 1 and a parent counts its direct derivatives; each
        // ancestor then gains that count minus one. Example: R with A (two derivatives) and leaf B
        // ends with R = 2 + 1 = 3, A = 2 and B = 1, the number of leaves under each.
        int derivationCounter = element.Derivative.Count;

        if (derivationCounter != 0)
          element.TotalGroupSize = element.TotalGroupSize + derivationCounter;
        else
          element.TotalGroupSize = element.TotalGroupSize + 1;

        if (element.Derivative.Count != 0)
        {
          ParameterViewTableElement tree = element.ParentView;
          while (tree != null)
          {
            tree.TotalGroupSize = tree.TotalGroupSize + derivationCounter - 1;
            tree = tree.ParentView;
          }
        }
      }
    }

    private delegate void MyDelegate();

    #endregion ------------------------------------------------------------------------------------------

    private void timer_ActivateAllowedChecker_Tick(object sender, EventArgs e)
    {
      if (timer == null)
        return;

      // The timer is stopped for the check and restarted in finally only while viewTableReady is
      // clear, which includes right after a registration has reset the flag.
      timer.Stop();
      try
      {
        if (viewTableReady)
        {
          ParameterViewTableAppli view = new ParameterViewTableAppli(this.ViewTableList, this.CounterList);
          (BService.Instance as IRegisterService).RegisterHandler.Add(view, Resource1.ViewTable_16x16);
          // Clearing the flag keeps the same table from being registered again on the next tick.
          viewTableReady = false;
        }
      }
      #region Catch_Finally
      catch (Exception excep)
      {
        BService.Instance.ShowException(excep, this);
      }
      finally
      {
        if (timer != null && !viewTableReady)
          timer.Start();
      }
      #endregion
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (timer != null)
        {
          timer.Dispose();
        }
      }
    }

    #region IDisposable Members

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);

    }

    #endregion
  }
}
