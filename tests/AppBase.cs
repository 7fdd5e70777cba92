using System;
using System.Reflection;

namespace System.Runtime.CompilerServices
{
    /// <summary>C# module initializer marker (not in net48's reference assemblies; the compiler knows it by name).</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace TorvaLio.Tests
{
    /// <summary>
    /// Under Mono, xunit's test AppDomain has ApplicationBase without the trailing '/', so the product's
    /// AppDomain.CurrentDomain.BaseDirectory + "tlzyconfig.ini" (Constant, DgvInit, PrintJsd's tmp.pdf, …) points beside the folder.
    /// Windows .NET adds the separator; this does the same once, when the test assembly loads, before any class reads it.
    /// </summary>
    internal static class AppBase
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void EndWithSeparator()
        {
            // SetupInformationNoCopy is non-public and looked up by name; where it is absent, p is
            // null and nothing changes.
            PropertyInfo p = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            var setup = p == null ? null : (AppDomainSetup)p.GetValue(AppDomain.CurrentDomain);
            // An empty base is left alone, and so is one that already ends in either separator, so
            // a second run appends nothing.
            if (setup != null && !string.IsNullOrEmpty(setup.ApplicationBase) && !setup.ApplicationBase.EndsWith("/") && !setup.ApplicationBase.EndsWith("\\"))
                setup.ApplicationBase += "/";
        }
    }
}
