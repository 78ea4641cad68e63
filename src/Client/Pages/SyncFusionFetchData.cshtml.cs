/*
 * Renders a weather forecast page at /SyncFusionFetchData inside MainLayout: two markup blocks
 * followed by a Syncfusion paged grid bound to the forecasts array with one Summary column.
 * OnInitializedAsync fills the array from the injected HttpClient's GET of "WeatherForecast".
 * Until that call completes, the grid receives null. ComponentBase re-renders once the async
 * initialization finishes, which passes the loaded array.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BlazorApp1.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using BlazorApp1.Client.Shared;
using System.Net.Http;
using Syncfusion.EJ2.Blazor.Grids;
namespace BlazorApp1.Client.Pages
{
    [Microsoft.AspNetCore.Components.LayoutAttribute(typeof(BlazorApp1.Client.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.RouteAttribute("/SyncFusionFetchData")]
    public class SyncFusionFetchData : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// This field stays null until the HTTP call finishes. The grid gets whatever value it
        /// holds at each render.
        /// </summary>
        private WeatherForecast[] forecasts;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h1>Weather forecast</h1>\r\n\r\n");
            builder.AddMarkupContent(1, "<p>This component demonstrates fetching data from the server.</p>\r\n\r\n");
            // Blazor's diff uses the integer sequence numbers to match frames between renders, so
            // they stay fixed per call site.
            builder.OpenComponent<Syncfusion.EJ2.Blazor.Grids.EjsGrid<WeatherForecast>>(2);
            builder.AddAttribute(3, "DataSource", forecasts);
            builder.AddAttribute(4, "AllowPaging", true);
            // The grid's nested page settings and columns are emitted through this lambda's own
            // builder2 when the grid renders its child content.
            builder.AddAttribute(5, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((builder2) => {
                builder2.AddMarkupContent(6, "\r\n    ");
                builder2.OpenComponent<Syncfusion.EJ2.Blazor.Grids.GridPageSettings>(7);
                // TypeCheck<T> returns its argument typed as T, so a literal of the wrong type
                // fails to compile.
                builder2.AddAttribute(8, "PageCount", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(
                    4
                ));
                builder2.CloseComponent();
                builder2.AddMarkupContent(9, "\r\n    ");
                builder2.OpenComponent<Syncfusion.EJ2.Blazor.Grids.GridColumns>(10);
                builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((builder3) => {
                    builder3.AddMarkupContent(12, "\r\n        ");
                    builder3.OpenComponent<Syncfusion.EJ2.Blazor.Grids.GridColumn>(13);
                    // nameof binds the column to WeatherForecast.Summary and keeps that binding
                    // valid if the property is renamed.
                    builder3.AddAttribute(14, "Field", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(
                   nameof(WeatherForecast.Summary)
                    ));
                    builder3.AddAttribute(15, "HeaderText", "Summary");
                    builder3.AddAttribute(16, "TextAlign", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Syncfusion.EJ2.Blazor.Grids.TextAlign>(
                                                      Syncfusion.EJ2.Blazor.Grids.TextAlign.Left
                    ));
                    builder3.AddAttribute(17, "Width", "120");
                    builder3.CloseComponent();
                    builder3.AddMarkupContent(18, "\r\n    ");
                }
                ));
                builder2.CloseComponent();
                builder2.AddMarkupContent(19, "\r\n");
            }
            ));
            builder.CloseComponent();
        }

        /// <summary>
        /// The first await yields, so the first render shows the grid before any data arrives.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // GetJsonAsync deserializes the response body into the array. The relative URI is
            // resolved against the HttpClient's base address.
            forecasts = await Http.GetJsonAsync<WeatherForecast[]>("WeatherForecast");
        }

        /// <summary>
        /// Blazor sets this property by dependency injection before OnInitializedAsync runs.
        /// </summary>
        [Microsoft.AspNetCore.Components.InjectAttribute] private HttpClient Http { get; set; }
    }
}
