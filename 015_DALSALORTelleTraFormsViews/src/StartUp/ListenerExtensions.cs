/*
 * Declares a void callback that takes a single bool loaded flag.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.TextToSpeech;
using DALSALOR.TelleTra.PCL.Services.User;

namespace DALSALOR.TelleTra.Forms.Views.StartUp
{
    public delegate void SplashPageFinishedLoadingListener(bool isLoaded);
}
