/*
 * Column definition whose header is stored raw and localized through LocalizationMgr on every
 * read; Clone returns a shallow copy.
 */
using System;
using System.Text;
using SafePLCBase.Interfaces;

namespace SafePLC.Core.Utilities
{
    class ColumnDefinition : IColumnDefinition, ICloneable
    {
        private string _header;

        public string Header
        {
            get { return LocalizationMgr.GetString(_header, true); }
            set { _header = value; }
        }

        public object DefaultValue { get; set; }

        public object Clone()
        {
            // The copy shares the same DefaultValue object.
            return MemberwiseClone();
        }
    }
}
