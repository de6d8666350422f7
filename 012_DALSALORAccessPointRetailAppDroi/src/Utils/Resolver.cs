using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Droid
{
    /// <summary>
    /// Resolver.Resolve&lt;T&gt;() as some screens call it: answered by the app's container.
    /// </summary>
    public static class Resolver
    {
        public static T Resolve<T>() where T : class => App.Container.Resolve<T>();
    }
}
