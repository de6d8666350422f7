using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Progress provider used while no platform one is registered: it keeps the state and the
    /// message and writes each change to the log.
    /// </summary>
    public class ConsoleProgressService : IProgressService
    {
        private bool _isVisible;
        private string _message;

        public void Show(string message)
        {
            _isVisible = true;
            _message = message;
            Logger.Debug("Progress shown: {0}", message);
        }

        public bool IsVisible()
        {
            return _isVisible;
        }

        public void Update(string message)
        {
            _message = message;
            Logger.Debug("Progress: {0}", message);
        }

        public void Dismiss()
        {
            _isVisible = false;
            Logger.Debug("Progress dismissed");
        }

        public string GetMessage()
        {
            return _message;
        }
    }
}
