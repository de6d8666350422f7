/*
 * One returned mbox: the index and name it answers, plus its options list, which stays null if the
 * reply has none.
 */
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse
{
    public class Mbox
    {
        public int index { get; set; }
        public string name { get; set; }
        public List<Option> options { get; set; }
    }
}
