/*
 * A category that carries an Xml string besides its BaseCategory members.
 */
using AlneZo;
using System.Xml;

namespace SafePLC.MVVM.Model.Library.Categories
{
    internal class DiagnosisTabCategory : BaseCategory
    {
        public string Xml { get; set; }
    }
}
