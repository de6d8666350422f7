using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    /// <summary>
    /// A person's name as sent in enrollment and registration requests.
    /// </summary>
    public class MCEContactInfoTypeForRequest
    {
        public string FirstName { get; set; }

        public string MiddleInitial { get; set; }

        public string LastName { get; set; }

        public string Suffix { get; set; }

        public List<string> Nicknames { get; set; }
    }
}
