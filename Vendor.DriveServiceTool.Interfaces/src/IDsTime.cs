/*
 * Declares scope timing on top of IDmObject: settable SamplingTime and RecordingTime doubles, a
 * read-only BaseSamplingTime, and a text-list call that takes its List<string> by ref.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IDsTime : Vendor.DriveServiceTool.Interfaces.IDigitalScopeContextObject, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{
		double SamplingTime
		{
			set;
			get;
		}

		double RecordingTime
		{
			set;
			get;
		}

		double BaseSamplingTime
		{
			get;
		}
		
		void GetTimeParameterList(ref System.Collections.Generic.List<string> _textList);
	}
}
