/*
 * Pairs a preference label with the ICommand run for it, plus automation and accessibility text.
 * The auto-properties raise no notification themselves.
 */
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{

	/// <summary>
	/// Defines the <see cref="BindablePreference" />
	/// </summary>
	public class BindablePreference : ModelBase
	{
		public string PreferenceName { get; set; }
		public ICommand PreferenceCommand { get; set; }
        public string AutomationId { get; set; }
		public string AccessibilityRoleText { get; set; }
	}

}
