/*
 * Holds bit status data for the digital scope and carries it in two event argument types.
 * BitStatusObject stores two double values, a signal name and id, an active flag and a channel.
 * BitStatusEventArgs passes a list of these objects. BitStatusInformationEventArgs passes a
 * MeasureData, a Channel_type, or both. The types share no state, and their constructors chain, so
 * each constructor sets only the values it is given.
 */
#region IncludeRegion

using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;

#endregion


namespace Vendor.DriveServiceTool.DigitalScope
{
	public class BitStatusEventArgs : System.EventArgs
	{
		#region Membervariables

		/// <summary>
		/// Assigned straight from the constructor argument, so it is the caller's list and not a
		/// copy, and it may be null. Readonly stops the field from being reassigned but not the
		/// list from being changed.
		/// </summary>
		public readonly List<BitStatusObject> bitStatusList;

		#endregion Membervariables

		#region Methods

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="_list">List of BitStatusObjects</param>
		public BitStatusEventArgs(List<BitStatusObject> _list) : base()
		{
			this.bitStatusList = _list;
		}

		#endregion Methods
	}

	public class BitStatusInformationEventArgs : System.EventArgs
	{
		#region Membervariables

		private MeasureData measureDataObject;
		private Channel_type channelObject;

		#endregion Membervariables

		#region Constructor

		public MeasureData MeasureDataObject
		{
			get { return this.measureDataObject; }
			set { this.measureDataObject = value; }
		}
		public Channel_type ChannelObject
		{
			get { return this.channelObject; }
			set { this.channelObject = value; }
		}

		public BitStatusInformationEventArgs() : base() { }
		/// <summary>
		/// Chains to the empty constructor and sets only MeasureDataObject, so ChannelObject keeps
		/// its default value.
		/// </summary>
		public BitStatusInformationEventArgs( MeasureData _measureData ) : this()
		{
			this.MeasureDataObject = _measureData;
		}
		public BitStatusInformationEventArgs( Channel_type _channel ) : this()
		{
			this.ChannelObject = _channel;
		}
		public BitStatusInformationEventArgs( MeasureData _measureData, Channel_type _channel ) : this()
		{
			this.MeasureDataObject = _measureData;
			this.ChannelObject = _channel;
		}
		
		#endregion Constructor
	}

	public class BitStatusObject
	{
		#region Member Variables

		private double t1Value;
		private double t2Value;
		/// <summary>
		/// Starts as an empty string so a default-built object never has a null name or id, though
		/// a constructor or setter given null will store null.
		/// </summary>
		private string signalName = "";
		private string signalId = "";
		private bool isActive;
		private Channel_type channel;

		#endregion Member Variables

		#region Methods

		public double T1Value
		{
			get { return this.t1Value; }
			set { this.t1Value = value; }
		}

		public double T2Value
		{
			get { return this.t2Value; }
			set { this.t2Value = value; }
		}

		public string SignalName
		{
			get { return this.signalName; }
			set { this.signalName = value; }
		}

		public string SignalId
		{
			get { return this.signalId; }
			set { this.signalId = value; }
		}
		
		public bool IsActive
		{
			get { return this.isActive; }
			set { this.isActive = value; }
		}

		public Channel_type Channel
		{
			get { return this.channel; }
			set { this.channel = value; }
		}

		public BitStatusObject() { }
		public BitStatusObject( string _signalName ) : this()
		{
			this.SignalName = _signalName;
		}
		public BitStatusObject(string _signalName, string _signalId) : this(_signalName)
		{
			this.SignalId = _signalId;
		}

		public BitStatusObject( string _signalName, string _signalId, Channel_type _channel ) : this(_signalName, _signalId)
		{
			this.Channel = _channel;
		}

		/// <summary>
		/// The chain through this(_signalName, signalId) sets the name and id first, then this body
		/// sets T1, T2 and the active flag; Channel keeps its default value.
		/// </summary>
		public BitStatusObject( double _t1Value, double _t2Value, string _signalName, string signalId, bool _active ) : this(_signalName, signalId)
		{
			this.T1Value = _t1Value;
			this.T2Value = _t2Value;
			this.IsActive = _active;
		}

		/// <summary>
		/// Each Set method only assigns through its property, with no checks, so calling one is the
		/// same as using that property's setter.
		/// </summary>
		public void SetT1Value( double _value )
		{
			this.T1Value = _value;
		}
		public void SetT2Value( double _value )
		{
			this.T2Value = _value;
		}
		public void SetSignalName( string _name )
		{
			this.SignalName = _name;
		}
		public void SetSignalId(string _id)
		{
			this.SignalId = _id;
		}
		public void SetSignalStatus( bool _active )
		{
			this.IsActive = _active;
		}
		#endregion Methods
	}
}
