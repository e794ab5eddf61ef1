/*
 * Searches the document's logical elements for text and lists each matching element's visual
 * items, one result line per item, with name, scheme, sheet and comment. FindExecute builds a
 * predicate from the search-field modes (all, name, comment) and collects matching logical
 * elements from the document. It then filters their visual items by visible scheme and by the
 * scope modes (all schemes, current scheme, current sheet or a custom set of scheme types). The
 * scheme-type toggles edit SelectedSchemeTypes, which only the custom scope reads.
 * NavigateToVisualCommand takes a result's Guid, finds it in the visual tree and selects its
 * logical element.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core.Collections;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model;
using System.Windows;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Windows.Input;
using SafePLC.MVVM.View.Popups;
using System.Text.RegularExpressions;

namespace SafePLC.MVVM.ViewModel
{
  class GlobalSearchVM :ViewModelBase, IGlobalSearchVM
  {
    #region UI elements
    #region Commands
    /// <summary>
    /// Lets Enter in the search panel start a search.
    /// </summary>
    public RelayCommand<KeyEventArgs> KeyInSearchPanelPressedCommand { get; private set; }
    public RelayCommand FindCommand { get; private set; }
    public RelayCommand<Guid> NavigateToVisualCommand { get;  set; }
    #endregion
    #endregion

    #region Properties
    #region Public
    public ObservableCollection<ResultLine> Results { get; private set; }
    /// <summary>
    /// Raises no change notification. A null or empty value disables FindCommand.
    /// </summary>
    public string SearchedText { get; set; }

    /// <summary>
    /// The mode flags are independent booleans. GetPredicate and FulfillsSchemesSelection test them
    /// in a fixed order, so when several are true the first one checked wins.
    /// </summary>
    public bool IsSearchByAllMode
    {
      get { return _isSearchByAllMode; }
      set
      {
        _isSearchByAllMode = value;
        RaisePropertyChanged("IsSearchByAllMode");
      }
    }

    public bool IsSearchByNameMode
    {
      get { return _isSearchByNameMode; }
      set
      {
        _isSearchByNameMode = value;
        RaisePropertyChanged("IsSearchByNameMode");
      }
    }

    public bool IsSearchByCommentMode
    {
      get { return _isSearchByCommentMode; }
      set
      {
        _isSearchByCommentMode = value;
        RaisePropertyChanged("IsSearchByCommentMode");
      }
    }

    public bool IsMatchCaseMode
    {
      get { return _isMatchCaseMode; }
      set
      {
        _isMatchCaseMode = value;
        RaisePropertyChanged("IsMatchCaseMode");
      }
    }

    public bool IsMatchWholeWordMode
    {
      get { return _isMatchWholeWordMode; }
      set
      {
        _isMatchWholeWordMode = value;
        RaisePropertyChanged("IsMatchWholeWordMode");
      }
    }

    public bool IsAllSchemesMode
    {
      get { return _isAllSchemesMode; }
      set
      {
        _isAllSchemesMode = value;
        RaisePropertyChanged("IsAllSchemesMode");
      }
    }

    public bool IsCurrentSchemeMode
    {
      get { return _isCurrentSchemeMode; }
      set
      {
        _isCurrentSchemeMode = value;
        RaisePropertyChanged("IsCurrentSchemeMode");
      }
    }

    public bool IsCurrentSheetMode
    {
      get { return _isCurrentSheetMode; }
      set
      {
        _isCurrentSheetMode = value;
        RaisePropertyChanged("IsCurrentSheetMode");
      }
    }

    public bool IsCustomSchemeMode
    {
      get { return _isCustomSchemeMode; }
      set
      {
        _isCustomSchemeMode = value;
        RaisePropertyChanged("IsCustomSchemeMode");
      }
    }

    /// <summary>
    /// Created lazily on first access, so it is never null.
    /// </summary>
    public List<SchemeTypeM> SelectedSchemeTypes { get { return _selectedSchemes ?? (_selectedSchemes = new List<SchemeTypeM>()); } }

    /// <summary>
    /// Each scheme-type toggle adds or removes its type without duplicates, and its getter reports
    /// list membership.
    /// </summary>
    public bool IsGlobalNetworkMode
    {
      get
      {
        return SelectedSchemeTypes.Contains(SchemeTypeM.GlobalNetwork);
      }
      set
      {
        if (value)
        {
          if (!SelectedSchemeTypes.Contains(SchemeTypeM.GlobalNetwork))
            SelectedSchemeTypes.Add(SchemeTypeM.GlobalNetwork);
        }
        else
        {
          if (SelectedSchemeTypes.Contains(SchemeTypeM.GlobalNetwork))
            SelectedSchemeTypes.Remove(SchemeTypeM.GlobalNetwork);
        }
        RaisePropertyChanged("IsGlobalNetworkMode");
      }
    }

    public bool IsNetworkMode
    {
      get
      {
        return SelectedSchemeTypes.Contains(SchemeTypeM.Network);
      }
      set
      {
        if (value)
        {
          if (!SelectedSchemeTypes.Contains(SchemeTypeM.Network))
            SelectedSchemeTypes.Add(SchemeTypeM.Network);
        }
        else
        {
          if (SelectedSchemeTypes.Contains(SchemeTypeM.Network))
            SelectedSchemeTypes.Remove(SchemeTypeM.Network);
        }
        RaisePropertyChanged("IsNetworkMode");
      }
    }

    public bool IsTerminalMode
    {
      get
      {
        return SelectedSchemeTypes.Contains(SchemeTypeM.Terminal);
      }
      set
      {
        if (value)
        {
          if (!SelectedSchemeTypes.Contains(SchemeTypeM.Terminal))
            SelectedSchemeTypes.Add(SchemeTypeM.Terminal);
        }
        else
        {
          if (SelectedSchemeTypes.Contains(SchemeTypeM.Terminal))
            SelectedSchemeTypes.Remove(SchemeTypeM.Terminal);
        }
        RaisePropertyChanged("IsTerminalMode");
      }
    }

    public bool IsWiringMode
    {
      get
      {
        return SelectedSchemeTypes.Contains(SchemeTypeM.Wiring);
      }
      set
      {
        if (value)
        {
          if (!SelectedSchemeTypes.Contains(SchemeTypeM.Wiring))
            SelectedSchemeTypes.Add(SchemeTypeM.Wiring);
        }
        else
        {
          if (SelectedSchemeTypes.Contains(SchemeTypeM.Wiring))
            SelectedSchemeTypes.Remove(SchemeTypeM.Wiring);
        }
        RaisePropertyChanged("IsWiringMode");
      }
    }

    public bool IsFunctionalMode
    {
      get
      {
        return SelectedSchemeTypes.Contains(SchemeTypeM.Functional);
      }
      set
      {
        if (value)
        {
          if (!SelectedSchemeTypes.Contains(SchemeTypeM.Functional))
            SelectedSchemeTypes.Add(SchemeTypeM.Functional);
        }
        else
        {
          if (SelectedSchemeTypes.Contains(SchemeTypeM.Functional))
            SelectedSchemeTypes.Remove(SchemeTypeM.Functional);
        }
        RaisePropertyChanged("IsFunctionalMode");
      }
    }

    public bool IsGroupsMode
    {
      get
      {
        return SelectedSchemeTypes.Contains(SchemeTypeM.Groups);
      }
      set
      {
        if (value)
        {
          if (!SelectedSchemeTypes.Contains(SchemeTypeM.Groups))
            SelectedSchemeTypes.Add(SchemeTypeM.Groups);
        }
        else
        {
          if (SelectedSchemeTypes.Contains(SchemeTypeM.Groups))
            SelectedSchemeTypes.Remove(SchemeTypeM.Groups);
        }
        RaisePropertyChanged("IsGroupsMode");
      }
    }

    public bool IsSDBusGroupsMode
    {
      get
      {
        return SelectedSchemeTypes.Contains(SchemeTypeM.SDBusGroups);
      }
      set
      {
        if (value)
        {
          if (!SelectedSchemeTypes.Contains(SchemeTypeM.SDBusGroups))
            SelectedSchemeTypes.Add(SchemeTypeM.SDBusGroups);
        }
        else
        {
          if (SelectedSchemeTypes.Contains(SchemeTypeM.SDBusGroups))
            SelectedSchemeTypes.Remove(SchemeTypeM.SDBusGroups);
        }
        RaisePropertyChanged("IsSDBusGroupsMode");
      }
    }

    #endregion
#endregion

    #region c'tor
    public GlobalSearchVM()
    {
      KeyInSearchPanelPressedCommand = new RelayCommand<KeyEventArgs>(KeyInSearchPanelPressedExecute);
      FindCommand = new RelayCommand(FindExecute, CanFindExecute);
      NavigateToVisualCommand = new RelayCommand<Guid>(NavigateToVisualExecute);

      // Default search matches name or comment across all schemes, with every scheme type
      // selected.
      IsSearchByAllMode = true;

      IsAllSchemesMode = true;

      IsGlobalNetworkMode = true;
      IsNetworkMode = true;
      IsTerminalMode = true;
      IsWiringMode = true;
      IsFunctionalMode = true;
      IsGroupsMode = true;
      IsSDBusGroupsMode = true;

      Results = new ObservableCollection<ResultLine>();
    }
    #endregion

    #region Commands verification and Execute
    private void KeyInSearchPanelPressedExecute(KeyEventArgs e)
    {
      // Checks CanExecute first, so Enter with empty text does nothing.
      if (e.Key == Key.Enter && FindCommand.CanExecute(null))
        FindCommand.Execute(null);
    }

    private bool CanFindExecute()
    {
      return !string.IsNullOrEmpty(SearchedText); 
    }

    private void FindExecute()
    {
      var predicate = GetPredicate();
      // A new locator is created per call to reach the main view model. With no document open the
      // method returns before clearing the previous results.
      var mainVM = new ViewModelLocator().MainVM;
      if (mainVM == null || mainVM.DocVM == null) return;
      var docVM = mainVM.DocVM;
      
      Results.Clear();

      var allItems = new List<ObjectVM>();

      docVM.GetAllDescendants(allItems, predicate);

      // OfType narrows the collected objects to logical elements for the loop.
      var logItems = allItems.OfType<LogicalElementVM>();

      foreach (var logItem in logItems)
      {
        foreach (var visElm in logItem.VisualItemsVM)
        {
          // Skips visual items not on a sheet inside a visible scheme. This also ensures
          // ParentSheetVM is not null for the lines below.
          if (visElm.ParentSheetVM == null || visElm.ParentSheetVM.ParentAsScheme == null ||
              !visElm.ParentSheetVM.ParentAsScheme.IsVisible) continue;
          if (!FulfillsSchemesSelection(visElm)) continue;
          // An element shown in two places yields two lines. The displayed comment is read from
          // the visual item and falls back to empty, while matching used the logical element's
          // comment.
          Results.Add(new ResultLine(visElm.Id,
                                     visElm.Name,
                                     visElm.ParentSheetVM.ParentAsScheme.Name,
                                     visElm.ParentSheetVM.Name,
                                     visElm.HasDynamicProperty("IDP_Comment") ? (string)visElm["IDP_Comment"] : string.Empty));
        }
      }
    }

    private bool FulfillsSchemesSelection(VisualItemVM visItem)
    {
      // Scopes are checked in order: all, current scheme, current sheet, custom.
      if (IsAllSchemesMode) return true;

      var mainVM = new ViewModelLocator().MainVM;

      var docVM = mainVM != null ? mainVM.DocVM : null;
      if (docVM == null) return false;

      // Compares with the nearest SchemeVM ancestor. If this mode is on but no scheme is active,
      // the check falls through to the later modes.
      if (IsCurrentSchemeMode && docVM.ActiveSchemeVM != null)
        return docVM.ActiveSchemeVM == visItem.GetFirstAncestorAs<SchemeVM>(false);

      if (IsCurrentSheetMode && docVM.ActiveSchemeVM != null && docVM.ActiveSchemeVM.ActiveSheetVM != null)
        return docVM.ActiveSchemeVM.ActiveSheetVM == visItem.ParentSheetVM;

      // Custom scope accepts items whose sheet's scheme type is selected. If no scope applies, the
      // item is excluded.
      return IsCustomSchemeMode && SelectedSchemeTypes.Contains(visItem.ParentSheetVM.SchemeType);
    }

    /// <summary>
    /// Each predicate accepts only LogicalElementVM objects. With no field mode set, nothing
    /// matches.
    /// </summary>
    private Predicate<ObjectVM> GetPredicate()
    {
      // All mode matches on the name or, when the element has one, on IDP_Comment.
      if (IsSearchByAllMode)
        return o => o is LogicalElementVM && (CompareWithSearchedText(o.Name) ||
          ((LogicalElementVM)o).HasDynamicProperty("IDP_Comment") && CompareWithSearchedText((string)((LogicalElementVM)o)["IDP_Comment"]));

      if (IsSearchByNameMode)
        return o => o is LogicalElementVM && (CompareWithSearchedText(o.Name));

      if (IsSearchByCommentMode)
        return o => o is LogicalElementVM && (((LogicalElementVM)o).HasDynamicProperty("IDP_Comment") && CompareWithSearchedText((string)((LogicalElementVM)o)["IDP_Comment"]));

      return o => false;
    }

    /// <summary>
    /// Whole-word mode requires no word character right before or after the escaped text, so "Axis" matches "Axis 1" but not "Axis1".
    /// Without match case both sides are lowercased invariantly.
    /// </summary>
    private bool CompareWithSearchedText(string s)
    {
      if (IsMatchCaseMode)
      {
        // Lookarounds are used instead of \b, so text that starts or ends with a non-word
        // character still matches as a whole word. The argument must not be null, since both
        // Regex.IsMatch and string.Contains throw on null.
        return IsMatchWholeWordMode ? Regex.IsMatch(s, @"(?<!\w)" + Regex.Escape(SearchedText) + @"(?!\w)") : s.Contains(SearchedText);
      }
      return IsMatchWholeWordMode ? Regex.IsMatch(s, @"(?<!\w)" + Regex.Escape(SearchedText) + @"(?!\w)", RegexOptions.IgnoreCase) : s.ToLowerInvariant().Contains(SearchedText.ToLowerInvariant());
    }

    /// <summary>
    /// Looks in the visual tree because result lines store visual item ids.
    /// </summary>
    private void NavigateToVisualExecute(Guid guid)
    {
      var mainVM = new ViewModelLocator().MainVM;
      if (mainVM == null || mainVM.DocVM == null) return;
      var docVM = mainVM.DocVM;
      var allItems = new List<ObjectVM>();

      docVM.VisualTreeVM.GetAllDescendants(allItems, o => o is VisualItemVM && o.Id == guid);

      var visItemVM = allItems.FirstOrDefault() as VisualItemVM;
      if (visItemVM != null)
      {
        // Navigates to the logical element on the item's scheme type, then replaces the selection
        // with that element.
        docVM.NavigateToLogElement(visItemVM.LogicalElementVM, false, visItemVM.ParentSheetVM.SchemeType);
        docVM.ClearSelSet();
        visItemVM.LogicalElementVM.IsSelected = true;
      }
      else
      {
        // Shown when no visual item with that id is found, such as one removed since the search
        // ran.
        var simpleDialogProvider = SafePlcApi.Current.SimpleDialogProvider;
        simpleDialogProvider.ShowMessageBox("IDS_Global_Search_Element_Not_Found", "IDS_Global_Search", MessageBoxButton.OK, MessageBoxImage.Information);
      }
    }
    #endregion

    #region Nested class
    /// <summary>
    /// Immutable result row; Guid holds the visual item's Id that navigation looks up.
    /// </summary>
    internal class ResultLine
    {
      public Guid Guid { get; private set; }
      public string Name { get; private set; }
      public string Scheme { get; private set; }
      public string Sheet { get; private set; }
      public string Comment { get; private set; }

      public ResultLine(Guid guid, string name, string scheme, string sheet, string comment)
      {
        Guid = guid;
        Name = name;
        Scheme = scheme;
        Sheet = sheet;
        Comment = comment;
      }
    }
    #endregion

    #region Protected
    #endregion

    #region Private
    private bool _isSearchByAllMode;
    private bool _isSearchByNameMode;
    private bool _isSearchByCommentMode;
    private bool _isMatchCaseMode;
    private bool _isMatchWholeWordMode;
    private bool _isAllSchemesMode;
    private bool _isCurrentSchemeMode;
    private bool _isCurrentSheetMode;
    private bool _isCustomSchemeMode;
    /// <summary>
    /// Backing list for SelectedSchemeTypes, used only through that property.
    /// </summary>
    private List<SchemeTypeM> _selectedSchemes;
    #endregion
  }
}
