/*
 * An empty response body for a set-data call; it declares no fields.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession
{
    public class DALSALORSessionSetDataResponse
    {
    }
}
