// The SDK's com.lanribex.android.sdk.responses package. Network/Adapter/IRestAdapterCallback.cs
// imports it; none of its classes is bound in this library, so the namespace is declared here for
// that import and holds nothing.
namespace IxdaZa.Android.Responses {
}
