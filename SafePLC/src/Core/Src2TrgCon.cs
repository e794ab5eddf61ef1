/*
 * Plain mutable record pairing source and target connector view models, each with an optional
 * position and orientation and a terminal Guid, plus TermInName and TermOutName; nothing here
 * validates or links the values.
 */
using System;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core
{
    internal class Src2TrgCon
    {
        public VisualConnectorVM SrcCon { get; set; }

        public VisualConnectorVM TrgCon { get; set; }

        public System.Windows.Point? SrcPos { get; set; }

        public SafePLC.Core.Orientation? SrcOrientation { get; set; }

        public Guid SrcTerminalId { get; set; }

        public System.Windows.Point? TrgPos { get; set; }

        public SafePLC.Core.Orientation? TrgOrientation { get; set; }

        public Guid TrgTerminalId { get; set; }

        public string TermInName { get; set; }

        public string TermOutName { get; set; }
    }


}
