/*
 * Callback contract that receives contact data as an untyped object.
 */
namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IReturnContactData
    {
        void ReturnContactData(object contactdata);
    }
}
