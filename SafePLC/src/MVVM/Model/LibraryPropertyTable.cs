/*
 * Describes a table property in the library: a row template of column definitions plus optional
 * default and maximum row counts. The two counts are cross-checked so the default can never exceed
 * the maximum. AddColumnToRowTemplate turns a column's textual default into a typed value before
 * appending it to the template.
 */
using System;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Model
{
    class LibraryPropertyTable : LibraryBaseProperty
    {
        #region New properties.

        /// <summary>
        /// The template is a collection with undo support, created with the field initializer, so
        /// it is non-null unless a caller assigns null.
        /// </summary>
        public UndoObservableCollection<ColumnDefinition> RowTemplate
        {
            get { return _rowTemplate; }
            set { _rowTemplate = value; }
        }

        public int? DefaultRowsCount
        {
            get { return _defaultRowsCount; }
            set
            {
                // The check runs only when both counts are set: a default of 10 against a maximum
                // of 5 throws, while a null on either side is accepted.
                if (value > MaxRowsCount && value != null && MaxRowsCount != null)
                    throw new NotSupportedException("For now DefaultRowCount must not be more than MaxRowsCout!");

                _defaultRowsCount = value;
            }
        }

        public int? MaxRowsCount
        {
            get { return _maxMaxRowsCount; }
            set
            {
                // Mirror of the DefaultRowsCount check, so the rule holds whichever count is set
                // first.
                if (value < DefaultRowsCount && value != null && DefaultRowsCount != null)
                    throw new NotSupportedException("For now MaxRowCount must not be less than DefaultRowsCout!");

                _maxMaxRowsCount = value;
            }
        }

        #endregion

        public void AddColumnToRowTemplate(string type, string defaultValue, string header)
        {
            // The type name is used only to convert the default text; the ColumnDefinition itself
            // stores just the header and the converted value.
            object defaultValueConverted = Utils.GetDefaultValue(type, defaultValue);

            RowTemplate.Add(
                new ColumnDefinition()
                {
                    Header = header,
                    DefaultValue = defaultValueConverted
                }
            );
        }

        //New properties
        private UndoObservableCollection<ColumnDefinition> _rowTemplate = new UndoObservableCollection<ColumnDefinition>();
        private int? _maxMaxRowsCount;
        private int? _defaultRowsCount;
    }
}
