/*
 * Describes one alert destination in a request: its media type, the addresses to send to, a remove
 * flag, a name and a locale. Members are plain accessors with no validation.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	public class AlertDestinationTypeForRequest
	{
		private MCECodeDescriptionType mediaTypeField;

		private  System.Collections.Generic.List<string> mediaSendToField;

		/// <summary>
		/// A string flag, not a bool. Nothing here converts or checks it.
		/// </summary>
		private  string removeDestinationIndicatorField;

		private string nameField;

		private MCELocaleType localeField;

		public MCECodeDescriptionType MediaType {
			get {
				return this.mediaTypeField;
			}
			set {
				this.mediaTypeField = value;
			}
		}

		/// <summary>
		/// Each address becomes its own MediaSendTo element. No JSON converter is attached, unlike
		/// the other lists in these models, so Json.NET's default array handling applies.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("MediaSendTo")]
		public System.Collections.Generic.List<string> MediaSendTo {
			get {
				return this.mediaSendToField;
			}
			set {
				this.mediaSendToField = value;
			}
		}

		public string RemoveDestinationIndicator {
			get {
				return this.removeDestinationIndicatorField;
			}
			set {
				this.removeDestinationIndicatorField = value;
			}
		}

		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}

		public MCELocaleType Locale {
			get {
				return this.localeField;
			}
			set {
				this.localeField = value;
			}
		}
	}
}
