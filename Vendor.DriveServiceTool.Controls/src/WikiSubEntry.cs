/*
 * Shows one group of results sharing a type and context: a WikiEntryWhat header built from the
 * first entry and, below it, a column of links, one per distinct result. Add turns each entry into
 * a link and skips duplicates. AddLinkLabel stacks each link and grows the control, and Rearange
 * recomputes the height from the link count. Clicking a link opens the object with focus set, or
 * shows its help page, through BService.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Controls
{
  public partial class WikiSubEntry : UserControl
  {
    private int orgHeight;
    /// <summary>
    /// Height counted per link by Rearange; the constructor subtracts it once before the first link
    /// is added, offsetting that link's own growth.
    /// </summary>
    private int addHeight;
    private Font LinksFont;
    private ResultEntry parentEntry;
    private String searchText;
    public WikiSubEntry()
    {
      InitializeComponent();
      orgHeight = this.Height;
    }
    public WikiEntryWhat What
    {
      get { return _What; }
    }
    public ResultEntry ParentEntry
    {
      get { return parentEntry; }
    }
    public WikiSubEntry(ResultEntry parentEntry, Font linksFont, String searchText) : this()
    {
      this.searchText = searchText;
      this.parentEntry = parentEntry;
      LinksFont = linksFont;
      _What.SetWhat(ParentEntry.What, ParentEntry.Context, ParentEntry.Text, searchText);
      addHeight = 17;
      this.Height -= addHeight;
      Add(ParentEntry);
    }

    public void Rearange()
    {
      // Height becomes orgHeight plus 17 per link beyond the first, e.g. 62 + 2 × 17 = 96 for
      // three links, replacing whatever AddLinkLabel accumulated.
      this.Height = orgHeight + (_Links.Controls.Count - 1) * addHeight;
    }

    private LinkLabel GetNewLinkLabel()
    {
      return new LinkLabel()
        {
          Font = LinksFont,
          AutoSize = true,
          LinkBehavior = LinkBehavior.HoverUnderline,
          LinkColor = Color.DarkBlue,
        };
    }

    #region Adder

    private void AddLinkLabel(LinkLabel link)
    {
      link.Width = _Links.Width - _Links.Margin.Left - _Links.Margin.Right;
      int suppYwe = 0;
      int suppXwe = 1;
      if (_Links.Controls.Count != 0)
      {
        // Each link goes 1 px below the previous one's bottom and grows the control by its height
        // plus 1.
        suppYwe += _Links.Controls[_Links.Controls.Count - 1].Location.Y + _Links.Controls[_Links.Controls.Count - 1].Size.Height + suppXwe;
      }

      this.Height += link.Height + suppXwe;

      link.LinkClicked += link_LinkClicked;
      _Links.Controls.Add(link);
      link.Location = new Point(_Links.Margin.Left, suppYwe);

      link.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
      link.AutoEllipsis = true;
      link.Refresh();
    }

    public virtual void Add(ResultEntry subEntry)
    {
      if (subEntry is ResultEntryDmObject)
      {
        Add(subEntry as ResultEntryDmObject);

      }
      else if (subEntry is ResultEntryHelpUri)
      {
        Add(subEntry as ResultEntryHelpUri);
      }
    }
    public virtual void Add(ResultEntryDmObject subEntry)
    {
      LinkLabel newLink = GetNewLinkLabel();
      newLink.Tag = subEntry;
      IDmObject parentPg = subEntry.Obj.SearchBackward(typeof(IParaGroup));
      (ParentEntry as ResultEntryDmObject).Obj.SearchBackward(typeof(IParaGroup));

      // Default text is the object's path relative to its nearest IParaGroup ancestor, or the
      // focus object's introduction when there is none.
      if (parentPg != null)
      {
        newLink.Text = subEntry.Obj.PartialRootPath(parentPg);
      }
      else
      {
        newLink.Text = subEntry.FocusObject.Introduction;
      }
      // Sharing the runtime type of the group's first object selects the detailed focus-object
      // text below; this always holds for the entry the constructor adds, since it is that object.
      bool typesEqual = (subEntry.Obj as System.Object).GetType().Equals((ParentEntry as ResultEntryDmObject).Obj.GetType());

      if (!typesEqual)
      {
        // When the types differ, an existing link with the same text also switches the new link to
        // detailed text, and an existing link with the same focus object drops the entry.
        foreach (LinkLabel link in _Links.Controls)
        {
          if (link.Text.Equals(newLink.Text))
          {// if Text for link already is in list of links
            typesEqual = true;
          }
          if (link.Tag is ResultEntryDmObject && (link.Tag as ResultEntryDmObject).FocusObject == subEntry.FocusObject) return;
        }
      }
      if (typesEqual)
      {
        string tx;
        if (subEntry.FocusObject is ISubPara)
        {
          if (subEntry.FocusObject.TextId.Equals(subEntry.FocusObject.Parent.TextId))
          {
            // E.g. parent Id 12, sub Id 3 and parent introduction "Ramp" give "12[3]-Ramp"; when
            // the text ids differ, the sub's own introduction follows after " --> ".
            tx = String.Format("{0}[{1}]-{2}", subEntry.FocusObject.Parent.Id, subEntry.FocusObject.Id, subEntry.FocusObject.Parent.Introduction);
          }
          else
          {
            tx = String.Format("{0}[{1}]-{2} --> {3}", subEntry.FocusObject.Parent.Id, subEntry.FocusObject.Id, subEntry.FocusObject.Parent.Introduction, subEntry.FocusObject.Introduction);
          }
        }
        else if (subEntry.FocusObject is IPara)
        {
          tx = String.Format("{0}-{1}", subEntry.FocusObject.Id, subEntry.FocusObject.Introduction);
        }
        else
        {
          tx = subEntry.FocusObject.Introduction;
          if (tx == null || tx == "")
          {
            tx = subEntry.FocusObject.TextId;
          }
        }

        try
        {
          // Only the first non-empty line is shown; a text with no such line, or a null text,
          // throws, and the message becomes the link text.
          newLink.Text = tx.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)[0];
        }
        catch (Exception ex)
        {
          newLink.Text = "Error: " + ex.Message;
        }
      }
      foreach (LinkLabel ell in _Links.Controls)
      {
        // As a final guard, an object link with identical text, whatever its object, is not added
        // twice.
        if (ell.Tag is ResultEntryDmObject && ell.Text.Equals(newLink.Text)) return;
      }

      AddLinkLabel(newLink);

    }

    public virtual void Add(ResultEntryHelpUri subEntry)
    {
      LinkLabel newLink = GetNewLinkLabel();
      newLink.Tag = subEntry;
      newLink.Text = subEntry.Topic;

      foreach (LinkLabel link in _Links.Controls)
      {
        // Help links are unique by topic text among help links only.
        if (link.Tag is ResultEntryHelpUri && link.Text.Equals(newLink.Text))
        {
          return;
        }
      }

      AddLinkLabel(newLink);
    }

    #endregion

    void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // LinkVisited is set only when opening succeeded; failures are shown through BService.
        ShowEntry((sender as LinkLabel).Tag as ResultEntry);
        (sender as LinkLabel).LinkVisited = true;
      }
      catch (Exception ex) { BService.Instance.ShowException(ex, this); }
    }

    private void ShowEntry(ResultEntry entry)
    {
      // Entries of neither type do nothing.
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
  }
}
