/*
 * Puts the get-data response inside WebServiceResponseExt, under a property named after the
 * response type.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession
{
    public class DALSALORSessionGetDataResponseExt : WebServiceResponseExt
    {
        public DALSALORSessionGetDataResponse DALSALORSessionGetDataResponse { get; set; }
    }
}
