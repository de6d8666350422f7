namespace DALSALOR.TelleTra.PCL.Services.Models.Common {
    /// <summary>
    /// Outcome flags for the registration and enrollment flow; every flag starts out false.
    /// </summary>
    public class DoAppResponseDataStruct {
        //did we complete registration test
        public bool didCompleteRegistration;
        //did we complete enrollment
        public bool didCompleteEnrollment;
        //outcome of completion of registration and enrollment
        public bool didTimeout;
        /// <summary>
        /// The remaining flags have no shown relation to each other, so more than one may be true
        /// at the same time.
        /// </summary>
        public bool didCancel;
        public bool didPassAuth;
        public bool didRequestLetter;
        public bool didAddNameAndAddress;
    }
}
