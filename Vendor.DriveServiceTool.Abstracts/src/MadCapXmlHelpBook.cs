/*
 * Describes a MadCap XML help book by its name and directory and reports a fixed help format. It
 * works out the book's culture from the last segment of the directory path. ParameterIdent pairs a
 * parameter number with an index and prints the pair as text.
 */
using System;
using System.IO;
using System.Globalization;

namespace Vendor.DriveServiceTool.Abstracts
{
    //************************************************************************************************
    //************************************************************************************************
    //************************************************************************************************
    //************************************************************************************************
    public class MadCapXmlHelpBook : Interfaces.IHelpBook
    {
        #region Instance parameters and constructor
        private string bookName;
        private string bookDirectory;

        public MadCapXmlHelpBook(string bookName, string bookDirectory)
        {
            BookName = bookName;
            BookDirectory = bookDirectory;
        }
        #endregion

        #region IHelpBook Members

        public string BookName
        {
            set
            {
                bookName = value;
            }

            get
            {
                return bookName;
            }
        }

        public string BookDirectory
        {
            set
            {
                bookDirectory = value;
            }

            get
            {
                return bookDirectory;
            }
        }

        /// <summary>
        /// This is fixed for the type and does not depend on the book's name or directory.
        /// </summary>
        public Interfaces.HelpFormat Format
        {
            get 
            {
                return Interfaces.HelpFormat.MadCapXml;
            }
        }

        /// <summary>
        /// This is worked out again on every read from the last segment of BookDirectory, minus any
        /// extension. For example, a directory ending in "de-DE" gives German (Germany).
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                CultureInfo culture = CultureInfo.InvariantCulture;

                try
                {
                    // Any exception here leaves the invariant culture in place, so the property
                    // never throws. That includes an unknown culture name or a null directory.
                    culture = new CultureInfo(Path.GetFileNameWithoutExtension(BookDirectory));
                }
                catch
                {
                }

                return culture;
            }
        }

        #endregion
    }

    //************************************************************************************************
    //************************************************************************************************
    //************************************************************************************************
    //************************************************************************************************
    public struct ParameterIdent
    {
        public uint Parameter;
        public uint Index;

        /// <summary>
        /// para goes to Parameter and index goes to Index, with no range check.
        /// </summary>
        public ParameterIdent(uint para, uint index)
        {
            Parameter = para;
            Index = index;
        }

        public override string ToString()
        {
            // For example, Parameter 3 and Index 7 give "3[7]".
            return String.Format("{0}[{1}]", Parameter, Index);
        }
    }
    
}
