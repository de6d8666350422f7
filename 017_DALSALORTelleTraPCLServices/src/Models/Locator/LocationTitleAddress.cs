/*
 * Holds a title and an address string for one location, with no serializer attributes and no
 * checks. Both values start out null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocationTitleAddress
    {
        private string title;
        private string address;
        public LocationTitleAddress() { }

        public string Title
        {
            get{return title;}
            set { title = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }
    }
}
