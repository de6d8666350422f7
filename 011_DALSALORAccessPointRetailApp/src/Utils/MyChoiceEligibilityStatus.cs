/*
 * Enrollment eligibility outcomes. Success is 0, and each code from 1 to 7 names a different
 * outcome that is not success.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum MyChoiceEligibilityStatus
    {
        Success = 0,

        Max_Enrollments = 1,

        Country_Or_AP_Doesnot_Support_Enrollments = 2,

        Secondary_Required = 3,

        Commercial_Address = 4,

        Duplicate_Enrollment = 5,

        Company_User = 6,
        HHBAEligibility = 7
    }
}
