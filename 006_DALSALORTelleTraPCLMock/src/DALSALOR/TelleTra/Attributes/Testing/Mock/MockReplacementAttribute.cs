using System;
using System.Linq;
using System.Reflection;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.Attributes.Testing.Mock
{
    /// <summary>
    /// Marks a mock as the stand-in for the real service ReplacedType behind ServiceType: with
    /// mocks on, the program registers the mock under ServiceType instead of the real class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class MockReplacementAttribute : Attribute
    {
        public Type ServiceType { get; }

        public Type ReplacedType { get; }

        public MockReplacementAttribute(Type serviceType, Type replacedType)
        {
            ServiceType = serviceType;
            ReplacedType = replacedType;
        }

        /// <summary>
        /// Registers every class of the assembly that carries the attribute under the service
        /// type it names, replacing what was registered there. Each mock is created on first
        /// Resolve. Returns the number of registrations.
        /// </summary>
        public static int RegisterReplacements(Assembly assembly)
        {
            int count = 0;
            foreach (var mockType in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract))
            {
                foreach (var replacement in mockType.GetCustomAttributes<MockReplacementAttribute>())
                {
                    var type = mockType;
                    ServiceContainer.Register(replacement.ServiceType, () => Activator.CreateInstance(type));
                    count++;
                }
            }
            return count;
        }
    }
}
