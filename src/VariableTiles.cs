/*
 * Chooses a DataTemplate for each data item in an items control by checking the item's exact
 * runtime type and then the prefix of its UniqueId. Each of the four known item types
 * (SampleDataItem, EventsDataItem, FeaturedMovieDataItem, BookingDataItem) has its own list of
 * accepted prefixes. The template properties are filled in from outside the class before it is
 * used. An item that matches no type and prefix pair falls through to the base selector.
 */
using LifestyleLightTheme.Data;
using System;
using Windows.ApplicationModel.Activation;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Interop;
using Windows.UI.Xaml.Navigation;

namespace LifestyleLightTheme.VariableTemplate
{
    public class VariableTiles: DataTemplateSelector
    {
        /// <summary>
        /// Several of these templates are shared across item types. For example, HeaderTileTemplate
        /// serves all four, and mybookingItemTileTemplate serves both SampleDataItem and
        /// BookingDataItem.
        /// </summary>
        public DataTemplate HeaderTileTemplate { get; set; }
        public DataTemplate EventsItemTileTemplate { get; set; }
        public DataTemplate MoviesFirstTileTemplate { get; set; }
        public DataTemplate MoviesSecondTileTemplate { get; set; }
        public DataTemplate BookinTicketMoviesTileTemplate { get; set; }
        public DataTemplate PlaysTileTemplate { get; set; }
        public DataTemplate EventTileTemplate { get; set; }
        public DataTemplate SportTileTemplate { get; set; }
        public DataTemplate mybookingItemTileTemplate { get; set; }
        public DataTemplate ComingSoonTileTemplate { get; set; }
        public DataTemplate FeaturedPlayTileTemplate { get; set; }
        public DataTemplate ScreeningTileTemplate { get; set; }
        public DataTemplate BigScreeningTileTemplate { get; set; }
        /// <summary>
        /// The prefix checks in each branch run top to bottom and the first match wins. A matched
        /// template property that was never assigned returns null.
        /// </summary>
        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            // Selection only runs when the container is a FrameworkElement and the item is
            // non-null; otherwise control goes straight to the base call.
            FrameworkElement element = container as FrameworkElement;
            if (null != element && null != item)
            {
                // This compares exact types with ==, so an instance of a subclass of
                // SampleDataItem matches none of these branches and falls back to the base
                // selector.
                if (item.GetType() == typeof(SampleDataItem))
                {
                    if ((item as SampleDataItem).UniqueId.StartsWith("HeaderTile")) return HeaderTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("EventsItemTile")) return EventsItemTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("MoviesFirstTile")) return MoviesFirstTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("MoviesSecondTile")) return MoviesSecondTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("BookinTicketMoviesTile")) return BookinTicketMoviesTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("PlaysTile")) return PlaysTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("EventTile")) return EventTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("SportTile")) return SportTileTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("mybookingItemTile")) return mybookingItemTileTemplate;
                }
                else if(item.GetType() == typeof(EventsDataItem))
                {
                    // For example, an EventsDataItem whose UniqueId is "ComingSoonTile2" gets
                    // ComingSoonTileTemplate. A SampleDataItem with that same id gets no match
                    // here and goes to the base selector.
                    if ((item as EventsDataItem).UniqueId.StartsWith("HeaderTile")) return HeaderTileTemplate;
                    else if ((item as EventsDataItem).UniqueId.StartsWith("EventsItemTile")) return EventsItemTileTemplate;
                    else if ((item as EventsDataItem).UniqueId.StartsWith("ComingSoonTile")) return ComingSoonTileTemplate;
                    else if ((item as EventsDataItem).UniqueId.StartsWith("FeaturedPlayTile")) return FeaturedPlayTileTemplate;
                }
                else if (item.GetType() == typeof(FeaturedMovieDataItem))
                {
                    // "ScreeningTile" and "BigScreeningTile" do not overlap as prefixes, so
                    // "BigScreeningTile1" reaches its own check rather than matching
                    // ScreeningTile.
                    if ((item as FeaturedMovieDataItem).UniqueId.StartsWith("HeaderTile")) return HeaderTileTemplate;
                    else if ((item as FeaturedMovieDataItem).UniqueId.StartsWith("EventsItemTile")) return EventsItemTileTemplate;
                    else if ((item as FeaturedMovieDataItem).UniqueId.StartsWith("ScreeningTile")) return ScreeningTileTemplate;
                    else if ((item as FeaturedMovieDataItem).UniqueId.StartsWith("BigScreeningTile")) return BigScreeningTileTemplate;
                }

                else if (item.GetType() == typeof(BookingDataItem))
                {
                    // Booking items accept only the header and booking-item prefixes.
                    if ((item as BookingDataItem).UniqueId.StartsWith("HeaderTile")) return HeaderTileTemplate;
                    else if ((item as BookingDataItem).UniqueId.StartsWith("mybookingItemTile")) return mybookingItemTileTemplate;
                }
            }
            // This is reached for unknown item types, for known types with an unmatched prefix, or
            // when the item or container check fails.
            return base.SelectTemplateCore(item, container);
        }
    }
}
