/*
 * Pairs a phrase identifier with a TextToSpeechIndicator value. Neither property has serializer
 * attributes, so both use the default element names.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class IVRType
    {
        private string phraseIDField;

        private TextToSpeechIndicator textToSpeechIndicatorField;

        public string PhraseID
        {
            get { return phraseIDField; }
            set { phraseIDField = value; }
        }

        public TextToSpeechIndicator TextToSpeechIndicator
        {
            get { return textToSpeechIndicatorField; }
            set { textToSpeechIndicatorField = value; }
        }
    }
}
