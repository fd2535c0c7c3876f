using System.Globalization;
using System.Runtime.CompilerServices;

namespace SelvaTia.Tests
{
    internal static class TestCulture
    {
        // Resource lookups follow the UI culture; the tests read the neutral resources.
        [ModuleInitializer]
        internal static void Pin()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.InvariantCulture;
        }
    }
}
