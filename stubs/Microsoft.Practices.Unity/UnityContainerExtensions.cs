// Stand-in for the Unity 2/3 namespace Microsoft.Practices.Unity: the code's fully qualified
// UnityContainerExtensions.Resolve<T>(container) calls, handed to the served Unity 5 container.
// Projects using the old `using Microsoft.Practices.Unity;` lines add `global using Unity;`.
namespace Microsoft.Practices.Unity
{
    using global::Unity;

    /// <summary>
    /// Not an extension class, so that `container.Resolve<T>()` stays unambiguous next to Unity 5's own.
    /// </summary>
    public static class UnityContainerExtensions
    {
        public static T Resolve<T>(IUnityContainer container)
        {
            return global::Unity.UnityContainerExtensions.Resolve<T>(container);
        }
    }
}
