/*
 * A belsaBexPara that widens the float limits of sub-parameters as they are added; every child,
 * float or not, is then passed to the base Add.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class mLinePara : belsaBexPara
    {
        public mLinePara()
        {
        }

        public mLinePara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
            : base(id, textId, readLevel, writeLevel, saveGroups)
        {
        }

        public mLinePara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
        {
        }

        public override void Add (object child)
        {
            if (child is BSubParaFloat)
            {
               BSubParaFloat  fChild =child as BSubParaFloat;
               // Only the exact float value of 3.4e38f matches, which is slightly below
               // Single.MaxValue; such a bound is widened to the full float range, and other
               // bounds stay as they are.
               if (fChild.Min == -3.4e38f) fChild.Min = -Single.MaxValue;
               if (fChild.Max == 3.4e38f) fChild.Max = Single.MaxValue;
                    
                base.Add (child);

            }
            else
            {
                base.Add (child);
            }
        }

    }
}
