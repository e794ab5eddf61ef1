/*
 * Code node for a break statement. Parse only records the XML node's location and ignores inputs
 * and error. Evaluate returns the Break object itself instead of a computed value and leaves
 * inputs unchanged.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Logging;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Masks;
using SafePLC.MVVM.Model.Masks.Item;
using SafePLC.MVVM.Model.Masks.Visual;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Export;
using SafePLC.MVVM.ViewModel.Document.Interfaces;

namespace SafePLC.MVVM.Model
{
    class Break : Code
    {
        public override object Evaluate(Dictionary<string, object> inputs, ref String error)
        {
            return this;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref String error)
        {
            Break br = new Break();
            br.NodeLocationInfo = parentNode.GetLocationInfo();
            return br;
        }
    }
}
