/*
 * Provides the hooks the host calls: ConfigureServices adds no services, and Configure mounts App.
 */
using Microsoft.AspNetCore.Blazor.Hosting;
using Microsoft.AspNetCore.Components.Builder;
using Microsoft.Extensions.DependencyInjection;

namespace BlazorApp1.Client
{
    public class Startup
    {
        public void ConfigureServices(IServiceCollection services)
        {
        }

        public void Configure(IComponentsApplicationBuilder app)
        {
            // App renders into the page element matched by the "app" selector.
            app.AddComponent<App>("app");
        }
    }
}
