using System.Windows.Input;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// List view that runs ItemClickCommand with the tapped item, scrolls to ScrollToItem when it
    /// is set, and with AutoScroll keeps the selected item in view.
    /// </summary>
    public class ListViewExt : ListView
    {
        public static readonly BindableProperty ItemClickCommandProperty = BindableProperty.Create(nameof(ItemClickCommand),
            typeof(ICommand), typeof(ListViewExt), null);

        public static readonly BindableProperty AutoScrollProperty = BindableProperty.Create(nameof(AutoScroll),
            typeof(bool), typeof(ListViewExt), false, propertyChanged: (b, o, n) => ((ListViewExt)b).ScrollToSelected());

        public static readonly BindableProperty ScrollToItemProperty = BindableProperty.Create(nameof(ScrollToItem),
            typeof(object), typeof(ListViewExt), null, propertyChanged: (b, o, n) => ((ListViewExt)b).ScrollToIfShown(n));

        public static readonly BindableProperty CellResizedProperty = BindableProperty.Create(nameof(CellResized),
            typeof(bool), typeof(ListViewExt), false);

        public ListViewExt() : this(ListViewCachingStrategy.RetainElement)
        {
        }

        public ListViewExt(ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
            CachingStrategy = cachingStrategy;
            ItemTapped += OnItemTapped;
            ItemSelected += (s, e) => ScrollToSelected();
        }

        /// <summary>
        /// The pages set CachingStrategy as a XAML attribute, which Xamarin.Forms passes to the
        /// constructor of ListView itself only: for this subclass it is kept here as asked for, and
        /// the list keeps the strategy it was constructed with.
        /// </summary>
        public new ListViewCachingStrategy CachingStrategy { get; set; }

        public ICommand ItemClickCommand
        {
            get => (ICommand)GetValue(ItemClickCommandProperty);
            set => SetValue(ItemClickCommandProperty, value);
        }

        public bool AutoScroll
        {
            get => (bool)GetValue(AutoScrollProperty);
            set => SetValue(AutoScrollProperty, value);
        }

        public object ScrollToItem
        {
            get => GetValue(ScrollToItemProperty);
            set => SetValue(ScrollToItemProperty, value);
        }

        /// <summary>Flipped by the view model when its cells changed size, for the platform list to re-measure.</summary>
        public bool CellResized
        {
            get => (bool)GetValue(CellResizedProperty);
            set => SetValue(CellResizedProperty, value);
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (ItemClickCommand?.CanExecute(e.Item) == true)
                ItemClickCommand.Execute(e.Item);
        }

        private void ScrollToSelected()
        {
            if (AutoScroll)
                ScrollToIfShown(SelectedItem);
        }

        private void ScrollToIfShown(object item)
        {
            if (item != null && ItemsSource != null)
                ScrollTo(item, ScrollToPosition.MakeVisible, false);
        }
    }
}
