/*
 * View model of a title block on a sheet. Its font and color properties pass straight through to
 * the VisualTitleItemM model, while sheet number, sheet count, sheet name and scheme type are held
 * here as undoable fields filled in from the parent sheet and scheme. Project name, date and file
 * path are read from the linked LogicalTitleVM. When the item is attached to a parent, it is moved
 * back so that its right and bottom edges stay within 1980 and 1440, and its sheet fields are
 * refreshed.
 */
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model;
using System;
using System.Windows;
using System.Windows.Media;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.ViewModel.Document
{
    class VisualTitleItemVM : VisualItemVM
    {
        private int _sheetNumber;
        private int _totalSheets;
        private string _sheetName;
        private string _schemeType;

        #region Properties

        [LocalizedDisplayName("IDS_Text_Font_Family")]
        [LocalizedCategory("IDS_Text_Content")]
        public FontFamily FontFamily
        {
            get { return ModelAsVisualTitleItemM.FontFamily; }
            set
            {
                // Unlike the sheet fields below, these setters record nothing with Undo here and
                // raise the notification even when the value is unchanged.
                ModelAsVisualTitleItemM.FontFamily = value;
                RaisePropertyChanged("FontFamily");
            }
        }

        [LocalizedDisplayName("IDS_Text_Font_Weight")]
        [LocalizedCategory("IDS_Text_Content")]
        public FontWeight FontWeight
        {
            get { return ModelAsVisualTitleItemM.FontWeight; }
            set
            {
                ModelAsVisualTitleItemM.FontWeight = value;
                RaisePropertyChanged("FontWeight");
            }
        }

        [LocalizedDisplayName("IDS_Text_Font_Size")]
        [LocalizedCategory("IDS_Text_Content")]
        public double FontSize
        {
            // The getter rounds to one decimal place, so a stored 12.34 reads as 12.3; the setter
            // stores the value unrounded.
            get { return MathUtils.RoundToDecimals(ModelAsVisualTitleItemM.FontSize, 1); }
            set
            {
                ModelAsVisualTitleItemM.FontSize = value;
                RaisePropertyChanged("FontSize");
            }
        }
        [LocalizedDisplayName("IDS_Text_Text_Color")]
        [LocalizedCategory("IDS_Text_Content")]
        public Color TextColor
        {
            get
            {
                return ModelAsVisualTitleItemM.TextColor;
            }
            set
            {
                ModelAsVisualTitleItemM.TextColor = value;
                RaisePropertyChanged("TextColor");
            }
        }
        [LocalizedDisplayName("IDS_Text_Background_Color")]
        [LocalizedCategory("IDS_Text_Content")]
        public Color BackgroundColor
        {
            get
            {
                return ModelAsVisualTitleItemM.BackgroundColor;
            }
            set
            {
                ModelAsVisualTitleItemM.BackgroundColor = value;
                RaisePropertyChanged("BackgroundColor");
            }
        }

        /// <summary>
        /// Get/Set actual sheet number
        /// </summary>
        public int SheetNumber
        {
            get { return _sheetNumber; }
            set
            {
                // Equal values return early, so no undo entry or notification is produced;
                // otherwise the old and new values are passed to Undo before the field changes.
                if (value == _sheetNumber)
                    return;
                Undo.OnChangingField(this, "_sheetNumber", _sheetNumber, value);
                _sheetNumber = value;
                RaisePropertyChanged("SheetNumber");
            }
        }

        /// <summary>
        /// Get/Set total sheet number
        /// </summary>
        public int TotalSheets
        {
            get { return _totalSheets; }
            set
            {
                if (value == _totalSheets)
                    return;
                Undo.OnChangingField(this, "_totalSheets", _totalSheets, value);
                _totalSheets = value;
                RaisePropertyChanged("TotalSheets");
            }
        }

        /// <summary>
        /// Get/Set actual sheet name
        /// </summary>
        public string SheetName
        {
            get { return _sheetName; }
            set
            {
                if (value == _sheetName)
                    return;
                Undo.OnChangingField(this, "_sheetName", _sheetName, value);
                _sheetName = value;
                RaisePropertyChanged("SheetName");
            }
        }

        /// <summary>
        /// Get/Set actual scheme type name
        /// </summary>
        public string SchemeType
        {
            get { return _schemeType; }
            set
            {
                if (value == _schemeType)
                    return;
                Undo.OnChangingField(this, "_schemeType", _schemeType, value);
                _schemeType = value;
                RaisePropertyChanged("SchemeType");
            }
        }

        #endregion Properties

        #region Overrides of VisualElementVM

        public override double Width
        {
            // Width is NaN unless the item has the IDP_Width dynamic property, and setting it is
            // ignored in that case; Height works the same way with IDP_Height.
            get { return HasDynamicProperty("IDP_Width") ? base.Width : Double.NaN; }
            set { if(HasDynamicProperty("IDP_Width")) base.Width = value; }
        }

        public override double Height
        {
            get { return HasDynamicProperty("IDP_Height") ? base.Height : Double.NaN; }
            set { if (HasDynamicProperty("IDP_Height")) base.Height = value; }
        }

        public override bool IsOverlappable
        {
            get { return false; }
        }

        #endregion


        public override int ZIndex
        {
            get { return 0; }
        }

        #region Overrides of PropertyOwnerVM

        public override string FilterParameter
        {
            get { return "Title"; }
        }

        public override FilterKind FilterKind
        {
            get { return FilterKind.Others; }
        }

        #endregion

        public string ProjectName
        {
            // These casts require the linked logical element to be a LogicalTitleVM; any other
            // type throws InvalidCastException.
            get { return ((LogicalTitleVM)LogicalElementVM).ProjectName; }
        }

        public DateTime? Date
        {
            get { return ((LogicalTitleVM)LogicalElementVM).Date; }
        }

        public string FilePath
        {
            get { return ((LogicalTitleVM)LogicalElementVM).FilePath; }
        }

        /// <summary> 
        /// Get downcasted model
        /// </summary> 
        public VisualTitleItemM ModelAsVisualTitleItemM
        {
            get { return (VisualTitleItemM) Model; }
        }

        public VisualTitleItemVM(VisualTitleItemM model, Dictionary<ICloneableObj,IObjectVM> modelToViewModelMap, bool isPreview = false)
            : base(model, modelToViewModelMap, isPreview)
        {

        }

        /// <summary>
        /// Does nothing without a parent sheet, and leaves number, count and type unchanged when
        /// the sheet has no parent scheme.
        /// </summary>
        public void SetPropertiesFromParent()
        {
            if (ParentSheetVM != null)
            {
                SheetName = ParentSheetVM.Name;
                var schemeVM = ParentSheetVM.ParentAsScheme;
                if (schemeVM != null)
                {
                    // The number is the 1-based position of the parent among the scheme's
                    // children, so the third child gives 3; if the parent is not found, IndexOf
                    // returns -1 and the number becomes 0.
                    SheetNumber = schemeVM.ChildrenVM.IndexOf(ParentVM) + 1;
                    TotalSheets = schemeVM.ChildrenVMReadOnly.Count();
                    // The scheme type is stored as localized text, in the language active at the
                    // time of the call.
                    SchemeType = LocalizationMgr.GetString(SchemeVM.GetIdsNameByType(schemeVM.SchemeType));
                }
            }
        }

        #region Overrides of ObjVM

        protected override void OnAttachedToParent()
        {
            base.OnAttachedToParent();
            // Positions are only clamped from above: with Width 300 and AbsLeft 1800, AbsLeft
            // becomes min(1800, 1680) = 1680. A NaN size leaves the position as it is.
            if (!double.IsNaN(Width)) AbsLeft = Math.Min(AbsLeft, 1980d - Width);
            if (!double.IsNaN(Height)) AbsTop = Math.Min(AbsTop, 1440d - Height);
            // Runs on every attachment, so the title takes the values of the sheet it is attached
            // to.
            SetPropertiesFromParent();
        }

        #endregion
    }
}
