// The Java SDK's com.lanvaren.utility package. SDKStatusCode.cs imports it; none of its classes is
// bound in this library, so the namespace is declared here for that import and holds nothing.
namespace Com.Lanvaren.Utility {
}
