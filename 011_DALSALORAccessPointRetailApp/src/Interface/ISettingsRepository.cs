using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    /// <summary>
    /// Interface to define the settings related Repository methods.
    /// </summary>
    public interface ISettingsRepository : IBaseRepository<Settings>, System.IDisposable
    {
        /// <summary>
        /// To delete all the Settings table rows.
        /// </summary>
        void DeleteSettingsItems();

		/// <summary>
		/// To get all settings values.
		/// </summary>
		System.Collections.Generic.List<Settings> GetAllSettingsValues();
			
    }
}
