/*
 * Shows one search result as a bold topic link, a source path and a stacked list of WikiSubEntry
 * groups below it. Setting Entry fills the header and creates the first group. Each later Add
 * merges a result into the group with the same What and Context, or starts a new group, and then
 * lays every group out again from the top. Clicking the topic opens the entry through BService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.Abstracts;
using System.Drawing;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Controls
{
  public partial class WikiEntry : UserControl
  {
    private int OrgHeight;
    private String searchText;
    private ResultEntry entry;
    /// <summary>
    /// Focus objects already shown, so a result whose focus object arrives a second time through
    /// Add is dropped; the Entry setter resets it to hold only the header's own focus object.
    /// </summary>
    private Dictionary<IDmObject, ResultEntry> DmObjectEntries = new Dictionary<IDmObject, ResultEntry>();

    public WikiEntry()
    {
      InitializeComponent();
      OrgHeight = this.Height;
    }

    public WikiEntry(ResultEntry entry, string searchText) : this()
    {
      this.searchText = searchText;
      Entry = entry;
    }

    public String LinkText { get { return _Topic.Text; } }

    public virtual void Add(ResultEntry subEntry)
    {
      if (subEntry is ResultEntryDmObject)
      {
        if (DmObjectEntries.ContainsKey((subEntry as ResultEntryDmObject).FocusObject)) return;

        DmObjectEntries.Add((subEntry as ResultEntryDmObject).FocusObject, subEntry);
      }
      // Current groups are snapshotted before the panel is cleared, so they can be re-added in the
      // same order, with any new group at the end.
      List<WikiSubEntry> SubEntries = new List<WikiSubEntry>(_subEntries.Controls.Cast<WikiSubEntry>().ToArray());
      _subEntries.Controls.Clear();

      bool found = false;
      foreach (WikiSubEntry we in SubEntries)
      {
        // The first group whose header has the same type text and context takes the entry;
        // otherwise a new group gets a font one point smaller than the topic, 9 pt from the
        // designer's 10 pt.
        if (we.What.WhatText.Equals(subEntry.What) && we.What.ConText.Equals(subEntry.Context))
        {
          we.Add(subEntry);
          found = true;
          break;
        }
      }
      if (!found)
      {
        WikiSubEntry we = new WikiSubEntry(subEntry, new Font(_Topic.Font.FontFamily, _Topic.Font.Size - 1), searchText);
        SubEntries.Add(we);
      }
      // Resetting to the pre-group height lets the loop below add every group's height exactly
      // once.
      this.Height = OrgHeight;
      foreach (WikiSubEntry we in SubEntries)
      {
        we.Rearange();
        addWikiSubEntry(we);
      }
    }

    private void addWikiSubEntry(WikiSubEntry we)
    {
      int suppXwe = 3;
      int suppYwe = 0;
      if (_subEntries.Controls.Count != 0)
      {
        // The next group starts 3 px below the bottom of the last one, e.g. a first group at y 0
        // with height 62 puts the second at y 65.
        suppYwe += _subEntries.Controls[_subEntries.Controls.Count - 1].Location.Y + suppXwe + _subEntries.Controls[_subEntries.Controls.Count - 1].Size.Height;
      }

      this.Height += we.Height + suppXwe;

      _subEntries.Controls.Add(we);
      we.Width = _subEntries.Width - _subEntries.Margin.Left - _subEntries.Margin.Right;
      we.Location = new Point(_subEntries.Margin.Left, suppYwe);

      we.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
    }
    private void ShowEntry(ResultEntry entry)
    {
      if (entry is ResultEntryDmObject)
      {
        ShowEntry(entry as ResultEntryDmObject);
      }
      else if (entry is ResultEntryHelpUri)
      {
        ShowEntry(entry as ResultEntryHelpUri);
      }
    }
    private void ShowEntry(ResultEntryDmObject entry)
    {
      ((BService.Instance as IRegisterService).EditObject(entry.Obj)).SetFocus(entry.FocusObject);
    }
    private void ShowEntry(ResultEntryHelpUri entry)
    {
      ((BService.Instance as IRegisterService) as IHelpVisualization).ShowHelp(entry.Device, entry.Text, true, null);
    }
    public virtual ResultEntry Entry
    {
      get
      {
        return entry;
      }
      set
      {
        entry = value;
        _Topic.Text = entry.Name;
        if (entry is ResultEntryDmObject)
        {
          ResultEntryDmObject re = entry as ResultEntryDmObject;
          // When the source begins with the entry name, that prefix and one following path
          // separator are cut off, e.g. name "Drive" and source "Drive" + separator + "Ramp" leave
          // "Ramp"; the entry object itself is changed.
          if (re.Source != entry.Name)
          {
            if (re.Source.StartsWith(entry.Name))
            {
              re.Source = re.Source.Substring(entry.Name.Length);
              if (re.Source.StartsWith(ADmObject.PathSeperator))
              {
                re.Source = re.Source.Substring(ADmObject.PathSeperator.Length);
              }
            }
          }
          DmObjectEntries.Clear();
          DmObjectEntries.Add(re.FocusObject, entry);
        }

        _Source.Text = entry.Source;
        WikiSubEntry we = new WikiSubEntry(entry, new Font(_Topic.Font.FontFamily, _Topic.Font.Size - 1), searchText);
        addWikiSubEntry(we);
      }
    }

    private void _Topic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // LinkVisited is set only when opening succeeded; any exception is reported through
        // BService instead.
        ShowEntry(entry);
        (sender as LinkLabel).LinkVisited = true;
      }
      catch (Exception ex) { BService.Instance.ShowException(ex, this); }
    }
  }
}
