// Stand-in for the phone's Xamarin.Forms platform, which does not run here: it answers only what
// Xamarin.Forms asks of a platform while App is built, then prints the address the WebView would open.
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace appAgendaMovil
{
    public class Platform : DispatchProxy
    {
        public static App Start()
        {
            Device.PlatformServices = Create<IPlatformServices, Platform>();
            DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Platform>());
            return new App();
        }

        protected override object Invoke(MethodInfo method, object[] args) => method.Name switch
        {
            "GetAssemblies" => AppDomain.CurrentDomain.GetAssemblies(),
            "get_RequestedTheme" => OSAppTheme.Unspecified,
            "GetSystemResources" => new ResourceDictionary(),
            _ => throw new NotImplementedException(method.Name)
        };

        static void Main() => Console.WriteLine(((UrlWebViewSource)Start().MainPage.FindByName<WebView>("wb1").Source).Url);
    }
}
