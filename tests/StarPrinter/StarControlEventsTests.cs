using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.StarPrinterSolution;
using StarPrinterSolution;
using Xunit;

namespace Pritelor.Suite.Tests.StarPrinter
{
    public class StarControlEventsTests
    {
        // The runtime's way: the event interface names its source interface and the provider,
        // which is made over the control.
        private static IDisposable Provider(object control)
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(__StarControl_Event), typeof(ComEventInterfaceAttribute));
            Assert.Equal(typeof(__StarControl), events.SourceInterface);
            return (IDisposable)Activator.CreateInstance(events.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
        }

        [Fact]
        public void TheEventProviderBindsToTheControlAndOnlyToAnEventSource()
        {
            Provider(new StarControl()).Dispose();

            TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => Provider(new object()));
            Assert.IsType<InvalidCastException>(refused.InnerException);
        }
    }
}
