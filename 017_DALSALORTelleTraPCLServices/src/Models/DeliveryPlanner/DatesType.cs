/*
 * Holds a start date and an end date as unparsed strings. Nothing enforces that both are present
 * or that the start comes before the end. Enrollments.VacationDetails uses this type for its list
 * entries.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner
{
    public class DatesType 
    {
        
        private string startDateField;
        
        private string endDateField;

        public string StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        public string EndDate
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }
    }
}
