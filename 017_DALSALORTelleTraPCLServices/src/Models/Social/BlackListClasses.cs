/*
 * Nested classes mirror one JSON shape: MediaBlackList holds a SocialMediaBlackList, whose CN list
 * holds Media objects with one Name each.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Models.Social
{
    public class MediaBlackList
    {
        public SocialMediaBlackList SocialMediaBlackList { get; set; }
    }

    public class SocialMediaBlackList
    {
        public List<Media> CN { get; set; }
    }

    public class Media
    {
        public string Name { get; set; }
    }
}
