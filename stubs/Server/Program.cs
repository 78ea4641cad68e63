// Stand-in for the app's server: serves the client and GET /WeatherForecast.
using System;
using System.Linq;
using BlazorApp1.Shared;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();
var app = builder.Build();
var summaries = new[] { "Freezing", "Chilly", "Mild", "Warm", "Hot" };
app.MapStaticAssets();
app.MapGet("/WeatherForecast", () => Enumerable.Range(0, 14)
    .Select(_ => new WeatherForecast { Summary = summaries[Random.Shared.Next(summaries.Length)] }));
app.MapFallbackToFile("index.html");
app.Run();
