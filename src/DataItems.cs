namespace LifestyleLightTheme.Data
{
    /// <summary>
    /// A general item of the tile list; VariableTiles reads only its UniqueId.
    /// </summary>
    public class SampleDataItem
    {
        public SampleDataItem(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        public string UniqueId { get; private set; }
    }

    /// <summary>
    /// An item of the events group; VariableTiles reads only its UniqueId.
    /// </summary>
    public class EventsDataItem
    {
        public EventsDataItem(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        public string UniqueId { get; private set; }
    }

    /// <summary>
    /// An item of the featured movies group; VariableTiles reads only its UniqueId.
    /// </summary>
    public class FeaturedMovieDataItem
    {
        public FeaturedMovieDataItem(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        public string UniqueId { get; private set; }
    }

    /// <summary>
    /// An item of the bookings group; VariableTiles reads only its UniqueId.
    /// </summary>
    public class BookingDataItem
    {
        public BookingDataItem(string uniqueId)
        {
            UniqueId = uniqueId;
        }

        public string UniqueId { get; private set; }
    }
}
