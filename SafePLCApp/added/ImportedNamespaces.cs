// Namespaces the application's files import and no file declares (SafePLC's own declare them
// only empty, which does not reach another assembly); they hold no types here.
namespace SafePLC.Helper { }
namespace SafePLC.Languages { }
namespace SafePLCApp.Properties { }
