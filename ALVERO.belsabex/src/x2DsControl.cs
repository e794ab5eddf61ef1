using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.belsabex {
	/// <summary>
	/// Provides the basic functions for controlling the measurement of the X2IU device.
	/// </summary>
	[Serializable]
	public class x2DsControl : ADsControl {
		/// <summary>
		/// Initializes a new instance of the <see cref="x2DsControl"/> class.
		/// </summary>
		public x2DsControl() : base("Record control") {
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="x2DsControl"/> class.
		/// </summary>
		/// <param name="device">The parameter device.</param>
		public x2DsControl(IParaDevice device) : base("Record control") {
			Device = device;
		}

		/// <summary>
		/// Determines whether the specified IDmObject is in the context menu.
		/// </summary>
		/// <param name="obj">The IDmObject to test.</param>
		/// <returns>True, if the object is in the context menu.</returns>
		public override bool IsContextMember(IDmObject obj) {
			foreach (IDmObject o in ControlContextMember) {
				if (o == obj) {
					return true;
				}
			}
			return base.IsContextMember(obj);
		}
		List<IDmObject> ControlContextMember = new List<IDmObject>();
		IParaDevice device;
		/// <summary>
		/// Gets or sets the parameter device.
		/// </summary>
		/// <value>
		/// The device.
		/// </value>
		[XmlIgnore]
		public IParaDevice Device {
			get {
				return device;
			}
			// Sets deviceInstalled false first, so if a lookup below throws, checkDevice retries
			// the whole binding on the next call.
			set {
				deviceInstalled = false;
				device = value;
				ControlContextMember.Clear();
				// Parameters 511 (state) and 523 (control) are required. An exception here
				// propagates and leaves deviceInstalled false.
				ControlContextMember.Add(paraState = ((IParaGroup)device[0]).Parameter(511)[0]);
				ControlContextMember.Add(paraControl = ((IParaGroup)device[0]).Parameter(523)[0]);
				// Auto start and recording size are optional sub-parameters. A failed lookup
				// leaves the field as it was and only disables the matching feature.
				try {
					paraAutoStart = ((IParaGroup)device[0]).Parameter(508)[3];
					if (paraAutoStart != null) {
						ControlContextMember.Add(paraAutoStart);
					}
				}
				catch {
				}
				try {
					paraRecoredSize = ((IParaGroup)device[0]).Parameter(508)[2];
					if (paraRecoredSize != null) {
						ControlContextMember.Add(paraRecoredSize);
					}
				} catch {
				}
				deviceInstalled = true;
			}
		}
		/// <summary>
		/// Checks the device.
		/// </summary>
		void checkDevice() {
			if (!deviceInstalled && device != null) {
				Device = device;
			}
		}
		/// <summary>
		/// Prepares this instance after it was added as a child of a specified parent <see cref="T:Vendor.DriveServiceTool.Interfaces.IDmObject" />.
		/// </summary>
		public override void OnAfterDmObjectAdded() {
			base.OnAfterDmObjectAdded();
			// Only stores the found device in the field without binding parameters. Binding is
			// deferred to checkDevice on first use.
			device = SearchBackward(typeof(IParaDevice)) as IParaDevice;
		}

		ISubPara paraAutoStart;
		ISubPara paraRecoredSize;
		ISubPara paraState;
		ISubPara paraControl;
		bool bEnableSerial = false;
		override public bool EnableSerial {
			get {
				return bEnableSerial;
			}
			set {
				bEnableSerial = value;
			}
		}

		public override void Start() {
			checkDevice();
			// Change detection stays off while the control parameter is written, and the finally
			// block always turns it back on, even if the write throws.
			ParameterChangesDetectionDisable();
			try {
				// A control value of 1 starts recording, 0 stops it and 2 triggers manually. The
				// write is skipped if the value is already 1.
				if (paraControl.DirectAsDouble != 1.0) {
					paraControl.DirectAsDouble = 1.0;
				}
				paraState.Update(OnlineAccessPriority.High);
			}
			finally {
				ParameterChangesDetectionEnable();
			}
		}

		public override void Stop() {
			checkDevice();
			ParameterChangesDetectionDisable();
			try {
				// Stop writes 0 only while a recording is active. The state is refreshed at high
				// priority in every case.
				if (State != DsScopeStates.Completed && State != DsScopeStates.Idle) {
					paraControl.DirectAsDouble = 0.0;
				}
				paraState.Update(OnlineAccessPriority.High);
			}
			finally {
				ParameterChangesDetectionEnable();
			}
		}

		public override void TriggerManually() {
			checkDevice();
			ParameterChangesDetectionDisable();
			try {
				// A manual trigger is written only while the recorder is waiting for a trigger or
				// running.
				if (State == DsScopeStates.WaitForTriggerMode || State == DsScopeStates.Running) {
					paraControl.DirectAsDouble = 2.0;
				}
			}
			finally {
				ParameterChangesDetectionEnable();
			}
		}

		public override DsScopeStates State {
			get {
				try {
					checkDevice();
					paraState.UpdateAnyTime(OnlineAccessPriority.Low);
					// The state parameter is read as a double and cast to DsScopeStates. Any
					// failure, including an unbound device, reports Inactive instead of throwing.
					return (DsScopeStates)Enum.ToObject(typeof(DsScopeStates), Convert.ToInt32(paraState.AsDouble));
				}
				catch (Exception) {
					return DsScopeStates.Inactive;
				}
			}
		}
		public override void ReadScopeData() {
			checkDevice();
			base.ReadScopeData();
		}
		public override bool StartScope() {
			checkDevice();
			return base.StartScope();
		}
		public override bool StopScope() {
			checkDevice();
			return base.StopScope();
		}
		/// <summary>
		/// Starts the recording sequence.
		/// </summary>
		/// <param name="TimeOut">The time out.</param>
		public override DigitalScopeRecord StartRecordingSequence(TimeSpan TimeOut) {
			try {
				checkDevice();
				Started = true;
				return base.StartRecordingSequence(TimeOut);
			}
			finally {
				// Started is cleared even if the base sequence throws, so CheckState stops
				// evaluating afterwards.
				Started = false;
			}
		}

		bool Started;
		/// <summary>
		/// Check the current state of the device.
		/// </summary>
		/// <param name="scope">The scope.</param>
		/// <exception cref="System.Exception">Scope setting changed while it was active, record invalid</exception>
		DigitalScopeRecord CheckState(IDigitalScope scope) {
			checkDevice();
			if (Started) {
				// Idle while Started means the recording was aborted, so no valid record exists.
				if (State == DsScopeStates.Idle) {
					throw new Exception("Scope setting changed while it was active, record invalid");
				}
				if (State == DsScopeStates.Completed) {
					Guid timerId = Guid.NewGuid();
					bool halted = false;
					try {
						// The timer is halted while the record is fetched and the recorder
						// stopped. It is restarted only if this call actually halted it.
						halted = BService.Instance.ProposeHaltTimer(timerId);
						DigitalScopeRecord record = scope.GetLastRecord();
						Stop();
						return record;
					}
					finally {
						if (halted) {
							BService.Instance.ProposeStartTimer(timerId);
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Gets a value indicating whether this instance can start scope on device startup.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance can start scope on device startup; otherwise, <c>false</c>.
		/// </value>
		[XmlIgnore]
		public override bool CanStartScopeOnDeviceStartup {
			get {
				return paraAutoStart != null;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether StartScopeOnDeviceStartup.
		/// </summary>
		/// <value>
		///   <c>true</c> if [start scope on device startup]; otherwise, <c>false</c>.
		/// </value>
		[XmlIgnore]
		public override bool StartScopeOnDeviceStartup {
			get {
				// Any nonzero value counts as enabled. Callers should first check
				// CanStartScopeOnDeviceStartup, because paraAutoStart may be null.
				return paraAutoStart.DirectAsInt != 0;
			}
			set {
				if (value) {
					paraAutoStart.DirectAsInt = 1;
				} else {
					paraAutoStart.DirectAsInt = 0;
				}
			}
		}
		/// <summary>
		/// Gets a value indicating whether this instance has adjustable maximum recording time.
		/// </summary>
		/// <value>
		/// True, if this instance has adjustable maximum recording time.
		/// </value>
		[XmlIgnore]
		public override bool HasAdjustableMaximumRecordingTime {
			get {
				return paraRecoredSize != null;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating AdjustableMaximumRecordingTime.
		/// </summary>
		/// <value>
		/// AdjustableMaximumRecordingTime.
		/// </value>
		[XmlIgnore]
		public override int AdjustableMaximumRecordingTime {
			get {
				try {
					// Converts the raw size to a percentage of IMax. For example, 512 with an IMax
					// of 1024 gives 50. Any failure, such as an unbound parameter, returns 100.
					double p = Convert.ToDouble(paraRecoredSize.DirectAsInt);
					p *= 100f / paraRecoredSize.IMax;
					return Convert.ToInt32(p);
				} catch {
				}
				return 100;
			}
			set {
				try {
					SearchBackward(typeof(IDigitalScope));
				} catch {
				}
				// Uses integer arithmetic, so the result truncates. For example, an IMax of 1000
				// at 33 percent gives 330. IMax * value is computed before the division.
				paraRecoredSize.DirectAsInt = paraRecoredSize.IMax * value / 100;
			}
		}

		/// <summary>
		/// Gets a value indicating XmlTag .
		/// </summary>
		/// <value>
		///  XmlTag .
		/// </value>
		protected override string TypeOfId {
			get {
				return "Digital scope control";
			}
		}

		bool deviceInstalled = false;
		public override void Update(OnlineAccessPriority prio) {
			checkDevice();
			paraState.Update(prio);
		}
	}
}
