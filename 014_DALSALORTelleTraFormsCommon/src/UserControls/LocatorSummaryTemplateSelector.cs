using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    public class LocatorSummaryTemplateSelector : DataTemplateSelector
    {
        public DataTemplate LocatorSummaryPageTemplate { get; set; }
        public DataTemplate LocatorSummaryPageAutomationTemplate { get; set; }

        /// <summary>
        /// The item is ignored, so every row gets LocatorSummaryPageTemplate, as in the delivery
        /// planner selectors.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return LocatorSummaryPageTemplate;
        }
    }
}
