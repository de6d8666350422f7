// App.xaml.cs, LoginPage, DALSALORListView and ShutdownPopupPage name these namespaces in using
// directives only and use no member of them, so they are declared empty for those directives to
// compile.
namespace DALSALOR.WIFI.Resx { }
namespace DALSALOR.WIFI.Helper { }
namespace DALSALOR.WIFI.Domain { }
namespace DALSALOR.WIFI.Common { }
namespace PCLCommn { }
