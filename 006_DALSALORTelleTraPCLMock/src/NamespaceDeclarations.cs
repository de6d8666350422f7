// Namespaces that using directives of this part name but that hold no type it uses (left from an
// earlier layout). Declaring them here lets those directives resolve; nothing is added to them.
namespace DALSALOR.TelleTra.PCL.Utilities.Logger { }
namespace DALSALOR.TelleTra.PCL.Services.Services.Enrollment { }
namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DeliveryChange { }
namespace DALSALOR.TelleTra.PCL.Services.Models.Address { }
namespace DALSALOR.TelleTra.PCL.Services.Models.UserAccountControl { }
namespace DALSALOR.TelleTra.PCL.Resources.Extensions { }
