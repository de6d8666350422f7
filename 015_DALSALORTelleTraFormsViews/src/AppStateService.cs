/*
 * Holds the current app state and, on every assignment to AppState, passes the new value to each
 * registered IAppStateListener, even when it equals the previous value.
 */
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Services;

namespace DALSALOR.TelleTra.Forms.Views
{
	public class AppStateService
	{
		public AppStateEnum AppState
		{
			get => _appState;
			set
			{
				_appState = value;
				OnAppStateChanged();
			}
		}

		private AppStateEnum _appState;

		IList<IAppStateListener> _appStateListeners = new List<IAppStateListener>();

		void OnAppStateChanged()
		{
			// Looping over an array copy lets a listener register or deregister while being
			// notified without breaking the loop.
			foreach (var listener in _appStateListeners.ToArray())
			{
				listener.OnAppStateChangedAsync(_appState);
			}
		}

		public void RegisterAppStateChange(IAppStateListener listner)
		{
			_appStateListeners?.Add(listner);
		}

		public void DeRegisterAppStateChange(IAppStateListener listner)
		{
			if (_appStateListeners != null && _appStateListeners.Count > 0 && listner != null)
			{
				_appStateListeners?.Remove(listner);
			}
		}

		public void ResetAppStateListener()
		{
			_appStateListeners?.Clear();
		}
	}
}
