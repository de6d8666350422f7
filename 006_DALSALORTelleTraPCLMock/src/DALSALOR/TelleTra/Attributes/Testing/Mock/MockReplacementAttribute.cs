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
        /// type it names, and every other mock under each service interface it implements (one
        /// from outside this assembly), replacing what was registered there. Each mock is created
        /// on first Resolve. Returns the number of registrations.
        /// </summary>
        public static int RegisterReplacements(Assembly assembly)
        {
            int count = 0;
            foreach (var mockType in assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.IsPublic))
            {
                var type = mockType;
                var serviceTypes = mockType.GetCustomAttributes<MockReplacementAttribute>().Select(r => r.ServiceType).ToList();
                if (serviceTypes.Count == 0)
                {
                    serviceTypes = mockType.GetInterfaces().Where(i => i.Assembly != assembly && i.Namespace.StartsWith("DALSALOR")).ToList();
                }
                foreach (var serviceType in serviceTypes)
                {
                    ServiceContainer.Register(serviceType, () => Create(type));
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Creates the mock with the services its constructor takes (those it replaces
        /// itself are the other mocks').
        /// </summary>
        private static object Create(Type mockType)
        {
            var constructor = mockType.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return constructor.Invoke(constructor.GetParameters().Select(p => ServiceContainer.Resolve(p.ParameterType, true)).ToArray());
        }
    }
}
