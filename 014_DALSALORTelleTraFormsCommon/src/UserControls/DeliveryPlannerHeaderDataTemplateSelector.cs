/*
 * Template selector for planner header rows that returns PlannerPackagesHeaderTemplate for every
 * item and container.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    public class DeliveryPlannerHeaderDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PlannerPackagesHeaderTemplate { get; set; }
        public DataTemplate AutomationPlannerPackagesHeaderTemplate { get; set; }

        /// <summary>
        /// Neither argument is inspected; if the template was never set, null is returned.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return PlannerPackagesHeaderTemplate;
        }
    }
}
