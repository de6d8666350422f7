// The first commit names these namespaces in using directives only (App.xaml.cs, LoginPage,
// DALSALORListView, ShutdownPopupPage); nothing of them is used and the repo holds no member of
// them, so they are declared empty for those directives to compile.
namespace DALSALOR.WIFI.Resx { }
namespace DALSALOR.WIFI.Helper { }
namespace DALSALOR.WIFI.Domain { }
namespace DALSALOR.WIFI.Common { }
namespace PCLCommn { }
