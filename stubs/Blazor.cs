// Stand-in for Blazor 3.0's hosting and Microsoft.AspNetCore.Blazor.HttpClient, handing on to Components.WebAssembly.
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Builder;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.AspNetCore.Components
{
    public static class HttpClientJsonExtensions
    {
        public static Task<T> GetJsonAsync<T>(this HttpClient http, string requestUri) => http.GetFromJsonAsync<T>(requestUri);
    }
}

namespace Microsoft.AspNetCore.Components.Builder
{
    public interface IComponentsApplicationBuilder
    {
        void AddComponent<T>(string selector) where T : IComponent;
    }
}

namespace Microsoft.AspNetCore.Blazor.Hosting
{
    public interface IWebAssemblyHostBuilder
    {
        IWebAssemblyHostBuilder UseBlazorStartup<TStartup>();
        WebAssemblyHost Build();
    }

    public class BlazorWebAssemblyHost : IWebAssemblyHostBuilder, IComponentsApplicationBuilder
    {
        private readonly WebAssemblyHostBuilder builder = WebAssemblyHostBuilder.CreateDefault();
        private Type startup;

        public static IWebAssemblyHostBuilder CreateDefaultBuilder() => new BlazorWebAssemblyHost();

        public IWebAssemblyHostBuilder UseBlazorStartup<TStartup>()
        {
            startup = typeof(TStartup);
            return this;
        }

        public WebAssemblyHost Build()
        {
            builder.Services.AddSingleton(new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
            var instance = Activator.CreateInstance(startup);
            startup.GetMethod("ConfigureServices").Invoke(instance, new object[] { builder.Services });
            startup.GetMethod("Configure").Invoke(instance, new object[] { this });
            return builder.Build();
        }

        public void AddComponent<T>(string selector) where T : IComponent => builder.RootComponents.Add<T>(selector);
    }

    public static class WebAssemblyHostExtensions
    {
        public static void Run(this WebAssemblyHost host) => _ = host.RunAsync();
    }
}
