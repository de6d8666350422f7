/*
 * Holds the user ID and email together as one value.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct TempPasswordStruct
    {
        public string userID;
        public string email;
    };
}
