// Namespaces that using directives of this part name but that hold no type (left from an earlier
// layout, of this part and of 016, 017 and 018). An empty namespace of another assembly is not
// visible here, so they are declared in this compilation for those directives to resolve; nothing
// is added to them.
namespace DALSALOR.TelleTra.PCL.Resources.Constants.Tracking { }
namespace DALSALOR.TelleTra.PCL.Resources.Helpers.Configurations.Manager { }
namespace DALSALOR.TelleTra.PCL.Resources.Models.Common.Components { }
namespace DALSALOR.TelleTra.PCL.Resources.Utils { }
namespace DALSALOR.TelleTra.PCL.Resources.ViewModels { }
namespace DALSALOR.TelleTra.PCL.Services.Commons { }
namespace DALSALOR.TelleTra.PCL.Services.Encoders { }
namespace DALSALOR.TelleTra.PCL.Services.MCESDKCalls { }
namespace DALSALOR.TelleTra.PCL.Services.Models.Club { }
namespace DALSALOR.TelleTra.PCL.Services.Models.Delivery { }
namespace DALSALOR.TelleTra.PCL.Services.Models.MyChoice { }
namespace DALSALOR.TelleTra.PCL.Services.Models.Payment { }
namespace DALSALOR.TelleTra.PCL.Services.Models.Token { }
namespace DALSALOR.TelleTra.PCL.Services.Tracking.Request { }
namespace DALSALOR.TelleTra.PCL.Utilities.Analytics { }
namespace DALSALOR.TelleTra.PCL.Utilities.Handlers.ServiceHandler { }
namespace DALSALOR.TelleTra.PCL.Utilities.Http { }
namespace DALSALOR.TelleTra.PCL.Utilities.LogUtility { }
namespace System.Web.Services { }
