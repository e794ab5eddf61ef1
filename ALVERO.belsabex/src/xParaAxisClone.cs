/*
 * Represents an axis that mirrors another axis of the same multi-axis device and forwards state,
 * errors, names, icons and parameters to that master. The master link is held both as a reference
 * and as an id. XmlSerializer stores only the id, and the reference is resolved lazily by
 * searching up the parent chain for the multi-axis device. While no master is resolved, most
 * members fall back to empty or base values. Name changes on the master are raised again as this
 * clone's own AxisNameChanged event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Vendor.DriveServiceTool.Interfaces;
using System.Drawing;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex {
    public class xParaAxisClone : xParaAxis {
        [XmlIgnore]
        private int masterAxisId = -1;
        
        private xParaAxis masterAxis;
		private AxisEvent axisNameChanged;
		private AxisEvent masterAxisNameChanged;
		/// <summary>
		/// Add and remove lock on the instance, so concurrent subscriptions do not lose each
		/// other's handlers in the combined delegate.
		/// </summary>
		public override event AxisEvent AxisNameChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				axisNameChanged = (AxisEvent)Delegate.Combine(axisNameChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				axisNameChanged = (AxisEvent)Delegate.Remove(axisNameChanged, value);
			}
		}


        [XmlIgnore]
        public xParaAxis MasterAxis {
            get {
                // Resolution runs only while no reference is held and the id is non-negative. Any
                // failure, such as a missing device parent or an id out of range, is swallowed and
                // null is returned, so the lookup is tried again on the next access.
                if (masterAxis == null) {
                    if (masterAxisId >= 0)
                        try {
                            IParaMultiAxisDevice pmad = this.SearchBackward(typeof(IParaMultiAxisDevice)) as IParaMultiAxisDevice;
                            IParaAxis ax = pmad.Axis[MasterAxisId];
                            if (ax is xParaAxis) {
                                // Assigning through the property subscribes to the master's name
                                // event, which assigning the field would not do.
                                this.MasterAxis = (xParaAxis)ax;
                                masterAxisId = Convert.ToInt32(masterAxis.Id);
                            }
                        } catch { }
                }
                return masterAxis;
            }
            set {
                // Unsubscribing from the previous master first stops a replaced master from
                // raising this clone's event.
                if (masterAxis != null)
                    masterAxis.AxisNameChanged -= masterAxis_AxisNameChanged;
                masterAxis = value;
                if (masterAxis == null) {
                    masterAxisId = -1;
                } else {
                    masterAxisId = Convert.ToInt32(masterAxis.Id);
                    masterAxis.AxisNameChanged += new AxisEvent(masterAxis_AxisNameChanged);
                }
            }
        }
        /// <summary>
        /// Forwards with the clone as sender, so listeners see the clone's name as changed.
        /// </summary>
        private void masterAxis_AxisNameChanged(IParaAxis axis) {
            if (axisNameChanged != null)
                axisNameChanged((IParaAxis)this);
        }
        
        /// <summary>
        /// Public and serialized, unlike MasterAxis, so the link survives persistence as an id.
        /// </summary>
        public int MasterAxisId {
            get { return masterAxisId; }
            set {
                // A negative value clears the reference and its event subscription; a non-negative
                // value only stores the id, so a reference already held stays in use.
                if (value < 0)
                    MasterAxis = null;
                masterAxisId = value;
            }
        }

		public xParaAxisClone() {
			PostContructor();
		}

        /// <summary>
        /// Sets only the id; the master reference is resolved on first use of MasterAxis.
        /// </summary>
        public xParaAxisClone(int masterAxisId, string AxisName)
            : base(Convert.ToUInt32(masterAxisId), AxisName) {
			PostContructor();
            this.MasterAxisId = masterAxisId;
        }

        /// <summary>
        /// Copies the master's id, text id and parameter offset into the base and links the master
        /// directly, subscribing to its name changes.
        /// </summary>
        public xParaAxisClone(xParaAxis masterAxis) : base(masterAxis.Id, masterAxis.TextId, masterAxis.AxisParaID_Offset) {
            PostContructor();
            this.MasterAxis = masterAxis;
        }
		public void PostContructor() {
			masterAxisNameChanged = new AxisEvent(masterAxis_AxisNameChanged);
		}

        public override IDeviceError ActualError {
            get {
                if (MasterAxis == null)
                    return new EmptyDeviceError();
                else
                    return MasterAxis.ActualError;
            }
        }

        public override bool AxisActive {
            get {
                if (MasterAxis == null)
                    return false;
                else
                    return MasterAxis.AxisActive;
            }
        }

        public override string AxisState {
            get {
                if (MasterAxis == null)
                    return "";
                else
                    return MasterAxis.AxisState;
            }
        }

        [XmlIgnore]
        public override IDeviceError[] ErrorHistory {
            get {
                if (MasterAxis == null)
                    return new IDeviceError[0];
                else
                    return MasterAxis.ErrorHistory;
            }
        }

        [XmlIgnore]
        public override bool ErrorState {
            get {
                if (MasterAxis == null)
                    return false;
                else
                    return MasterAxis.ErrorState;
            }
            set {
                if (MasterAxis == null)
                    return;
                else
                    MasterAxis.ErrorState = value;
            }
        }

        /// <summary>
        /// With no master the default name is returned. Otherwise the getter also writes TextId,
        /// using DefaultAxisName when the master's alias is empty, yet it returns the master's
        /// alias even if that is empty.
        /// </summary>
        [XmlIgnore]
        public override string Alias {
            get {
                if (MasterAxis == null)
                    return this.DefaultAxisName;
                string msa = MasterAxis.Alias;
                if (msa.Length == 0) {
                    this.TextId = this.DefaultAxisName;
                }
                else
                    this.TextId = msa;
                return msa;
            }
            set {
                if (MasterAxis == null)
                    return;
                else
                    MasterAxis.Alias = value;
            }
        }

        public override void CheckAxisName()
        {
            if (this.MasterAxis == null)
                return;
            this.MasterAxis.CheckAxisName();
        }
        /// <summary>
        /// This member, the frame lists and the Parameter overloads forward without a null check,
        /// so they need a resolvable master.
        /// </summary>
        public override AParaAxis CloneAxis(uint NewAxisId) {
            return this.MasterAxis.CloneAxis(NewAxisId);
        }

        public override uint[] FrameParameterList {
            get {
                return this.MasterAxis.FrameParameterList;
            }
        }

        [XmlIgnore]
        public override Image Icon {
            get {
                if (MasterAxis == null)
                    return base.Icon;
                else
                    return MasterAxis.Icon;
            }
            set {
                if (MasterAxis == null)
                    base.Icon = value;
                else
                    MasterAxis.Icon = value;
            }
        }

        public override string IconName {
            get {
                if (MasterAxis == null)
                    return base.IconName;
                else
                    return MasterAxis.IconName;
            }
        }

        public override string NativeAxisState {
            get {
                if (MasterAxis == null)
                    return "";
                else
                    return this.MasterAxis.NativeAxisState;
            }
        }

        public override uint[] OptionalFrameParameterList {
            get { return this.MasterAxis.OptionalFrameParameterList; }
        }

        public override IPara Parameter(xParaAxis.BaseParameter para) {
            return this.MasterAxis.Parameter(para);
        }

        public override string Name {
            get {
                if (MasterAxis == null)
                    return base.Name;
                else
                    return MasterAxis.Name;
            }
        }

        public override IPara Parameter(xParaAxis.MulitAxisBaseParameter para) {
            return this.MasterAxis.Parameter(para);
        }

        public override IPara Parameter(uint basicParaID) {
            return this.MasterAxis.Parameter(basicParaID);
        }

        /// <summary>
        /// Until the enclosing parameter set finishes view initialisation, the clone's own text id
        /// is used; afterwards the master's text id is read and written too.
        /// </summary>
        public override string TextId {
            get {
                AParaSet pm = this.SearchBackward(typeof(IParaSet)) as AParaSet;
                if (pm != null && pm.ViewInitialisationDone) {
                    if (MasterAxis != null)
                        return MasterAxis.TextId;
                }
                return base.TextId;
            }
            set {
                AParaSet pm = this.SearchBackward(typeof(IParaSet)) as AParaSet;
                // After initialisation a write reaches both the master and the base. The Alias
                // getter can therefore rename the master, e.g. to DefaultAxisName when its alias
                // is empty.
                if (pm != null && pm.ViewInitialisationDone) {
                    if (MasterAxis != null)
                        MasterAxis.TextId = value;
                }
                base.TextId = value;
            }
        }
    }
}
