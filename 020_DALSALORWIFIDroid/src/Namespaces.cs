// MainActivity names this namespace in a using directive only; nothing of it is used and the repo
// holds no member of it, so it is declared empty for that directive to compile.
namespace DALSALOR.WIFI.Utility.HttpRequestHelper { }
