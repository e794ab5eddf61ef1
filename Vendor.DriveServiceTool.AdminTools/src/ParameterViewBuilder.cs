/*
 * Builds a parameter view for a parameter set and owns its disposal. Each public constructor
 * passes version bounds, name, introduction, hide flag and comment to BuildView, taking them from
 * the set's device, explicit arguments or a selector form.
 */
using System;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
	public partial class ParameterViewBuilder : IDisposable
	{
		private TB_ParameterView view = null;

		public string ViewId = "User device setting";

		public TB_ParameterView View
		{
			get
			{
				return this.view;
			}
		}

		private ParameterViewBuilder()
		{			
		}
		
		public ParameterViewBuilder(IParaSet Set)
		{
			IParaDevice Device = (IParaDevice) Set.SearchBackward(typeof(IParaDevice));

			// The device's software version serves as both lower and upper bound, so the view
			// spans just that one version. The device's string form goes into both name and
			// introduction.
			BuildView(Set, true, (uint) Device.SwVersion, (uint) Device.SwVersion, string.Format("User device setting of {0}", Device), string.Format("User device setting of {0}", Device), true, string.Format("View extracted from {0}", Set.RootPath));
		}

		public ParameterViewBuilder(IParaSet Set, bool isProjectView, uint versionLow, uint versionHigh, 
			                          string viewName, string viewIntro, bool hideOthers, string comment)
		{
			IParaDevice Device = (IParaDevice)Set.SearchBackward(typeof(IParaDevice));

			BuildView(Set, isProjectView, versionLow, versionHigh, viewName, viewIntro, hideOthers, comment);
		}

		public ParameterViewBuilder(IParaSet Set, Form_ViewTypeSelector viewType)
		{
			// Every view setting comes from the selector form's properties.
			BuildView(Set, viewType.IsProjectView, viewType.VersionLow, viewType.VersionHigh, viewType.ViewName, viewType.ViewIntroduction, viewType.IsHideOthers, viewType.ViewComment);
		}
		

		#region IDisposable Member

		protected virtual void Dispose(bool disposing)
		{
			// When the view is still null, Dispose does nothing.
			if (disposing && view != null)
				view.Dispose();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
