using System.Collections.Generic;
using System.Text;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.Configuration;
using SafePLC.Core.Observers;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
	internal class NetworkVM : LogicalElementVM
	{
		public const string NetworkPropertyPrefix = "NETWORK_";

		public const string NetworkKind_Decentral = "Decentral";
		public const string NetworkKind_Complex = "Complex";
		public const string NetworkKind_SDBus = "SD-Bus";
		public const string NetworkKind_Fieldbus = "Fieldbus";
		public const string NetworkKind_MasterToMaster = "MasterToMaster";
		/// <summary>
		/// For example, "Fieldbus" gives "NETWORK_Fieldbus".
		/// </summary>
		public static string GetNetworkPropertyName(string networkKind)
		{
			return NetworkPropertyPrefix + networkKind;
		}

		public NetworkVM(NetworkM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
			: base(model, modelToViewModelMap, isPreview)
		{
		}
		public NetworkM ModelAsNetworkVM => (NetworkM)Model;

		public string NetworkKind => this.ModelAsNetworkVM.NetworkKind;

		public string ConnectionType => this.ModelAsNetworkVM.ConnectionType;

		public override ImageSource Icon
		{
			get
			{
				var definition = this.ModelAsElementObjectM.GetDefinition();
				if(definition == null)
					return null;
				return definition.GetIcon();
			}
		}

		public override double IconSize
		{
			get
			{
				return 32;
			}
		}

		public override string DefaultNameIDS
		{
			get
			{
				var definition = this.ModelAsElementObjectM.GetDefinition();
				// Without a library definition a fixed resource key is used, so the name still
				// localizes.
				if(definition == null)
					return "IDS_Local_Network";
				return definition.DisplayName;
			}
		}

		public override string Name
		{
			get
			{
				// we only do a live update if the name has not been changed by the user, otherwise we give him the chance to keep his name
				if(!this.HasDefaultName)
					return this.UserName;

				if(this.HasDynamicProperty("IDP_Network_Name"))
				{
					// the dynamic property must override any legacy usage of the name property
					var info = this["IDP_Network_Name"] as string;
					// An empty dynamic name falls through to base.Name rather than the localized
					// default, since the else branch is skipped once the property exists.
					if(!string.IsNullOrEmpty(info))
						return LocalizationMgr.GetString(info, true);
				}
				// -> show the default name of the network
				else if(string.IsNullOrWhiteSpace(this.Model.Name))
					return LocalizationMgr.GetString(this.DefaultNameIDS, true);

				return base.Name;
			}
		}

		public override bool CanBeDeletedByUser => false;

		public override bool IsDocSelSetFriendly => true;

		public override void WriteToConfiguration(LogicalDeviceVM masterDevice, ConfigurationMgr configurations, bool callConfigurationCRCFunction, bool usePresetValues, ref string error)
		{
			// A definition that is not a LibraryLogicalElement is passed on as null.
			LogicalItemVM.WriteToConfigurationUtil(masterDevice, this, (this.ModelAsLogicalElementM.GetDefinition() as LibraryLogicalElement), configurations, callConfigurationCRCFunction, usePresetValues, ref error);
		}

		protected override void OnDynamicPropertyChanged(string propertyName)
		{
			base.OnDynamicPropertyChanged(propertyName);

			// our name could have changed
			if(propertyName == "IDP_Network_Name")
			{
				// Raised before the dispatcher call so bindings read the new name when the device
				// redraws.
				this.RaiseAllNamesProperties();
				// this changes the UI of this element itself and that of the device, so request a visual update
				VisualUpdateDispatcher.Singleton.RaiseEvent(this.ParentDeviceVM, VisualUpdateDispatcher.EventDirty);
				return;
			}

			// Usage alters only the device's appearance, so no name notifications are raised here.
			if(propertyName == "IDP_Usage")
			{
				VisualUpdateDispatcher.Singleton.RaiseEvent(this.ParentDeviceVM, VisualUpdateDispatcher.EventDirty);
				return;
			}
		}
	}
}
