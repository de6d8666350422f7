using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// Provide information about whether the user has voice over enabled or not and be able to
    /// post notifications to the screen reader. We use the VoiceOverType in order to support
    /// different sounds on Windows vs iOS.
    /// </summary>
    public interface IVoiceOverService
    {
        /// <summary>
        /// Test to see if the user has voice-over built into their mobile phone enabled or not.
        /// </summary>
        bool IsVoiceOverEnabled { get; }

        /// <summary>
        /// Post a message into the screen reader which the user can hear. 
        /// </summary>
        /// <param name="voiceOverType"></param>
        /// <param name="announcement"></param>
        void PostNotification(VoiceOverType voiceOverType, string announcement);
    }
}
