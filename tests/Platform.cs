using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace AppModels.Tests
{
    static class Platform
    {
        // As the app's Forms.Init does on a device, before anything uses the library.
        [ModuleInitializer]
        internal static void Init() => Device.PlatformServices = new XamarinFormsPlatform.PlatformServices();
    }
}
