using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class TextToSpeechIndicator
    {
    }
}
