// Namespaces that using directives of this part name but that hold no type of it (left from an
// earlier layout). Declaring them here lets those directives resolve; nothing is added to them.
namespace DALSALOR.TelleTra.PCL.Resources.Properties { }
namespace DALSALOR.TelleTra.PCL.Services.Constant { }
namespace DALSALOR.TelleTra.PCL.Services.Interfaces { }
namespace DALSALOR.TelleTra.PCL.Services.BusinessObjects { }
namespace DALSALOR.TelleTra.PCL.Services.Models.Common.Interfaces { }
namespace DALSALOR.TelleTra.PCL.Services.Models.RateCheckout { }
