/*
 * One promotion error: a code and a message, both strings.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.PromotionContent
{
    public class PromotionError
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
