/*
 * Holds the clone-loader state of the device class: the lazily built component dictionary, the two
 * selection fields, and the record that describes one component set.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.belsabex
{
	partial class mas1400
	{
		private Dictionary<LoaderComponentSelectionSet, Vendor.DriveServiceTool.belsabex.mas1400.LoaderComponent> list;

		/// <summary>
		/// Both selections start at LCId_01, the firmware-and-settings set.
		/// </summary>
		private LoaderComponentSelectionSet loaderSet = LoaderComponentSelectionSet.LCId_01;
		private LoaderComponentSelectionSet componentChecked = LoaderComponentSelectionSet.LCId_01;
		
		private class LoaderComponent
		{
			public String Name;
			public String Introduction;
			public String UseCase;

			public string[] Folders;
			
			public LoaderComponentSelectionSet Id;

			public LoaderComponent(LoaderComponentSelectionSet Id, String Name, String Introduction, String UseCase, string[] Folders)
			{
				this.Id = Id;
				this.Name = Name;
				this.Introduction = Introduction;
				this.UseCase = UseCase;

				this.Folders = Folders;
			}

		}

	}
}
