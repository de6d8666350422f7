/*
 * Holds display state for one package matching entity, including edit and delete icon flags. These
 * auto-properties raise nothing themselves when set.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class BindablePackageMatchingEntity : ModelBase
	{
		public PackageMatchingEntityType EntityType { get; set; }
		public string EntityValue { get; set; }
        public string AutomationId{ get; set; }
		public bool DisableEditIcon { get; set; }
		public bool DisableDeleteIcon { get; set; }
		public string EntityNumber { get; set; }
        public string EntityId { get; set; }
	}
}
