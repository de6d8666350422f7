using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xunit;

namespace TelleTra.PCL.Tests
{
    public class ServiceContainerTests : IDisposable
    {
        private interface IGreeter { string Greet(); }

        private class Greeter : IGreeter
        {
            public static int Created;
            public Greeter() { Created++; }
            public string Greet() => "hello";
        }

        public void Dispose()
        {
            ServiceContainer.Clear();
        }

        [Fact]
        public void RegisteredServicesResolveByTheirExactTypeAsSingletons()
        {
            ServiceContainer.Clear();
            Greeter.Created = 0;
            ServiceContainer.Register<Greeter>();

            Assert.Equal(0, Greeter.Created);
            var first = ServiceContainer.Resolve<Greeter>();
            Assert.Same(first, ServiceContainer.Resolve<Greeter>());
            Assert.Equal(1, Greeter.Created);

            // Nothing is inherited: the interface of a registered class is not registered.
            Assert.Throws<KeyNotFoundException>(() => ServiceContainer.Resolve<IGreeter>());
            Assert.Null(ServiceContainer.Resolve<IGreeter>(nullIsAcceptable: true));

            int calls = 0;
            ServiceContainer.Register<IGreeter>(() => { calls++; return new Greeter(); });
            Assert.Same(ServiceContainer.Resolve<IGreeter>(), ServiceContainer.Resolve<IGreeter>());
            Assert.Equal(1, calls);
        }
    }
}
