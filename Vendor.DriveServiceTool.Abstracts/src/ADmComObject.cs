/*
 * Base for tree objects that talk to a device through a communication object found among their
 * ancestors. That object is looked up on first use and cached once found. Ping forwards to it.
 * UpdateAnyTime refuses updates while the service halts communication or timers, or while that
 * object is missing, detached or offline.
 */
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
   public abstract class ADmComObject : ADmObject, IDmComObject
   {
      ICom _com;
      public override void Ping() {
         base.Ping();
         com.Ping();
      }
      /// <summary>
      /// Die Kommunikationsinstanz des Objekts
      /// die Folgenden Properties sind vom positiven Ergebnis abhängig!
      /// </summary>
      [XmlIgnore]
      public ICom com {
         get {
            // The result is cached only once the search succeeds; a null result is searched for
            // again on the next access.
            if (_com == null) _com = SearchBackward(typeof(ICom)) as ICom;
            return _com;
         }
      }

      public ADmComObject() { }
      public ADmComObject(uint id) : base(id) { }
      public ADmComObject(uint id, string textId) : base(id, textId) { }
      public ADmComObject(uint id,string textId, uint level)
         : base(id, textId, level) { }
      public ADmComObject(string textId, uint Level)
         : base(textId, Level) { }
      public ADmComObject(string textId) : base(textId) { }
      public override bool UpdateAnyTime(OnlineAccessPriority prio) {
         if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return false;
         if(com == null || com.Parent == null || !com.Online) return false;
         return base.UpdateAnyTime(prio);
      }

      enum Errors {
         NoCom,
         IsOffline
      }
   }//end class

}
