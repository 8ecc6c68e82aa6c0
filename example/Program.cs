using LifestyleLightTheme.Data;
using LifestyleLightTheme.VariableTemplate;
using System;
using System.Linq;
using Windows.UI.Xaml;

namespace LifestyleLightTheme.Example
{
    /// <summary>
    /// Does the host's part: sets each template as a page's XAML does, then asks the selector for
    /// the template of each item named on the command line as Kind:UniqueId.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            VariableTiles tiles = new VariableTiles();
            var templates = typeof(VariableTiles).GetProperties().Where(p => p.PropertyType == typeof(DataTemplate)).ToList();
            templates.ForEach(p => p.SetValue(tiles, new DataTemplate()));
            foreach (string arg in args)
            {
                string[] parts = arg.Split(':', 2);
                string id = parts.Length > 1 ? parts[1] : "";
                object item;
                switch (parts[0])
                {
                    case "SampleDataItem": item = new SampleDataItem(id); break;
                    case "EventsDataItem": item = new EventsDataItem(id); break;
                    case "FeaturedMovieDataItem": item = new FeaturedMovieDataItem(id); break;
                    case "BookingDataItem": item = new BookingDataItem(id); break;
                    default: item = arg; break;
                }
                DataTemplate template = tiles.SelectTemplate(item, new FrameworkElement());
                var chosen = templates.FirstOrDefault(p => p.GetValue(tiles) == template);
                Console.WriteLine(arg + " -> " + (chosen == null ? "base selector" : chosen.Name));
            }
        }
    }
}
