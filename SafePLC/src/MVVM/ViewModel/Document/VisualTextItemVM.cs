/*
 * Defines the view model of a free text item on a canvas sheet, which keeps the box size tied to
 * its text. Height is the scaled font size times the line count plus twice the border thickness.
 * Width is the height times an aspect ratio measured from the visible TextBlock. The property-grid
 * wrappers round values for display, and the width and height wrappers also open an undo step
 * before a change. OnPropertyChanging clamps requested sizes to a minimum, and
 * OnDynamicPropertyChanged propagates a width, height or text change to the other dimensions.
 * Editing mode depends on write rights and selection, and entering it puts the caret near the
 * mouse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
  internal class VisualTextItemVM : VisualCanvasItemVM
  {
    private bool _isEditing;

    [LocalizedDisplayName("IDS_Properties_Width")]
    [LocalizedCategory("IDS_Properties_Scale")]
    public double WidthPropertyGrid
    {
      // The grid shows the width rounded, so for example 120.6 is displayed as 121.
      get => SafePLC.Core.Utilities.MathUtils.RoundToInt(Width);
      set
      {
        // The undo step is opened before Width changes, so the change is recorded under this
        // label.
        SafePLC.Core.UndoFw.Undo.NewUndoCommand("IDS_Undo_Change_Width");
        Width = value;
        RaisePropertyChanged("WidthPropertyGrid");
      }
    }

    [LocalizedCategory("IDS_Properties_Scale")]
    [LocalizedDisplayName("IDS_Properties_Height")]
    public double HeightPropertyGrid
    {
      get => SafePLC.Core.Utilities.MathUtils.RoundToInt(Height);
      set
      {
        SafePLC.Core.UndoFw.Undo.NewUndoCommand("IDS_Undo_Change_Height");
        Height = value;
        RaisePropertyChanged("HeightPropertyGrid");
      }
    }

    [LocalizedCategory("IDS_Text_Content")]
    [LocalizedDisplayName("IDS_Text_Font_Family")]
    public FontFamily FontFamily
    {
      get => ModelAsVisualTextItemM.FontFamily;
      set
      {
        ModelAsVisualTextItemM.FontFamily = value;
        RaisePropertyChanged("FontFamily");
        // The visible TextBlock is laid out again so that the aspect ratio reflects the new font.
        // The width is then refitted to the unchanged height. Without a visible TextBlock, only
        // the model is updated.
        TextBlock target = Content.FindVisualChildren<TextBlock>()
          .FirstOrDefault((t => t.Visibility != Visibility.Collapsed));
        if (target == null)
          return;

        target.UpdateLayout();
        if (Math.Abs(Width - Height * AspectRatio) <= 1E-05)
          return;

        Width = Height * AspectRatio;
      }
    }

    [LocalizedCategory("IDS_Text_Content")]
    [LocalizedDisplayName("IDS_Text_Font_Weight")]
    public FontWeight FontWeight
    {
      get => ModelAsVisualTextItemM.FontWeight;
      set
      {
        ModelAsVisualTextItemM.FontWeight = value;
        RaisePropertyChanged("FontWeight");
      }
    }

    [LocalizedCategory("IDS_Text_Content")]
    [LocalizedDisplayName("IDS_Text_Font_Size")]
    public double ScaledFontSizePropertyGrid
    {
      // Shown to one decimal, so 12.34 is displayed as 12.3. Setting it goes through
      // ScaledFontSize and its minimum.
      get => SafePLC.Core.Utilities.MathUtils.RoundToDecimals(ScaledFontSize, 1);
      set
      {
        ScaledFontSize = value;
        RaisePropertyChanged("ScaledFontSizePropertyGrid");
      }
    }

    [LocalizedDisplayName("IDS_Text_Text_Color")]
    [LocalizedCategory("IDS_Text_Content")]
    public Color TextColor
    {
      get => ModelAsVisualTextItemM.TextColor;
      set
      {
        ModelAsVisualTextItemM.TextColor = value;
        RaisePropertyChanged("TextColor");
      }
    }

    [LocalizedCategory("IDS_Text_Content")]
    [LocalizedDisplayName("IDS_Text_Background_Color")]
    public Color BackgroundColor
    {
      get => ModelAsVisualTextItemM.BackgroundColor;
      set
      {
        ModelAsVisualTextItemM.BackgroundColor = value;
        RaisePropertyChanged("BackgroundColor");
      }
    }

    [LocalizedCategory("IDS_Text_Content")]
    [LocalizedDisplayName("IDS_Text_Border_Color")]
    public Color BorderColor
    {
      get => ModelAsVisualTextItemM.BorderColor;
      set
      {
        ModelAsVisualTextItemM.BorderColor = value;
        RaisePropertyChanged("BorderColor");
      }
    }

    [LocalizedDisplayName("IDS_Text_Border_Thickness")]
    [LocalizedCategory("IDS_Text_Content")]
    public double BorderThickness
    {
      get => ModelAsVisualTextItemM.BorderThickness;
      set
      {
        // A negative thickness is clamped to 0. The height is then recomputed, for example 12 × 2
        // lines + 2 × 3 = 30.
        if (value < 0.0)
          value = 0.0;
        ModelAsVisualTextItemM.BorderThickness = value;
        if (Math.Abs(Height - (ScaledFontSize * GetLineCount() + 2.0 * value)) > 1E-05)
          Height = ScaledFontSize * GetLineCount() + 2.0 * value;
        RaisePropertyChanged("BorderThickness");
      }
    }

    public bool IsEditing
    {
      // Reports false whenever write access is missing, even if the stored flag is true.
      get => _isEditing && CanWrite;
      set
      {
        // Ignores a value equal to the current one, and refuses to enter editing without write
        // access.
        if (_isEditing == value || value && !CanWrite)
          return;
        _isEditing = value;
        RaisePropertyChanged("IsEditing");
        if (value)
          RequestTextCursor();
        // Each toggle refits the width to the height using the current aspect ratio.
        Width = Height * AspectRatio;
      }
    }

    public VisualTextItemVM(VisualTextItemM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
      : base(model, modelToViewModelMap, isPreview)
    {
      // The height is fitted to the font size, line count and border as soon as the item is built.
      RefreshDimensions();
    }

    public override double AbsLeft
    {
      get => base.AbsLeft;
      set
      {
        // The setter writes the visual data directly and returns early on an equal value. It
        // notifies both the position and its property-grid twin.
        if (ModelAsVisualElementM.VisualData.AbsPos.X == value)
          return;

        ModelAsVisualElementM.VisualData.SetAbsPosX(value);
        RaisePropertyChanged("AbsLeft");
        RaisePropertyChanged("LeftPropertyGrid");
      }
    }

    public override double AbsTop
    {
      get => base.AbsTop;
      set
      {
        if (ModelAsVisualElementM.VisualData.AbsPos.Y == value)
          return;

        ModelAsVisualElementM.VisualData.SetAbsPosY(value);
        RaisePropertyChanged("AbsTop");
        RaisePropertyChanged("TopPropertyGrid");
      }
    }

    public override double Width
    {
      get => base.Width;
      set
      {
        // The override also notifies WidthPropertyGrid, so the grid follows changes made from code
        // or the canvas.
        base.Width = value;
        RaisePropertyChanged("WidthPropertyGrid");
      }
    }

    public override double Height
    {
      get => base.Height;
      set
      {
        base.Height = value;
        RaisePropertyChanged("HeightPropertyGrid");
      }
    }

    public override int ZIndex => 6;

    public override Rect BoundingBoxExpanded
    {
      get
      {
        Rect boundingBoxExpanded = base.BoundingBoxExpanded;
        // The box keeps the base position but is shrunk to 1×1, so scrolling it into view targets
        // only the item's corner point.
        boundingBoxExpanded.Width = boundingBoxExpanded.Height = 1.0;
        return boundingBoxExpanded;
      }
    }

    public override bool IsRoundedToGrid => false;

    public override bool IsOverlappable => false;

    public override bool IsSelected
    {
      get => base.IsSelected;
      set
      {
        // Deselecting ends editing. Selecting an item already in editing mode places the caret
        // again.
        base.IsSelected = value;
        if (!value)
          IsEditing = false;
        if (!value || !IsEditing)
          return;
        RequestTextCursor();
      }
    }

    public override ImageSource Icon => Branding.Icon_Text_16;

    public override bool IsDocSelSetFriendly => true;

    public override string FilterParameter => "Text";

    public override FilterKind FilterKind => FilterKind.Others;

    private double AspectRatio
    {
      get
      {
        TextBlock target = Content.FindVisualChildren<TextBlock>()
          .FirstOrDefault((t => t.Visibility != Visibility.Collapsed));
        if (target == null)
          return double.NaN;

        target.UpdateLayout();
        // The border is added on both sides. For example, a 100×20 TextBlock with a border of 2
        // gives 104/24 ≈ 4.33. The ratio is NaN when no TextBlock is visible.
        return (target.ActualWidth + 2.0 * BorderThickness) / (target.ActualHeight + 2.0 * BorderThickness);
      }
    }

    public double FontSize
    {
      get => ModelAsVisualTextItemM.FontSize;
      set
      {
        // Changes within 1E-05 are treated as no change, and no event is raised.
        if (Math.Abs(ModelAsVisualTextItemM.FontSize - value) < 1E-05)
          return;
        ModelAsVisualTextItemM.FontSize = value;
        RaisePropertyChanged("FontSize");
      }
    }

    public double ScaledFontSize
    {
      get => ModelAsVisualTextItemM.ScaledFontSize;
      set
      {
        // The scaled size is floored at 10, so setting 6 stores 10. RefreshDimensions then refits
        // the height.
        value = Math.Max(value, 10.0);
        ModelAsVisualTextItemM.ScaledFontSize = value;
        RefreshDimensions();
        RaisePropertyChanged("ScaledFontSize");
        RaisePropertyChanged("ScaledFontSizePropertyGrid");
      }
    }

    public VisualTextItemM ModelAsVisualTextItemM => Model as VisualTextItemM;

    public override void SetCanWrite(SafePLC.Core.Utilities.UserRights.User user, bool value)
    {
      base.SetCanWrite(user, value);
      if (value)
        return;

      // Losing write access also ends editing.
      IsEditing = false;
    }

    public override void OnPasted()
    {
      base.OnPasted();
      // A pasted copy always starts outside editing mode.
      IsEditing = false;
    }

    /// <summary>
    /// The grid lists this object's public properties through TypeDescriptor, where the localized
    /// category and display-name attributes above apply.
    /// </summary>
    public override PropertyDescriptorCollection GetStaticPropertyGridProperties() => TypeDescriptor.GetProperties(this);

    protected override void OnPropertyChanging(string propertyName, object originalValue, ref object newValue)
    {
      if (propertyName == "IDP_Width")
      {
        double width = (double) newValue;
        // width is read from newValue itself, so the difference is always zero and the else branch
        // always runs.
        if (Math.Abs(width - (double) newValue) > 1E-05)
        {
          newValue = width;
        }
        else
        {
          double requestedWidth = (double) newValue;
          // A requested width below the cached minimum is replaced by that minimum. For example,
          // with a minimum of 20 a request of 15 becomes 20. Without a minimum the request passes
          // unchanged.
          double? minimumCache = ((PropertyFloat) GetDynamicProperty("IDP_Width")).MinimumCache;
          if (!(minimumCache.HasValue && requestedWidth < minimumCache.Value))
            return;
          newValue = ((PropertyFloat) GetDynamicProperty("IDP_Width")).MinimumCache;
        }
      }
      else
      {
        // Properties other than width and height pass through untouched.
        if (!(propertyName == "IDP_Height"))
          return;
        double height = (double) newValue;
        if (Math.Abs(height - (double) newValue) > 1E-05)
        {
          newValue = height;
        }
        else
        {
          double requestedHeight = (double) newValue;
          // This applies the same minimum clamp as the width, using the height's own cached
          // minimum.
          double? minimumCache = ((PropertyFloat) GetDynamicProperty("IDP_Height")).MinimumCache;
          if (!(minimumCache.HasValue && requestedHeight < minimumCache.Value))
            return;
          newValue = ((PropertyFloat) GetDynamicProperty("IDP_Height")).MinimumCache;
        }
      }
    }

    protected override void OnDynamicPropertyChanged(string propertyName)
    {
      base.OnDynamicPropertyChanged(propertyName);
      if (propertyName == "IDP_Width")
      {
        // The height follows the width divided by the aspect ratio, for example 208 / 4.33 ≈ 48.
        // This is skipped when the two already match, or when the ratio is NaN, infinite or zero,
        // which would give an unusable height.
        if (Math.Abs(Height - Width / AspectRatio) <= 1E-05 || double.IsNaN(AspectRatio) || (double.IsInfinity(AspectRatio) || Math.Abs(AspectRatio - 0.0) <= 1E-05))
          return;
        Height = Width / AspectRatio;
      }
      else if (propertyName == "IDP_Height")
      {
        // The font size is derived back from the new height. For example, a height of 30 with a
        // border of 3 and 2 lines gives (30 − 6) / 2 = 12. The width is then refitted with the
        // same guards.
        ScaledFontSize = (Height - 2.0 * BorderThickness) / GetLineCount();
        if (Math.Abs(Width - Height * AspectRatio) <= 1E-05 || double.IsNaN(AspectRatio) || (double.IsInfinity(AspectRatio) || Math.Abs(AspectRatio - 0.0) <= 1E-05))
          return;
        Width = Height * AspectRatio;
      }
      else
      {
        if (!(propertyName == "IDP_Text"))
          return;
        // A text change can alter the line count and the text extent. The height is therefore
        // recomputed first, and then the width from it.
        Height = ScaledFontSize * GetLineCount() + 2.0 * BorderThickness;
        Width = Height * AspectRatio;
        RaiseAllNamesProperties();
      }
    }

    /// <summary>
    /// Counts '\n'-separated segments, so "a\nb" gives 2 and a trailing newline adds an empty line.
    /// Text that is not a string counts as one line.
    /// </summary>
    private int GetLineCount() => !(this["IDP_Text"] is string str) ? 1 : str.Split('\n').Length;

    private void RefreshDimensions()
    {
      // The height is written only when it differs from the computed value by more than 1E-05.
      if (Math.Abs(Height - (ScaledFontSize * GetLineCount() + 2.0 * BorderThickness)) <= 1E-05)
        return;

      Height = ScaledFontSize * GetLineCount() + 2.0 * BorderThickness;
    }

    private void RequestTextCursor()
    {
      // Focuses the first TextBox and puts an empty selection at the character boundary nearest
      // the mouse. If no character index is found, the box keeps focus but the caret is not moved.
      TextBox target = Content.FindVisualChildren<TextBox>().FirstOrDefault<TextBox>();
      if (target == null)
        return;

      target.UpdateLayout();
      target.Focus();
      System.Windows.Point position = Mouse.GetPosition(target);
      int indexFromPoint = target.GetCharacterIndexFromPoint(position, true);
      if (indexFromPoint == -1)
        return;

      double charRight = target.GetRectFromCharacterIndex(indexFromPoint).Right;
      int index = indexFromPoint + 1;
      if (index < target.Text.Length)
      {
        double nextCharRight = target.GetRectFromCharacterIndex(index).Right;
        // This picks the nearer of the two right edges. For example, with the mouse at X 47, a
        // right edge at 40 and the next character's right edge at 50, the distances are 7 and 3,
        // so the caret goes after the next character.
        if (Math.Abs(nextCharRight - position.X) < Math.Abs(charRight - position.X))
          indexFromPoint = index;
      }
      else if (Math.Abs(target.ActualWidth - position.X) < Math.Abs(charRight - position.X))
        indexFromPoint = target.Text.Length;
      target.SelectionStart = indexFromPoint;
      target.SelectionLength = 0;
    }
  }
}
