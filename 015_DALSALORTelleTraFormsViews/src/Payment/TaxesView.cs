/*
 * Renders a bindable ObservableCollection of Tax as a two-column grid, with the tax type on the
 * left and the amount on the right, one auto-height row per item. Replacing the Taxes property
 * moves the CollectionChanged subscription from the old collection to the new one and rebuilds the
 * Content. Any later change to the current collection rebuilds the whole grid. A null or empty
 * collection leaves Content null.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DALSALOR.TelleTra.Forms.Views.Styles;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Payment
{
    public class TaxesView : ContentView
    {
        public ObservableCollection<Tax> Taxes
        {
            get
            {
                return (ObservableCollection<Tax>)GetValue(TaxesProperty);
            }
            set { SetValue(TaxesProperty, value); }
        }

        /// <summary>
        /// Two-way by default, and every value change runs the handler below, which keeps the
        /// collection subscription and the displayed grid in step.
        /// </summary>
        public static BindableProperty TaxesProperty =
           BindableProperty.Create(nameof(Taxes), typeof(ObservableCollection<Tax>), typeof(TaxesView), default(ObservableCollection<Tax>), defaultBindingMode: BindingMode.TwoWay, propertyChanged: TaxesProperty_ValueChanged);

        static void TaxesProperty_ValueChanged(BindableObject bindable, object oldValue, object newValue)
        {

            // The property is registered on TaxesView, so the bindable object passed here is one.
            TaxesView productView = bindable as TaxesView;

            // Unsubscribing from the replaced collection stops its later edits from rebuilding
            // this view.
            if (oldValue != null)
            {
                ((ObservableCollection<Tax>)oldValue).CollectionChanged -= productView.Taxes_CollectionChanged;
            }

            if (newValue != null)
            {
                ((ObservableCollection<Tax>)newValue).CollectionChanged += productView.Taxes_CollectionChanged;
            }

            productView.Content = productView.GetTaxGridLayout(newValue as ObservableCollection<Tax>);

        }
        private void Taxes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every change, whether add, remove, replace or reset, rebuilds the full grid from the
            // current collection.
            Content = GetTaxGridLayout(Taxes);
        }

        public TaxesView()
        {
        }

        public Grid GetTaxGridLayout(ObservableCollection<Tax> pd)
        {
            if (pd == null)
            {
                return null;
            }
            // Stays null for an empty collection, so an empty list returns null just like a null
            // one.
            Grid grid = null;

            if (pd != null && pd.Count > 0)
            {
                grid = new Grid();
                grid.VerticalOptions = LayoutOptions.FillAndExpand;

                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                // For example, two taxes give two rows: row 0 holds the first item's TaxType in
                // column 0 and its TaxAmount in column 1, and row 1 holds the second.
                for (int i = 0; pd.Count > i; i++)
                {
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                    // Each label builds a new LabelStyles dictionary to look up the
                    // "PrimaryTextBlack" style.
                    grid.Children.Add(new Label { Text = pd[i].TaxAmount, Style = new LabelStyles()["PrimaryTextBlack"] as Style }, 1, i);
                    grid.Children.Add(new Label { Text = pd[i].TaxType, Style = new LabelStyles()["PrimaryTextBlack"] as Style }, 0, i);
                }
            }

            return grid;
        }

    }


}
