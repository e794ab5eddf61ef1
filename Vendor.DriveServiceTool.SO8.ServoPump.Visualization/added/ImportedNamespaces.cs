// Namespaces that 057's files import under the product's old name and that hold no type used here;
// declaring them lets those using directives resolve.
namespace ALVERO.ControlLibrary.ControlService { }
namespace ALVERO.ControlLibrary.UserControl { }
namespace ALVERO.ControlLibrary.Base.Enums { }
namespace ALVERO.ParaControlBasics.ParaControlElements { }
namespace ALVERO.ParaControlBasics.Base { }
namespace ALVERO.ParaControlLibrary { }
namespace ALVERO.GeneralRessources { }
