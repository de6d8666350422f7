/*
 * Template selector for planner item rows that returns RegularShipmentItem for every item.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    public class DeliveryPlannerItemDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RegularShipmentItem { get; set; }
        public DataTemplate AutomationRegularShipmentItem { get; set; }

        /// <summary>
        /// Neither argument is inspected; an unset property yields null.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return RegularShipmentItem;
        }
    }
}
