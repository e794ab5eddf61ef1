/*
 * Builds the header for one group of results. It picks an icon from the type text and shows "type
 * (context)" in italics. Below that it shows the matched text, clipping a match over 100
 * characters so it starts near the first search word found in it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.Controls
{
  public partial class WikiEntryWhat : UserControl
  {
    private string whatText;
    private string conText;
    private string SearchText = "";

    public WikiEntryWhat()
    {
      InitializeComponent();
    }

    public WikiEntryWhat(string whatTypeOfEntry, string whatContextOfEntry, string TextMatch, string SearchText) : this()
    {
      SetWhat(whatTypeOfEntry, whatContextOfEntry, TextMatch, SearchText);
    }

    public String TextMatch
    {
      get
      {
        return _Text.Text;
      }
    }
    public String WhatText
    {
      get
      {
        return whatText;
      }
    }
    public String ConText
    {
      get
      {
        return conText;
      }
    }
    public void SetWhat(string What, string Context, string match, string SearchText)
    {
      this.SearchText = SearchText;
      whatText = What;
      conText = Context;
      // Type text is compared exactly against resource strings; both parameter kinds share one
      // icon, and anything unrecognised gets "Unknown".
      if (What.Equals(Resource1.What_Parameter) || What.Equals(Resource1.What_SubPara))
      {
        _Icon.ImageKey = "Parameter";
      }
      else if (What.Equals(Resource1.What_Signal))
      {
        _Icon.ImageKey = "Signal";
      }
      else if (What.Equals(Resource1.What_Topic))
      {
        _Icon.ImageKey = "Folder";
      }
      else if (What.Equals(Resource1.What_Help))
      {
        _Icon.ImageKey = "Help";
      }
      else
      {
        _Icon.ImageKey = "Unknown"; ;
      }
      _What.Text = String.Format("{0} ({1})", What, Context);

      int maxlength = 100;
      if (match.Length > maxlength)
      {
        char[] seps = new char[] { '-', '\t', '\n', ' ', '_', '|', '+', '(', '[', ',', ';', '.', '!', '<', '>' };
        String[] words = SearchText.Split(seps, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in words)
        {
          if (match.ToLower().Contains(s.ToLower()))
          {
            // The loop walks back from the word's first hit to the nearest separator; if none lies
            // before it, the loop breaks and the full match is shown without trying later words.
            // E.g. a hit at index 80 with a space at 79 gives "..." plus the text from index 80
            // on.
            int i = match.ToLower().IndexOf(s.ToLower());
            string shortend = match.Substring(0, i + 1);
            while (i >= 0 && !seps.Contains(shortend[i]))
            {
              i--;
            }
            if (i < 0) break;
            string left = match.Substring(i);
            left = left.TrimStart(' ', '\n', '\t');
            _Text.Text = "..." + left;
            // With fewer than 33 remaining characters (100 / 3), the whole match is appended after
            // a second "...".
            if (left.Length < maxlength / 3)
            {
              _Text.Text += "..." + match;
            }
            return;
          }
        }
      }
      _Text.Text = match;
    }
  }
}
