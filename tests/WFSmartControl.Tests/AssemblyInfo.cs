using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// The tests share one Windows Forms message loop, the settings file and the stand-ins' state: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
// Tray ▸ Exit ends the program that the tests share: its class runs last.
[assembly: TestCollectionOrderer("WFSmartControl.Tests.ExitLastOrderer", "WFSmartControl.Tests")]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace WFSmartControl.Tests
{
    internal static class TestHostBase
    {
        /// <summary>
        /// The program builds its paths as BaseDirectory + name, as a program's own base directory (which ends in a
        /// separator) allows; the test host's lacks the separator, so it gets one before any of the program's
        /// classes read it.
        /// </summary>
        [ModuleInitializer]
        internal static void EndBaseDirectoryWithSeparator()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (dir.EndsWith("/")) return;
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy",
                BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = dir + "/";
        }
    }

    public sealed class ExitLastOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return new DefaultTestCollectionOrderer().OrderTestCollections(testCollections).OrderBy(c => c.DisplayName.EndsWith("." + nameof(TrayExitTests)));
        }
    }
}
