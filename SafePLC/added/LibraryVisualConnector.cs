// The library's connector element ("ID_Base_Connector"), which VisualConnectorM.CreateInstance
// uses and no first-commit file declares; written after LibraryVisualItem. It makes a
// VisualConnectorM and sets the properties the connector reads back: direction, type, and the
// orientation and offset on its parent's side.
using System.Linq;
using System.Windows;
using SafePLC.Core;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model
{
    internal class LibraryVisualConnector : LibraryElement
    {
        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            return new VisualConnectorM(Version, elementData, visualData);
        }

        public ObjectM CreateInstance(bool isInput, string type, Orientation orientation, double offset)
        {
            var created = CreateInstances(SafePlcApi.Current.LibraryProvider, default(Point), SchemeTypeM.NotDefined, false, null, null, null, null);
            var connector = created == null ? null : created.OfType<VisualConnectorM>().FirstOrDefault();
            if (connector == null)
                return null;

            SetProperty(connector, "IDP_BaseConnector_Inp_Out", PropertyType.PropertyString, isInput ? "Input" : "Output");
            SetProperty(connector, "IDP_BaseConnector_Type", PropertyType.PropertyString, type);
            SetProperty(connector, Constants.ChildrenArrayOrientationProp, PropertyType.PropertyEnum, orientation.ToString());
            SetProperty(connector, Constants.ChildrenArrayOffsetProp, PropertyType.PropertyFloat, offset);
            return connector;
        }

        private static void SetProperty(ElementObjectM connector, string id, PropertyType type, object value)
        {
            if (connector.HasDynamicProperty(id))
                ChildCategory.OverrideProperty(connector, id, value);
            else
                ChildCategory.AddNewProperty(connector, id, type, value);
        }
    }
}
