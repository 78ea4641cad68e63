/*
 * Carries a forecast's summary text as a single settable string property.
 */
namespace BlazorApp1.Shared
{
    public class WeatherForecast
    {
        public string Summary { get; set; }
    }
}
