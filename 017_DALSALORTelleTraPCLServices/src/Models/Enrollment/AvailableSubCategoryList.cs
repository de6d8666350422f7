/*
 * Holds SubCategoryType entries. In XML they sit under an AvailableSubCategory wrapper, one
 * AvailableSubCategory element per item, and JSON is routed through JsonWebServiceResponseConvert.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AvailableSubCategoryList
	{
		private  System.Collections.Generic.List<SubCategoryType> availableSubcategoriesField;

		[System.Xml.Serialization.XmlArrayItem("AvailableSubCategory", IsNullable = false)]
		[JsonConverter(typeof(JsonWebServiceResponseConvert<SubCategoryType>))]
		public System.Collections.Generic.List<SubCategoryType> AvailableSubCategory {
			get {
				return this.availableSubcategoriesField;
			}
			set {
				this.availableSubcategoriesField = value;
			}
		}
	}

}
