/*
 * Request body pairing full enrollment details with a matching entity, plus Version, Status and
 * BlackBox strings. None of its members carry serializer attributes.
 */
using System;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;

namespace DALSALOR.TelleTra.PCL.Services.Models.MYCWS
{
    public class MYCEnrollmentRequest
    {
        public EnrollmentInformationType EnrollmentInformation { get; set; }
        public MCEEnrollmentEntityType MatchingEntity { get; set; }
        public string Version { get; set; }
        public string Status { get; set; }
        public string BlackBox { get; set; }
    }
}
