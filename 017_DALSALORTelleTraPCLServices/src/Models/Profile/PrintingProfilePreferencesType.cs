/*
 * Holds four printing choices as strings: instructions on the label, whether a receipt prints, and
 * whether label and receipt go to a thermal printer. Each property just stores and returns its
 * field, and the indicator values are never turned into booleans, so callers interpret the text.
 */
using DALSALOR.TelleTra.PCL.Resources.Properties;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
	public class PrintingProfilePreferencesType
	{
		private string printInstructionsOnLabelField;

		private string printReceiptIndicatorField;

		private string printLabelToThermalIndicatorField;

		private string printReceiptToThermalIndicatorField;

		public string PrintInstructionsOnLabel
		{
			get
			{
				return printInstructionsOnLabelField;
			}
			set
			{
				printInstructionsOnLabelField = value;
			}
		}

		public string PrintReceiptIndicator
		{
			get
			{
				return printReceiptIndicatorField;
			}
			set
			{
				printReceiptIndicatorField = value;
			}
		}

		public string PrintLabelToThermalIndicator
		{
			get
			{
				return printLabelToThermalIndicatorField;
			}
			set
			{
				printLabelToThermalIndicatorField = value;
			}
		}

		public string PrintReceiptToThermalIndicator
		{
			get
			{
				return printReceiptToThermalIndicatorField;
			}
			set
			{
				printReceiptToThermalIndicatorField = value;
			}
		}
	}
}
