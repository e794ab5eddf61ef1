using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.belsabex
{
	/// <summary>
	/// Scope timing backed by drive parameters 508 (sub 0 sampling, sub 1 recording, in ms) and 512
	/// (base sampling, in ms); the properties convert to seconds.
	/// </summary>
	[Serializable]
	public class x2DsTime : Abstracts.ADsTime
	{
		Interfaces.IPara Time;
		Interfaces.IPara ScopeTS;
		List<Interfaces.IDmObject> TimeContextMember = new List<Interfaces.IDmObject>();
		Interfaces.IParaDevice device;
		bool deviceInstalled = false;

		/// <summary>
		/// The two bound parameters count as members of this time context in addition to those the
		/// base class reports.
		/// </summary>
		public override bool IsContextMember(Interfaces.IDmObject obj)
		{
			foreach (Interfaces.IDmObject member in TimeContextMember)
			if (member == obj) return true;
			return base.IsContextMember(obj);
		}

		public override void OnAfterDmObjectAdded()
		{
			base.OnAfterDmObjectAdded();
			device = SearchBackward(typeof(Interfaces.IParaDevice)) as Interfaces.IParaDevice;
		}

		void checkDevice()
		{
			// Binds lazily, because a default-constructed instance only learns its device in
			// OnAfterDmObjectAdded; without this call Time and ScopeTS stay null.
			if (!deviceInstalled && device != null) Device = device;
		}



		/// <summary>The device, where the scope parameters are sought in.</summary>
		[XmlIgnore]
		public Interfaces.IParaDevice Device
		{
			get { return device; }
			set {
				deviceInstalled = false;
				device = value;
				TimeContextMember.Clear();
				// Time and ScopeTS are resolved before deviceInstalled is set to true, so if a
				// lookup throws, the next access retries the whole setup.
				TimeContextMember.Add(Time = ((Interfaces.IParaGroup)device[0]).Parameter(508));
				TimeContextMember.Add(ScopeTS = ((Interfaces.IParaGroup)device[0]).Parameter(512));
				deviceInstalled = true;
			}
		}
		/// <summary>Create a new instance. Before using it, it must be connected to a <see cref="Device"/>.</summary>
		public x2DsTime() : base("Time") { }
		/// <summary>Create a new instance that is connected to a <paramref name="device"/>.</summary>
		public x2DsTime(Interfaces.IParaDevice device) : base("Time") { Device = device; }

		/// <summary>
		///   Sampling Time in seconds
		/// </summary>
		/// <remarks>gets the value as an double</remarks>
		[XmlIgnore]
		public override double SamplingTime {
			get {
				checkDevice();
				// Example: a raw value of 0.25 ms gives 0.00025 s.
				return Time[0].DirectAsDouble / 1000; /* Parameter 508[0] unit is [ms] */
			}
			set {
				checkDevice();
				// Change detection is switched off around the write and re-enabled in finally, so
				// a failed write does not leave it disabled.
				ParameterChangesDetectionDisable();
				try { Time[0].DirectAsDouble = value * 1000; } /* Parameter 508[0] unit is [ms] */
				finally { ParameterChangesDetectionEnable(); }
			}
		}

		/// <summary>
		///   Total sampling Time in seconds
		/// </summary>
		/// <remarks>gets the value as an double</remarks>
		[XmlIgnore]
		public override double RecordingTime
		{
			get
			{
				checkDevice();
				return Time[1].DirectAsDouble / 1000; /* Parameter 508[1] unit is [ms] */
			}
			set
			{
				checkDevice();
				ParameterChangesDetectionDisable();
				try { Time[1].DirectAsDouble = value * 1000; } /* Parameter 508[1] unit is [ms] */
				finally { ParameterChangesDetectionEnable(); }
			}
		}

		/// <summary>
		///   Base Sampling Time in seconds
		/// </summary>
		/// <remarks>gets the value as an double</remarks>
		[XmlIgnore]
		public override double BaseSamplingTime
		{
			get
			{
				checkDevice();
				return ScopeTS[0].DirectAsDouble / 1000; /* Parameter 512 unit is [ms] */
			}
		}

		protected override string TypeOfId { get { return "Digital scope time"; } }

		public override void Update(Interfaces.OnlineAccessPriority prio)
		{
			checkDevice();
			Time.Update(prio);
			ScopeTS.Update(prio);
		}
	}
}
