/*
 * These tests check which template a VariableTiles selector returns, comparing by reference
 * identity. Every test builds its own selector through AllTemplatesSet, so no state is shared. The
 * first test pairs item kinds and UniqueId values with the name of the property they should
 * select. The second expects null, the base selector's answer, for inputs that match no case. The
 * third expects a null UniqueId to throw.
 */
using LifestyleLightTheme.Data;
using LifestyleLightTheme.VariableTemplate;
using System;
using Windows.UI.Xaml;
using Xunit;

namespace LifestyleLightTheme.Tests
{
    public class VariableTilesTests
    {
        /// <summary>
        /// For this subclass the tests expect null, even with a UniqueId that selects a template
        /// for SampleDataItem itself, so only the exact type counts.
        /// </summary>
        private class DerivedSampleDataItem : SampleDataItem
        {
            public DerivedSampleDataItem(string uniqueId) : base(uniqueId)
            {
            }
        }

        /// <summary>
        /// A selector with each of its thirteen templates set to a template of its own, as a
        /// page's XAML does.
        /// </summary>
        private static VariableTiles AllTemplatesSet()
        {
            VariableTiles tiles = new VariableTiles();
            foreach (var property in typeof(VariableTiles).GetProperties())
            {
                // Each property gets a fresh instance; if two shared one, Assert.Same could not
                // tell a wrong pick from a right one.
                if (property.PropertyType == typeof(DataTemplate)) property.SetValue(tiles, new DataTemplate());
            }
            return tiles;
        }

        [Fact]
        public void EachKindAndPrefixGetsItsOwnTemplate()
        {
            VariableTiles tiles = AllTemplatesSet();
            var cases = new (object Item, string Template)[]
            {
                (new SampleDataItem("HeaderTile1"), "HeaderTileTemplate"),
                (new SampleDataItem("EventsItemTile1"), "EventsItemTileTemplate"),
                (new SampleDataItem("MoviesFirstTile1"), "MoviesFirstTileTemplate"),
                (new SampleDataItem("MoviesSecondTile1"), "MoviesSecondTileTemplate"),
                (new SampleDataItem("BookinTicketMoviesTile1"), "BookinTicketMoviesTileTemplate"),
                (new SampleDataItem("PlaysTile1"), "PlaysTileTemplate"),
                (new SampleDataItem("EventTile1"), "EventTileTemplate"),
                (new SampleDataItem("SportTile1"), "SportTileTemplate"),
                (new SampleDataItem("mybookingItemTile1"), "mybookingItemTileTemplate"),
                (new EventsDataItem("HeaderTile1"), "HeaderTileTemplate"),
                (new EventsDataItem("EventsItemTile1"), "EventsItemTileTemplate"),
                (new EventsDataItem("ComingSoonTile1"), "ComingSoonTileTemplate"),
                (new EventsDataItem("FeaturedPlayTile1"), "FeaturedPlayTileTemplate"),
                (new FeaturedMovieDataItem("HeaderTile1"), "HeaderTileTemplate"),
                (new FeaturedMovieDataItem("EventsItemTile1"), "EventsItemTileTemplate"),
                (new FeaturedMovieDataItem("ScreeningTile1"), "ScreeningTileTemplate"),
                (new FeaturedMovieDataItem("BigScreeningTile1"), "BigScreeningTileTemplate"),
                (new BookingDataItem("HeaderTile1"), "HeaderTileTemplate"),
                (new BookingDataItem("mybookingItemTile1"), "mybookingItemTileTemplate"),
            };
            foreach (var c in cases)
            {
                // The expected template is read from the property named in the case, so a misspelt
                // name makes GetProperty return null and this line throw.
                object expected = typeof(VariableTiles).GetProperty(c.Template).GetValue(tiles);
                Assert.Same(expected, tiles.SelectTemplate(c.Item, new FrameworkElement()));
            }
        }

        [Fact]
        public void UnmatchedGoesToTheBaseSelector()
        {
            VariableTiles tiles = AllTemplatesSet();
            // PlaysTile1 selects a template for SampleDataItem but not for EventsDataItem, so each
            // item kind has its own set of ids.
            Assert.Null(tiles.SelectTemplate(new EventsDataItem("PlaysTile1"), new FrameworkElement()));
            // Matching is case-sensitive: lowercase headertile1 gets no template.
            Assert.Null(tiles.SelectTemplate(new SampleDataItem("headertile1"), new FrameworkElement()));
            Assert.Null(tiles.SelectTemplate(new DerivedSampleDataItem("HeaderTile1"), new FrameworkElement()));
            Assert.Null(tiles.SelectTemplate("HeaderTile1", new FrameworkElement()));
            Assert.Null(tiles.SelectTemplate(null, new FrameworkElement()));
            // A container that is only a DependencyObject, not a FrameworkElement, also gets null.
            Assert.Null(tiles.SelectTemplate(new SampleDataItem("HeaderTile1"), new DependencyObject()));
        }

        [Fact]
        public void NullUniqueIdThrows()
        {
            VariableTiles tiles = AllTemplatesSet();
            // A null UniqueId throws instead of falling back to null.
            Assert.Throws<NullReferenceException>(() => tiles.SelectTemplate(new SampleDataItem(null), new FrameworkElement()));
        }
    }
}
