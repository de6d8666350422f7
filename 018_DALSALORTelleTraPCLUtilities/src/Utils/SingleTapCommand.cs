using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// A command that runs its asynchronous action once at a time: taps that arrive while the
    /// action is still running are ignored (and CanExecute is false meanwhile).
    /// </summary>
    public class SingleTapCommand : ICommand
    {
        private readonly Func<object, Task> _execute;
        private bool _isRunning;

        public event EventHandler CanExecuteChanged;

        public SingleTapCommand(Func<Task> execute) : this(parameter => execute())
        {
        }

        protected SingleTapCommand(Func<object, Task> execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public bool IsRunning => _isRunning;

        public bool CanExecute(object parameter) => !_isRunning;

        public async void Execute(object parameter)
        {
            await ExecuteAsync(parameter);
        }

        /// <summary>
        /// Runs the action unless it is already running; failures go to the exception handler.
        /// </summary>
        public async Task ExecuteAsync(object parameter)
        {
            if (_isRunning)
            {
                return;
            }

            _isRunning = true;
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            try
            {
                await _execute(parameter);
            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception, nameof(SingleTapCommand));
            }
            finally
            {
                _isRunning = false;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
