/*
 * Holds a person's name parts, date of birth, nicknames and two automation-ID strings, and joins
 * them into a display name. Clone and Equals both work on the name parts and nicknames. Clone
 * turns an empty nickname list into null, while Equals treats null and empty lists as different,
 * so such a clone does not equal its source.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;

	using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
	using DALSALOR.TelleTra.PCL.Services.Utilities;

    public class MCEContactInfoType
	{

		private string firstNameField;

		private string middleInitialField;

		private string lastNameField;

		private string suffixField;

		private string dateOfBirthField;

		private List<string> nicknamesField;
		/// <summary>
		/// Backing field for AutomationIdCounter. Neither it nor AutomationID is copied by Clone or
		/// compared by Equals.
		/// </summary>
		private string counterAutomationId;

		public string FirstName
		{
			get
			{
				return this.firstNameField;
			}
			set
			{
				this.firstNameField = value;
			}
		}

		public string MiddleInitial
		{
			get
			{
				return this.middleInitialField;
			}
			set
			{
				this.middleInitialField = value;
			}
		}

		public string LastName
		{
			get
			{
				return this.lastNameField;
			}
			set
			{
				this.lastNameField = value;
			}
		}

		public string Suffix
		{
			get
			{
				return this.suffixField;
			}
			set
			{
				this.suffixField = value;
			}
		}
		public string AutomationIdCounter
		{
			get
			{
				return counterAutomationId;
			}
			set
			{
				counterAutomationId = value;
			}
		}

			public string DateOfBirth
		{
			get
			{
				return this.dateOfBirthField;
			}
			set
			{
				this.dateOfBirthField = value;
			}
		}

		[JsonConverter(typeof(JsonWebServiceResponseConvert<string>))]
		[System.Xml.Serialization.XmlElementAttribute("Nicknames")]
		public List<string> Nicknames
		{
			get
			{
				return this.nicknamesField;
			}
			set
			{
				this.nicknamesField = value;
			}
		}

		public string DisplayName
		{
			get
			{
				// A null first name joins as empty. The other parts are added only when non-null,
				// so an empty but non-null suffix still adds ", ". Example: "Ann", "B", "Cole"
				// with no suffix gives "Ann B Cole".
				string displayName = this.FirstName + " " + ((this.middleInitialField != null) ? this.MiddleInitial + " " : string.Empty) + ((this.lastNameField != null) ? this.LastName : string.Empty) + ((this.suffixField != null) ? ", " + this.Suffix : string.Empty);

				if (this.Nicknames != null && this.Nicknames.Count > 0)
				{
					string nicknames = string.Empty;
					// Each nickname gets ", " appended. Trim then drops the last space, and the
					// next check drops the last comma. Example: ["Annie", "A"] gives "Annie, A, ",
					// then "Annie, A,", then "Annie, A", shown as "Ann B Cole\n(Annie, A)".
					foreach (string nickname in this.Nicknames)
					{
						nicknames = nicknames + nickname + ", ";
					}

					nicknames = nicknames.Trim();

					if (!string.IsNullOrEmpty(nicknames) && nicknames.Length > 1 && nicknames.EndsWith(",", StringComparison.InvariantCulture))
					{
						nicknames = nicknames.Remove(nicknames.Length - 1);
					}

					if (!string.IsNullOrEmpty(nicknames))
					{
						displayName = displayName + "\n(" + nicknames + ")";
					}
				}

				return displayName;
			}
		}

		public string AutomationID { get; set; }

		/// <summary>
		/// Clone MCEContactInfoType from the current instance
		/// </summary>
		/// <returns>MCEContactInfoType</returns>
		public MCEContactInfoType Clone(int index)
		{
			// Name parts and date of birth are copied; the automation IDs are left unset.
			MCEContactInfoType contactInfoData = new MCEContactInfoType()
			{
				FirstName = this.FirstName,
				MiddleInitial = this.MiddleInitial,
				LastName = this.LastName,
				Suffix = this.Suffix,
				DateOfBirth = this.DateOfBirth
			};

			// A non-empty list is copied into a new list, so later edits to either list stay
			// separate. Otherwise the clone's Nicknames stays null.
			if (this.Nicknames != null && this.Nicknames.Count > 0)
			{
				contactInfoData.Nicknames = new List<string>(this.Nicknames);
			}

			return contactInfoData;
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj">obj</param>
		/// <returns>True/False</returns>
		public override bool Equals(object obj)
		{
			bool isEqual = true;

			if (obj != null)
			{
				MCEContactInfoType contactInfoData = obj as MCEContactInfoType;

				if (contactInfoData == null)
				{
					return false;
				}

				// Names are compared with string ==, which is ordinal and case-sensitive, and the
				// method returns at the first mismatch. Date of birth and the automation IDs are
				// not compared.
				isEqual = this.FirstName == contactInfoData.FirstName;
				if (!isEqual)
				{
					return isEqual;
				}

				isEqual = this.MiddleInitial == contactInfoData.MiddleInitial;
				if (!isEqual)
				{
					return isEqual;
				}

				isEqual = this.LastName == contactInfoData.LastName;
				if (!isEqual)
				{
					return isEqual;
				}

				isEqual = this.Suffix == contactInfoData.Suffix;
				if (!isEqual)
				{
					return isEqual;
				}

				try
				{
					// Nickname lists must match in length and order. Both null is equal, one null
					// is unequal, and two empty lists are equal. ["A","B"] against ["B","A"] is
					// unequal.
					if (this.Nicknames != null && contactInfoData.Nicknames != null)
					{
						if (this.Nicknames.Any())
						{
							isEqual = this.Nicknames.Count == contactInfoData.Nicknames.Count;
							for (int i = 0; isEqual && i < this.Nicknames.Count; i++)
							{
								isEqual = this.Nicknames[i] == contactInfoData.Nicknames[i];
								if (!isEqual)
								{
									break;
								}
							}
						}
						else
						{
							isEqual = this.Nicknames.Count == contactInfoData.Nicknames.Count;
						}
					}
					else if ((this.Nicknames != null && contactInfoData.Nicknames == null) || (this.Nicknames == null && contactInfoData.Nicknames != null))
					{
						isEqual = false;
					}
				}
				catch (Exception)
				{
					// Any exception while comparing nicknames yields false.
					isEqual = false;
				}				
			}
			else
			{
				isEqual = false;
			}

			return isEqual;
		}
	}
}
