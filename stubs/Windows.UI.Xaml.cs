// Stand-in for the Windows XAML framework (Windows.UI.Xaml), which runs only on Windows and
// which no registry here serves. It holds only the members that VariableTiles and its host use.

namespace Windows.ApplicationModel.Activation { }
namespace Windows.Foundation { }
namespace Windows.UI.Xaml.Interop { }
namespace Windows.UI.Xaml.Navigation { }

namespace Windows.UI.Xaml
{
    /// <summary>
    /// Any object of the visual tree.
    /// </summary>
    public class DependencyObject
    {
    }

    /// <summary>
    /// An element of the visual tree, such as a list's item container.
    /// </summary>
    public class FrameworkElement : DependencyObject
    {
    }

    /// <summary>
    /// A layout for one item, set on the selector from a page's XAML.
    /// </summary>
    public class DataTemplate
    {
    }
}

namespace Windows.UI.Xaml.Controls
{
    /// <summary>
    /// Picks a DataTemplate for each item of a list.
    /// </summary>
    public class DataTemplateSelector
    {
        /// <summary>
        /// How the host asks for an item's template.
        /// </summary>
        public DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return SelectTemplateCore(item, container);
        }

        /// <summary>
        /// The base selector has no template for any item.
        /// </summary>
        protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            return null;
        }
    }
}
