/*
 * Model for a title block. It stores the project name, save date, file path and a pattern visual
 * item that is cloned whenever a title is placed on a sheet. Setters record changes with the undo
 * framework. The date is serialized as an invariant round-trip string and parsed back lazily on
 * first read. Cloning drops all visual children but deep-copies the pattern. Restoring library
 * references also covers the pattern.
 */
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using System.Runtime.Serialization;
using System;
using System.Linq;
using System.Globalization;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    class LogicalTitleM : LogicalElementM
    {
        #region Properties

        /// <summary>
        /// Gets a pattern visual child that is used for creating copies when inserting new visual as child.
        /// </summary>
        public VisualTitleItemM VisualChildPattern
        {
            get { return _visualChildPattern; }
            set
            {
                // Skipping equal values avoids recording an undo step for a no-op assignment.
                if (value == _visualChildPattern) return;
                Undo.OnChangingField(this, "_visualChildPattern", _visualChildPattern, value);

                _visualChildPattern = value;
            }
        }

        public string ProjectName 
        {
            get { return _projectName; }
            set
            {
                // Unlike VisualChildPattern, no equality check is made, so assigning the same name
                // still records an undo step.
                Undo.OnChangingField(this, "_projectName", _projectName, value);
                _projectName = value;
            }
        }

        public DateTime? Date
        {
            get
            {
                DateTime val;
                // _date is not a DataMember, so after deserialization it is empty and is rebuilt
                // from the stored string on first access.
                if (!_date.HasValue && !String.IsNullOrEmpty(_dateAsString))
                {
                    // Parsing uses the "O" round-trip format written by the setter, e.g.
                    // "2000-01-02T03:04:05.0000000"; on failure _date stays null and parsing is
                    // retried on each read.
                    if (DateTime.TryParseExact(_dateAsString, "O", CultureInfo.InvariantCulture, DateTimeStyles.None, out val))
                        _date = val;
                }

                return _date.HasValue ? (DateTime?)_date.Value : null;
            }
            set
            {
                // Undo is recorded through the property name and current value, because two fields
                // change together here.
                Undo.OnChangingProperty(this, "Date", Date, value);
                _date = value;
                // Null is stored as an empty string, which the getter treats as no date.
                _dateAsString = value.HasValue ? value.Value.ToString("O") : string.Empty; //Store the invariant format
            }
        }

        public string FilePath
        {
            get { return _filePath; }
            set
            {
                Undo.OnChangingField(this, "_filePath", _filePath, value);
                _filePath = value;
            }
        }
        #endregion

        public LogicalTitleM(int version, ElementData elementData)
            : base(version, elementData, "LogicalTitle")
        { }

        /// <summary>
        /// The clone keeps the logical data but no visual placements; the pattern is cloned through
        /// the same manager so its references stay consistent within this clone operation.
        /// </summary>
        public override ICloneableObj Clone(CloneMgr mgr)
        {
            LogicalTitleM clone = (LogicalTitleM)base.Clone(mgr);

            //Clone should not have any visPart.
            foreach (var visualChild in clone.VisualElementsM.ToList())
                clone.RemoveVisualChild(visualChild);

            if (VisualChildPattern != null)
                clone.VisualChildPattern = (VisualTitleItemM)mgr.Clone(this.VisualChildPattern);

            return clone;
        }

        /// <summary>
        /// Fails as soon as the base or the pattern cannot resolve its library references.
        /// </summary>
        public override bool SetReferencesToLibraryObjects()
        {
            if (!base.SetReferencesToLibraryObjects())
                return false;

            if (VisualChildPattern != null &&
                !VisualChildPattern.SetReferencesToLibraryObjects())
                return false;

            return true;
        }

        #region Fields
        [DataMember]
        private VisualTitleItemM _visualChildPattern;
        [DataMember]
        private string _projectName;
        [DataMember]
        private string _filePath;
        /// <summary>
        /// Only this text form of the date is serialized; _date below is a cache derived from it.
        /// </summary>
        [DataMember]
        private string _dateAsString;
        private DateTime? _date;
        #endregion
    }
}
