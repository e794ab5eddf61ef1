/*
 * Represents a parameter that corrects the range of float sub-parameters as they are added. When a
 * BSubParaFloat sub-parameter has a minimum or maximum equal to the float value of ±3.4E+38, that
 * bound is replaced with ±float.MaxValue. Every child is then passed to the base Add.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{

   /// <summary>
   /// Generic representation of a linear parameter
   /// </summary>
   public class pLinePara : belsaBexPara
   {
      #region Constructors

      public pLinePara()
      {
      }

      public pLinePara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
         : base(id, textId, readLevel, writeLevel, saveGroups)
      {
      }

      public pLinePara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
         : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
      {
      }
      #endregion


      #region Overriden Methods

      public override void Add(object child)
      {
         // cast min/below max value of BSubParaFloat to proper values
         if (child is BSubParaFloat)
         {
            BSubParaFloat subPara = child as BSubParaFloat;
            // The float literal is widened before comparing, so it matches
            // -3.3999999521443642E+38, which is the double value of a float -3.4E+38. A double set
            // to exactly -3.4E+38 does not match.
            if (Convert.ToDouble(subPara.OMin) == -3.4E+38f)
            {
               subPara.Min = -(double)float.MaxValue;
            }
            if (Convert.ToDouble(subPara.OMax) == 3.4E+38f)
            {
               subPara.Max = (double)float.MaxValue;
            }
            base.Add(child);
         }
         else
         {
            base.Add(child);
         }
      }
      #endregion

   }
}
