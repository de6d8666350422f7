/*
 * Adds the promotion reply as one property on top of the shared extended response base.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class PromotionResponseExt : WebServiceResponseExt
	{
		public PromotionResponse PromotionResponse { get; set; }
	}
}
