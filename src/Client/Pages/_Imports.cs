/*
 * Applies MainLayout to components in this namespace. Execute has an empty body.
 */
using Microsoft.AspNetCore.Components;
using BlazorApp1.Client.Shared;
using System.Net.Http;
namespace BlazorApp1.Client.Pages
{
    [Layout(typeof(MainLayout))]
    public class _Imports
    {
        protected void Execute()
        {
        }
    }
}
