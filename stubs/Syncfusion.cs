// Stand-in for Syncfusion.EJ2.Blazor's grid, a paid package: a plain HTML table with numbered page buttons.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Syncfusion.EJ2.Blazor.Grids
{
    /// <summary>
    /// Only Left is defined in this stub, while Syncfusion's TextAlign also offers Right, Center
    /// and Justify.
    /// </summary>
    public enum TextAlign { Left }

    public class EjsGrid<TValue> : ComponentBase
    {
        private readonly List<ComponentBase> parts = new();
        private int page = 1;

        [Parameter] public IEnumerable<TValue> DataSource { get; set; }
        [Parameter] public bool AllowPaging { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<List<ComponentBase>>>(0);
            builder.AddAttribute(1, "Value", parts);
            builder.AddAttribute(2, "ChildContent", ChildContent);
            builder.CloseComponent();
            var items = DataSource ?? Array.Empty<TValue>();
            // Page size is fixed at 12, Syncfusion's default, because this stub's GridPageSettings
            // has no PageSize parameter to change it.
            var size = AllowPaging ? 12 : int.MaxValue;
            void Row(string cell, Func<GridColumn, object> content)
            {
                builder.OpenElement(3, "tr");
                foreach (var column in parts.OfType<GridColumn>())
                {
                    builder.OpenElement(4, cell);
                    builder.AddAttribute(5, "style", $"text-align:{column.TextAlign};width:{column.Width}px");
                    builder.AddContent(6, content(column));
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.OpenElement(7, "table");
            Row("th", column => column.HeaderText);
            foreach (var item in items.Skip((page - 1) * size).Take(size))
                Row("td", column => typeof(TValue).GetProperty(column.Field).GetValue(item));
            builder.CloseElement();
            if (!AllowPaging) return;
            var pageCount = parts.OfType<GridPageSettings>().FirstOrDefault()?.PageCount ?? 8;
            var pages = (items.Count() + size - 1) / size;
            var first = Math.Max(1, Math.Min(page - pageCount / 2, pages - pageCount + 1));
            // Only numbered page buttons are drawn here, while Syncfusion's pager also has first,
            // previous, next and last controls.
            foreach (var number in Enumerable.Range(first, Math.Min(pageCount, pages - first + 1)))
            {
                builder.OpenElement(8, "button");
                builder.AddAttribute(9, "onclick", EventCallback.Factory.Create(this, () => page = number));
                builder.AddContent(10, number);
                builder.CloseElement();
            }
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender) StateHasChanged();
        }
    }

    public class GridPageSettings : ComponentBase
    {
        [CascadingParameter] private List<ComponentBase> Parts { get; set; }
        [Parameter] public int PageCount { get; set; }

        protected override void OnInitialized() => Parts.Add(this);
    }

    public class GridColumns : ComponentBase
    {
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
    }

    public class GridColumn : ComponentBase
    {
        [CascadingParameter] private List<ComponentBase> Parts { get; set; }
        [Parameter] public string Field { get; set; }
        [Parameter] public string HeaderText { get; set; }
        [Parameter] public TextAlign TextAlign { get; set; }
        [Parameter] public string Width { get; set; }

        protected override void OnInitialized() => Parts.Add(this);
    }
}
