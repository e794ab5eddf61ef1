/*
 * Abstract base for scope channels: it fixes the channel's display name, loads its icon from the
 * assembly resources and declares the abstract state that derived channels must supply (on/off,
 * signal, sampled stream, current value, axis side, read abort). RemoveEventCallBacks first clears
 * the base class handlers and then strips every subscriber from the three transient-read events.
 * ToString reduces a channel to its Id.
 */
using System.Drawing;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources.IO_Utilities;
using System.Resources;
using Vendor.DriveServiceTool.GeneralRessources;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.Abstracts
{
    /** 
     *  ADsChannel
     * 
     *  abstract Klasse für DsChannel; konkrete Klassen müssen von dieser Klasse ableiten
     * 
     */
    public abstract class ADsChannel : AScopeObject, IDsChannel
    {
        /// <summary>As on the trigger: signal settings are read from the device just in time unless
        /// the service is a register service.</summary>
        protected static bool DoUpdateJIT
        {
            // The property is re-evaluated on every read, so it follows whatever service
            // BService.Instance holds at that moment.
            get { return (BService.Instance is IFrame.IRegisterService) == false; }
        }

        private static Image icon
        {
            // Creates a new ResourceManager on each get and looks up the entry keyed by name in
            // the Resource1 resources, casting the result to Image.
            get { return (Image)new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly).GetObject(name); }
        }
        private static String name { get { return "IDsChannel"; } }
        /// <summary>
        /// Every channel reports the same fixed name, which is also the resource key used for the
        /// icon.
        /// </summary>
        public override String Name { get { return name; } }
        [XmlIgnore]
        public override Image Icon { get { return icon; } }

        [XmlIgnore]
        public abstract Boolean On { get ; set; }
        [XmlIgnore]
        public abstract ISignal Signal { get; set; }
        public abstract Double[] Stream { get; }
        public abstract Double Value { get; }
        [XmlIgnore]
        public abstract IDsSignals SignalSelection { get; set; }
        [XmlIgnore]
        public abstract Boolean RightAxis { get; set; }

        public abstract Boolean AbortReading { get; set; }

        /**
         * Constructor
         * 
         * - ruft den parent contructor auf
         * 
         * throws: nix
         */
        public ADsChannel()
            : base()
        { 
        }

        public ADsChannel(UInt32 id):base(id)
        {
        }

        /**
         * removes all registered event handlers
         */
        public override void RemoveEventCallBacks()
        {
            // The base class handlers are cleared first, then the three events declared below.
            base.RemoveEventCallBacks();
            
            // The null check is needed because calling GetInvocationList on an event with no
            // subscribers would throw.
            if (StartTransientRead != null)
            { 
                // GetInvocationList returns an array, so removing handlers inside the loop does
                // not disturb the enumeration.
                foreach( StartScope sc in StartTransientRead.GetInvocationList())
                    StartTransientRead -= sc;
            }

            if (ProgressTransientRead != null)
            {
                foreach (ProgressScope pc in ProgressTransientRead.GetInvocationList())
                    ProgressTransientRead -= pc;
            }

            if (EndTransientRead != null)
            {
                foreach (EndScope ec in EndTransientRead.GetInvocationList())
                    EndTransientRead -= ec;
            }
        }

        public virtual event StartScope StartTransientRead;
        public virtual event ProgressScope ProgressTransientRead;
        public virtual event EndScope EndTransientRead;

        /**
         * GetChannelParameterList
         *
         * default implementation adds nothing to the list
         *
         * throws: nothing     
         * 
         */
        public virtual void GetChannelParameterList( ref List<String> _textList, UInt32 _Id )
        {

        }

        ///
        /// returns the Id as string
        ///
        public override string ToString()
        {
            // Only the Id is returned, so a channel with id 7 prints as "7".
            return Id.ToString();            
        }
    }
}
