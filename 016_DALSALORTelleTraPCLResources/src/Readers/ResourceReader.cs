/*
 * Answers localization and country-data questions for the app from XML files embedded as manifest
 * resources in this assembly: speech text tables, localized string arrays, a country info document
 * and a supported-cultures document. Many public methods first look in ResourceCache under a key
 * built from the method name and its arguments, and on a miss they parse the resource, store the
 * result under that key and return it. Localized lists go through GetArrays, which tries the
 * culture's full name, then its two-letter language, then the neutral file, and keeps each loaded
 * arrays document in the static arrayTypeList until a different culture is asked for. Country
 * rules come either from fixed code tables inside the methods or from per-country item elements in
 * the country info XML. Address entry fields are built by parsing '~'-delimited layout strings
 * from that XML into FieldInfo objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Resources.Resx.Readers;
using FieldInfo = DALSALOR.TelleTra.PCL.Resources.Models.FieldInfo;

namespace DALSALOR.TelleTra.PCL.Resources.Readers
{
    /// <summary>
    /// All members are static; results persist between calls through ResourceCache and the
    /// arrayTypeList field, so a repeated lookup with the same key is answered from the cache while
    /// ResourceCache still holds it.
    /// </summary>
    public static class ResourceReader
    {
        public static System.Globalization.CultureInfo CurrentCulture = null;

        /// <summary>
        /// Builds the wanted file name from the qualifier and returns the first manifest resource
        /// name containing it, or null when none does. For qualifier "en-US" the search text is
        /// "asr-en-US.xml"; for an empty qualifier it is "asr.xml". The qualifier must not be null,
        /// as its Length is read.
        /// </summary>
        public static string GetASRFileName(string qualifier)
        {
            string[] resourceNames = typeof(ResourceReader).GetTypeInfo().Assembly.GetManifestResourceNames();
            // The hyphen is added only for a non-empty qualifier, so the base file is searched as
            // "asr.xml" rather than "asr-.xml".
            string searchFileName = "asr" + (qualifier.Length == 0 ? "" : "-" + qualifier) + ".xml";
            return resourceNames.FirstOrDefault(x => x.Contains(searchFileName));
        }

        /// <summary>
        /// Maps a country code to a two-letter language code with case-insensitive comparisons, so
        /// "ch" and "CH" both give "fr". Any code not listed, including null, falls through to the
        /// empty string, which GetASRText then uses as the language part of its second lookup.
        /// </summary>
        public static string GetDefaultLangForCountry(string countryCode)
        {
            string res = string.Empty;
            if (string.Equals(countryCode, "US", StringComparison.OrdinalIgnoreCase))
                res = "en";
            else if (string.Equals(countryCode, "AT", StringComparison.OrdinalIgnoreCase) ||
                     string.Equals(countryCode, "DE", StringComparison.OrdinalIgnoreCase))
                res = "de";
            else if (string.Equals(countryCode, "IT", StringComparison.OrdinalIgnoreCase))
                res = "it";
            else if (string.Equals(countryCode, "PL", StringComparison.OrdinalIgnoreCase))
                res = "pl";
            else if (string.Equals(countryCode, "CA", StringComparison.OrdinalIgnoreCase))
                res = "en";
            else if (string.Equals(countryCode, "MX", StringComparison.OrdinalIgnoreCase) ||
                     string.Equals(countryCode, "ES", StringComparison.OrdinalIgnoreCase) ||
                     string.Equals(countryCode, "PR", StringComparison.OrdinalIgnoreCase))
                res = "es";
            else if (string.Equals(countryCode, "FR", StringComparison.OrdinalIgnoreCase) ||
                     string.Equals(countryCode, "CH", StringComparison.OrdinalIgnoreCase) ||
                     string.Equals(countryCode, "BE", StringComparison.OrdinalIgnoreCase))
                res = "fr";
            else if (string.Equals(countryCode, "DK", StringComparison.OrdinalIgnoreCase))
                res = "da";
            else if (string.Equals(countryCode, "SE", StringComparison.OrdinalIgnoreCase))
                res = "sv";
            else if (string.Equals(countryCode, "NL", StringComparison.OrdinalIgnoreCase))
                res = "nl";

            return res;
        }

        /// <summary>
        /// Reads an embedded XML resource into a flat dictionary: every element with no child
        /// elements contributes its first attribute's value as key and its text as value. A null or
        /// unknown resource name, a parse error or a leaf element without attributes throws inside
        /// the try, and the catch returns whatever entries were gathered up to that point, which is
        /// an empty dictionary when the resource could not be opened.
        /// </summary>
        public static Dictionary<string, string> GetASRTextFromResources(string asrFilename)
        {
            Dictionary<string, string> res = new Dictionary<string, string>();
            Assembly asm = typeof(ResourceReader).GetTypeInfo().Assembly;
            try
            {
                // Descendants walks the whole tree in document order, and the HasElements filter
                // keeps only leaves, so grouping elements are skipped and their nested entries are
                // read directly.
                foreach (XElement p in XDocument.Load(asm.GetManifestResourceStream(asrFilename)).Descendants().Where(p => !p.HasElements))
                {
                    var key = p.FirstAttribute.Value;
                    // The loop body runs at most once, because after the Add the key is present;
                    // the effect is that the first element with a given key wins and later
                    // duplicates are ignored instead of throwing.
                    while (!res.ContainsKey(key))
                    {
                        res.Add(key, p.Value);
                    }
                }
            }
            catch (Exception)
            {
            }

            return res;
        }

        /// <summary>
        /// Picks the speech text file in three steps, each tried only when the previous one found
        /// no resource. For deviceLang "fr" and deviceCountry "ca" it searches "asr-fr-CA.xml",
        /// then, using the country's default language "en", "asr-en-CA.xml", and finally the base
        /// "asr.xml". The country is upper-cased but the language is used exactly as passed.
        /// </summary>
        public static Dictionary<string, string> GetASRText(string deviceCountry, string deviceLang)
        {
            string asrfilename;

            asrfilename = GetASRFileName(deviceLang + "-" + deviceCountry.ToUpper());
            //if the language/country file doesn't exist, use the country's default language
            if (string.IsNullOrEmpty(asrfilename))
            {
                asrfilename = GetASRFileName(GetDefaultLangForCountry(deviceCountry) + "-" + deviceCountry.ToUpper());
                //if the language doesn't exist, just use base asr file
                if (string.IsNullOrEmpty(asrfilename))
                    asrfilename = GetASRFileName(string.Empty);
            }
            // If every step failed, asrfilename is null here and GetASRTextFromResources returns
            // an empty dictionary rather than throwing.
            return GetASRTextFromResources(asrfilename);
        }

        /// <summary>
        /// Returns the states, provinces or counties of the five countries with a mapped array, as
        /// pairs of code and localized name read through GetArrays. Any other code yields null, and
        /// that null is cached too, so later calls for the same country and culture return null
        /// from the cache.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetStateList(string countryCode, System.Globalization.CultureInfo ci)
        {
            // The key combines method name, country and culture name, for example
            // "GetStateList_US_en-US", so each culture gets its own cached list.
            string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode + "_" + ci.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                return ResourceCache.Get<List<KeyValuePair<string, string>>>(key);
            }
            List<KeyValuePair<string, string>> lstItems = null;

            string arrayName = string.Empty;
            // The switch compares exactly, so lower-case "us" matches no case and leads to a null
            // result.
            switch (countryCode)
            {
                case "US":
                    arrayName = "unitedStatesMap";
                    break;
                case "AU":
                    arrayName = "australianStatesMap";
                    break;
                case "CA":
                    arrayName = "canadaProvincesMap";
                    break;
                case "IE":
                    arrayName = "irelandCountiesMap";
                    break;
                case "MX":
                    arrayName = "mexicanStatesMap";
                    break;
            }

            if (arrayName != string.Empty)
            {
                lstItems = new List<KeyValuePair<string, string>>();
                var arrays = GetArrays(arrayName, ci); ;
                foreach (string str in arrays)
                {
                    // Array entries hold the display name before the pipe and the code after it;
                    // the pair is reversed so Key is the code and Value the name, for example
                    // "Ohio|OH" becomes (OH, Ohio). Entries without exactly one pipe are skipped.
                    string[] arr = str.Split('|');
                    if (arr != null && arr.Length == 2)
                    {
                        lstItems.Add(new KeyValuePair<string, string>(arr[1], arr[0]));
                    }
                }
            }

            ResourceCache.Set<List<KeyValuePair<string, string>>>(key, lstItems);
            return lstItems;
        }

        /// <summary>
        /// Returns the code attribute of every country item whose AppMyChoiceCountry child reads
        /// "true" in any letter case. The cached value is the LINQ query over the loaded document,
        /// so the filter runs again each time the result is enumerated; every item must have that
        /// child element and a code attribute, or enumeration throws.
        /// </summary>
        public static IEnumerable<string> GetSupportedMyChoiceCountriesFromXml()
        {
            if (ResourceCache.ContainsKey(MethodBase.GetCurrentMethod().Name))
            {
                return ResourceCache.Get<IEnumerable<string>>(MethodBase.GetCurrentMethod().Name);
            }
            var countries = GetCountryItemElementsFromXml()
                .Where(e => String.Compare(e.Element("AppMyChoiceCountry").Value, "true", StringComparison.OrdinalIgnoreCase) == 0)
                .Select(e => e.Attribute("code").Value);
            ResourceCache.Set<IEnumerable<string>>(MethodBase.GetCurrentMethod().Name, countries);
            return countries;
        }

        /// <summary>
        /// Returns the raw "Name|CODE" entries of the same five arrays as GetStateList, for callers
        /// that split them themselves. A null country code returns null before any caching, while
        /// an unmapped code caches and returns null under its key.
        /// </summary>
        public static IList<string> GetStateStringList(string countryCode, System.Globalization.CultureInfo ci)
        {
            if (countryCode == null)
            {
                return null;
            }

            string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode + "_" + ci.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                return ResourceCache.Get<IList<string>>(key);
            }

            IList<string> list = null;
            if (countryCode.Equals("US"))
            {
                list = GetArrays("unitedStatesMap", ci);
            }
            else if (countryCode.Equals("CA"))
            {
                list = GetArrays("canadaProvincesMap", ci);
            }
            else if (countryCode.Equals("MX"))
            {
                list = GetArrays("mexicanStatesMap", ci);
            }
            else if (countryCode.Equals("AU"))
            {
                list = GetArrays("australianStatesMap", ci);
            }
            else if (countryCode.Equals("IE"))
            {
                list = GetArrays("irelandCountiesMap", ci);
            }

            ResourceCache.Set<IList<string>>(key, list);
            return list;
        }

        /// <summary>
        /// Chooses the validation message for an empty city field by exact, case-sensitive country
        /// code; null is turned into the empty string first so the Equals calls cannot fail, and
        /// any unlisted code, including empty, gets the generic Provide_City text.
        /// </summary>
        public static string GetCityErrorMessageFor(string countryCode)
        {
            countryCode = countryCode == null ? string.Empty : countryCode;
            if (countryCode.Equals("GB"))
            {
                return AppStringResources.providePostTown;
            }
            else if (countryCode.Equals("AR") ||
                     countryCode.Equals("IE") ||
                     countryCode.Equals("IL") ||
                     countryCode.Equals("KR") ||
                     countryCode.Equals("KW") ||
                     countryCode.Equals("MY") ||
                     countryCode.Equals("PA") ||
                     countryCode.Equals("TR") ||
                     countryCode.Equals("VE"))
            {
                return AppStringResources.enter_locality;
            }
            else if (countryCode.Equals("CL"))
            {
                return AppStringResources.enter_country_locality;
            }
            else if (countryCode.Equals("HK"))
            {
                return AppStringResources.enter_village_town_district;
            }
            else if (countryCode.Equals("TH"))
            {
                return AppStringResources.enter_province;
            }

            return AppStringResources.Provide_City;
        }

        /// <summary>
        /// Chooses the validation message for a missing state, province or county; countries
        /// without such a field fall back to the generic missing-required-field text, as do null
        /// and lower-case codes since the comparisons are exact.
        /// </summary>
        public static string GetStateErrorMessageFor(string countryCode)
        {
            if (countryCode == "US" || countryCode == "MX")
            {
                return AppStringResources.selectState;
            }
            else if (countryCode == "CA")
            {
                return AppStringResources.selectProvince;
            }
            else if (countryCode == "AU")
            {
                return AppStringResources.select_state;
            }
            else if (countryCode == "IE")
            {
                return AppStringResources.select_county;
            }
            return AppStringResources.missingRequiredField;
        }

        /// <summary>
        /// Maps the postal type from GetPostalType to its prompt; any other enum value returns the
        /// empty string, so callers can test for no message.
        /// </summary>
        public static string GetPostalErrorMessageFor(PostalTypeEnums postalType)
        {
            switch (postalType)
            {
                case PostalTypeEnums.POSTAL_CODE:
                    return AppStringResources.Provide_Postal_code;
                case PostalTypeEnums.POSTCODE:
                    return AppStringResources.Provide_post_code;
                case PostalTypeEnums.ZIP_CODE:
                    return AppStringResources.Provide_zip_code;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Defaults to POSTAL_CODE, which is also the answer for null or empty input and for any
        /// code not listed; "US" gives ZIP_CODE and the nine listed countries give POSTCODE.
        /// Comparisons are exact and case-sensitive.
        /// </summary>
        public static PostalTypeEnums GetPostalType(string countryCode)
        {
            PostalTypeEnums pType = PostalTypeEnums.POSTAL_CODE;
            if (string.IsNullOrEmpty(countryCode))
                return pType;
            if (countryCode.Equals("US"))
                pType = PostalTypeEnums.ZIP_CODE;
            else if (countryCode.Equals("AU") || countryCode.Equals("JP") ||
                countryCode.Equals("MY") || countryCode.Equals("NZ") ||
                countryCode.Equals("ZA") || countryCode.Equals("KR") ||
                countryCode.Equals("TH") || countryCode.Equals("TR") ||
                countryCode.Equals("GB"))
                pType = PostalTypeEnums.POSTCODE;

            return pType;
        }

        /// <summary>
        /// Reads the "supportedCarriers" string-array straight from the neutral arrays.xml
        /// resource, without the culture fallback of GetArrays, and caches the list under the bare
        /// method name. Child elements of every string-array with that name are collected in
        /// document order.
        /// </summary>
        public static List<string> GetSupportedCarriers()
        {
            if (ResourceCache.ContainsKey(MethodBase.GetCurrentMethod().Name))
            {
                return ResourceCache.Get<List<string>>(MethodBase.GetCurrentMethod().Name);
            }
            List<string> carriers = new List<string>();
            Assembly asm = typeof(ResourceReader).GetTypeInfo().Assembly;
            using (Stream stream = asm.GetManifestResourceStream("DALSALOR.TelleTra.PCL.Resources.Resx.Arrays.arrays.xml"))
            {
                foreach (XElement ele in XDocument.Load(stream).Descendants("string-array")
                                        .Where(node => (string)node.Attribute("name") == "supportedCarriers").Elements())
                {
                    carriers.Add(ele.Value);
                }
            }
            ResourceCache.Set<List<string>>(MethodBase.GetCurrentMethod().Name, carriers);
            return carriers;
        }

        /// <summary>
        /// Returns the text of the child element named by prefix inside the country's item, caching
        /// it per country and prefix. A missing child gives null, which is cached as well; a
        /// country code with no item makes First throw, while a null or whitespace code selects the
        /// first item in the file because GetCountryItemElementsFromXml then returns all items.
        /// </summary>
        public static string GetCountryPrefix(string countryCode, string prefix)
        {
            string res = string.Empty;
            string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode + "_" + prefix;
            if (ResourceCache.ContainsKey(key))
            {
                res = ResourceCache.Get<string>(key);
            }
            else
            {
                res = GetCountryItemElementsFromXml(countryCode).First().Element(prefix)?.Value;
                ResourceCache.Set<string>(key, res);
            }
            return res;
        }

        public static DALSALOR.TelleTra.PCL.Resources.Models.Locale CurrentDisplayLocale = null;

        /// <summary>
        /// Parses one address field element whose text is six '~'-separated parts: four layout
        /// parts of the form "position[,order]", a resource property name and a boolean required
        /// flag. For text "1,2 ~ 1 ~ 3,1 ~ 2 ~ Provide_City ~ true" the parts give lPos 1, lOrder
        /// 2, pPos 1, pOrder 0, cPos 3, cOrder 1, sPos 2, sOrder 0, the Provide_City string and
        /// required true. Parts beyond the sixth are ignored.
        /// </summary>
        private static FieldInfo GetFieldDataFromXElement(XElement element, bool isTablet)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }
            if (element.Value == null)
            {
                throw new ArgumentException("The inner value of the element cannot be null");
            }
            // Each part is trimmed, so spaces around '~' are allowed in the XML.
            string[] arrElements = element.Value.ToString().Split('~').Select(e => e.Trim()).ToArray();
            if (arrElements.Length < 6)
            {
                throw new ArgumentException("The inner value of the element cannot contain less than 6 attributes, "
                    + "delimited by char '~'. Please refer CountryInfoData.xml");
            }

            string[] firstSplit;
            // Order values start at zero so a layout part without a ",order" suffix keeps order 0.
            int lPos, lOrder = 0, pPos, pOrder = 0, cPos, cOrder = 0, sPos, sOrder = 0;
            string errorMsgTemplate = "The layout attributes delimited by '~' char must have valid "
                + "integers with an optional ',' char. Element Name:{0}, Attribute Index:{1}";
            // Empty pieces are removed before parsing, so "2," reads as position 2 with order 0;
            // only the first two comma pieces are examined and the index in the error message
            // identifies which layout part failed.
            firstSplit = arrElements[0].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()).ToArray();
            if (!int.TryParse(firstSplit[0], out lPos))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 0));
            }
            if (firstSplit.Length > 1 && !int.TryParse(firstSplit[1], out lOrder))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 0));
            }

            firstSplit = arrElements[1].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()).ToArray();
            if (!int.TryParse(firstSplit[0], out pPos))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 1));
            }
            if (firstSplit.Length > 1 && !int.TryParse(firstSplit[1], out pOrder))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 1));
            }

            firstSplit = arrElements[2].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()).ToArray();
            if (!int.TryParse(firstSplit[0], out cPos))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 2));
            }
            if (firstSplit.Length > 1 && !int.TryParse(firstSplit[1], out cOrder))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 2));
            }

            firstSplit = arrElements[3].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()).ToArray();
            if (!int.TryParse(firstSplit[0], out sPos))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 3));
            }
            if (firstSplit.Length > 1 && !int.TryParse(firstSplit[1], out sOrder))
            {
                throw new ArgumentException(string.Format(errorMsgTemplate, element.Name.LocalName, 3));
            }

            string arrAttribute = arrElements[4];
            // The fifth part is looked up as a static property of AppStringResources by
            // reflection, and GetValue(null) reads its current localized string; a name with no
            // such property throws, so the XML must use exact property names.
            PropertyInfo propertyInfo = typeof(DALSALOR.TelleTra.PCL.Resources.Resx.AppStringResources).GetRuntimeProperty(arrAttribute);
            if (propertyInfo == null)
            {
                throw new ArgumentException("The key value at the fourth index delimited by '~' char is not available in The AppStringResources");
            }
            string arrAttributeValue = (string)propertyInfo.GetValue(null);

            bool required;
            // bool.TryParse accepts "true" or "false" in any letter case; anything else, such as
            // "1", throws.
            if (!bool.TryParse(arrElements[5], out required))
            {
                throw new ArgumentException("The value at the fifth index delimited by '~' char must be a valid boolean (true/false)");
            }

            // Only two of the four layout parts are used per call: with the example above, a phone
            // layout is LayoutInfo(1, 1, 0, 2) built from the second and first parts, and a tablet
            // layout is LayoutInfo(2, 3, 0, 1) built from the fourth and third parts.
            LayoutInfo layoutInfo = null;
            if (!isTablet)
            {
                layoutInfo = new LayoutInfo(pPos, lPos, pOrder, lOrder);
            }
            else
            {
                layoutInfo = new LayoutInfo(sPos, cPos, sOrder, cOrder);
            }
            FieldInfo fieldInfo = new FieldInfo(element.Name.LocalName, arrAttributeValue, layoutInfo, required);

            return fieldInfo;
        }

        /// <summary>
        /// Builds the address form fields for a country from its "AddressField_"-prefixed elements,
        /// in document order, falling back to the US elements when the country has none. Any
        /// malformed element makes GetFieldDataFromXElement throw, and then nothing is cached.
        /// </summary>
        public static IEnumerable<FieldInfo> GetAddressEntryFields(string countryCode, bool isTablet)
        {
            IList<FieldInfo> lstFieldInfo = new List<FieldInfo>();

            string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode;
            if (ResourceCache.ContainsKey(key))
            {
                return ResourceCache.Get<IEnumerable<FieldInfo>>(key);
            }
            var elements = GetCountryFormatElementStartsWith(countryCode, "AddressField_");
            foreach (XElement element in elements)
            {
                FieldInfo fieldInfo = GetFieldDataFromXElement(element, isTablet);
                lstFieldInfo.Add(fieldInfo);
            }

            ResourceCache.Set<IList<FieldInfo>>(key, lstFieldInfo);
            return lstFieldInfo;
        }

        /// <summary>
        /// Loads the country info resource on every call and returns its item elements; null or
        /// whitespace input returns all of them, otherwise only items whose code attribute equals
        /// the code exactly. The result is lazy over the loaded document, and every item needs a
        /// code attribute for the filter to run.
        /// </summary>
        public static IEnumerable<XElement> GetCountryItemElementsFromXml(string countryCode = null)
        {
            Assembly asm = typeof(ResourceReader).GetTypeInfo().Assembly;
            IEnumerable<XElement> items = XDocument.Load(asm.GetManifestResourceStream(AppConstants.COUNTRY_INFO_XML_RESOURCE)).Descendants("item");
            if (string.IsNullOrWhiteSpace(countryCode))
            {
                return items;
            }
            return items.Where(i => i.Attribute("code").Value == countryCode);
        }

        /// <summary>
        /// Collects every descendant of the country's item whose local name starts with the given
        /// prefix, for example "AddressField_City" for prefix "AddressField_".
        /// </summary>
        private static IEnumerable<XElement> GetCountryFormatElementStartsWith(string countryCode, string element)
        {
            IEnumerable<XElement> items = GetCountryItemElementsFromXml(countryCode);
            if (items == null)
            {
                throw new InvalidDataException("No " + element + " XML elements found for the selected country code. "
                    + "Country code: " + countryCode + ". Please refer CountryInfoData.xml");
            }

            // Descendants searches at any depth under the item, so prefixed elements may sit
            // inside grouping elements.
            IEnumerable<XElement> ele = items.Descendants().Where(x => x.Name.LocalName.StartsWith(element));
            // When the country has no matching elements the US set is used instead; the recursion
            // stops after one step because the US call never falls back again, and if the US also
            // has none an empty sequence is returned.
            if (!ele.Any() && !countryCode.Equals("US"))
            {
                ele = GetCountryFormatElementStartsWith("US", element);
            }
            return ele;
        }

        #region Countries

        /// <summary>
        /// Builds (code, name) pairs from the localized "countriesMap" array and caches the
        /// unsorted list per culture; each call returns a new list ordered by the localized name.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetCountryList(System.Globalization.CultureInfo ci)
        {
            List<KeyValuePair<string, string>> countries = new List<KeyValuePair<string, string>>();

            string key = MethodBase.GetCurrentMethod().Name + "_" + ci.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                countries = ResourceCache.Get<List<KeyValuePair<string, string>>>(key);
            }
            else
            {
                var arrays = GetArrays("countriesMap", ci);
                foreach (string str in arrays)
                {
                    string[] arr = str.Split('|');
                    if (arr != null)
                    {
                        // Entries hold the name before the pipe and the code after it, so arr[1]
                        // becomes the key and arr[0] the value.
                        countries.Add(new KeyValuePair<string, string>(arr[1], arr[0]));
                    }
                }
                ResourceCache.Set<List<KeyValuePair<string, string>>>(key, countries);
            }

            return countries.OrderBy(x => x.Value).ToList();
        }

        /// <summary>
        /// Finds the localized name for an exact, case-sensitive country code by scanning
        /// "countriesMap" in array order and stopping at the first match. When nothing matches,
        /// null is cached and returned, so later calls with the same code and culture also return
        /// null from the cache.
        /// </summary>
        public static string GetFullCountryName(string countryCode, System.Globalization.CultureInfo ci)
        {
            string countryName = null;

            string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode + "_" + ci.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                countryName = ResourceCache.Get<string>(key);
            }
            else
            {
                var arrays = GetArrays("countriesMap", ci);
                foreach (string str in arrays)
                {
                    string[] arr = str?.Split('|');
                    if (arr != null && arr[1].Equals(countryCode))
                    {
                        countryName = arr[0];
                        break;
                    }
                }
                ResourceCache.Set<string>(key, countryName);
            }

            return countryName;
        }

        /// <summary>
        /// The reverse of GetFullCountryName: the name must equal the localized entry exactly in
        /// the given culture, so a name from another culture returns null, and that null is cached
        /// under the name and culture.
        /// </summary>
        public static string GetCountryCodeFromName(string countryName, System.Globalization.CultureInfo ci)
        {
            string countryCode = null;

            string key = MethodBase.GetCurrentMethod().Name + "_" + countryName + "_" + ci.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                countryCode = ResourceCache.Get<string>(key);
            }
            else
            {
                var arrays = GetArrays("countriesMap", ci);
                foreach (string str in arrays)
                {
                    string[] arr = str.Split('|');
                    if (arr != null && arr[0].Equals(countryName))
                    {
                        countryCode = arr[1];
                        break;
                    }
                }
                ResourceCache.Set<string>(key, countryCode);
            }

            return countryCode;
        }

        /// <summary>
        /// Looks up a language's display name in the "languagesMap" array, comparing the code part
        /// with the lower-cased input, so "DE" finds an entry ending in "|de". Only a found name is
        /// cached; a miss returns the empty string and is searched again on the next call, though
        /// GetArrays serves the array itself from its cache.
        /// </summary>
        public static string GetFullLanguageName(string languageCode, System.Globalization.CultureInfo ci)
        {
            string retval = string.Empty;
            string key = MethodBase.GetCurrentMethod().Name + "_" + languageCode + "_" + ci.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                retval = ResourceCache.Get<string>(key);
            }
            else
            {
                var arrays = GetArrays("languagesMap", ci);
                if (arrays.Count() > 0)
                {
                    foreach (string str in arrays)
                    {
                        // Every character of PIPE_DATA_SEPARATOR acts as a split point, and the
                        // code is expected in the second piece.
                        string[] arr = str.Split(AppConstants.PIPE_DATA_SEPARATOR.ToCharArray());
                        if (arr[1].Equals(languageCode.ToLower()))
                        {
                            retval = arr[0];
                            ResourceCache.Set<string>(key, retval);
                            break;
                        }
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Returns a dictionary from country code to localized name built from "countriesMap" and
        /// cached per culture. Dictionary.Add throws on a repeated code, in which case the
        /// exception leaves the method and nothing is cached.
        /// </summary>
        public static Dictionary<string, string> GetSupportedCountries(System.Globalization.CultureInfo ci)
        {
            Dictionary<string, string> countriesDictionary = new Dictionary<string, string>();

            string key = MethodBase.GetCurrentMethod().Name + "_" + ci.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                countriesDictionary = ResourceCache.Get<Dictionary<string, string>>(key);
            }
            else
            {
                try
                {
                    var arrays = GetArrays("countriesMap", ci);
                    if (arrays.Count() > 0)
                    {
                        foreach (string str in arrays)
                        {
                            string[] arr = str.Split(AppConstants.PIPE_DATA_SEPARATOR.ToCharArray());
                            countriesDictionary.Add(arr[1], arr[0]);
                        }
                    }
                    ResourceCache.Set<Dictionary<string, string>>(key, countriesDictionary);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return countriesDictionary;
        }

        #endregion

        #region Array XML
        /// <summary>
        /// Same search as GetASRFileName for the string-array files: "arrays-fr-CA.xml" for
        /// qualifier "fr-CA", "arrays.xml" for an empty qualifier, returning the first resource
        /// name containing the text or null.
        /// </summary>
        public static string GetArrayFileName(string qualifier)
        {
            string[] resourceNames = typeof(ResourceReader).GetTypeInfo().Assembly.GetManifestResourceNames();
            string searchFileName = "arrays" + (qualifier.Length == 0 ? "" : "-" + qualifier) + ".xml";
            if (resourceNames == null)
            {
                return null;
            }
            return resourceNames.FirstOrDefault(x => x.Contains(searchFileName));
        }

        public static string GetFilePath(string filename)
        {
            string res = "";
            string[] resourceNames = typeof(ResourceReader).GetTypeInfo().Assembly.GetManifestResourceNames();
            resourceNames.FirstOrDefault(x => x.Contains(filename));
            return res;
        }

        /// <summary>
        /// Loads the arrays document for a qualifier, or returns null when no resource name
        /// matches; the stream is disposed once the document has been read into memory.
        /// </summary>
        public static XDocument GetArrayFileFromResources(string qualifier)
        {
            XDocument arrays = null;
            var asm = typeof(ResourceReader).GetTypeInfo().Assembly;
            string arrayFileName = GetArrayFileName(qualifier);
            if (!string.IsNullOrWhiteSpace(arrayFileName))
            {
                using (var s = asm.GetManifestResourceStream(arrayFileName))
                {
                    arrays = XDocument.Load(s);
                }
            }
            return arrays;
        }

        /// <summary>
        /// Returns the entries of the named string-array for a culture, taken from the first file
        /// in the fallback order that contains a non-empty array of that name. For culture fr-CA it
        /// tries the fr-CA arrays file, then the fr file, then the neutral one; if none has the
        /// array the result is an empty list, which is cached too.
        /// </summary>
        public static List<string> GetArrays(string arrayName, System.Globalization.CultureInfo ci)
        {
            List<string> items = new List<string>();
            // The null-conditional keeps the key buildable when ci is null, giving a key that ends
            // in "_".
            string key = MethodBase.GetCurrentMethod().Name + "_" + arrayName + "_" + ci?.ToString();
            if (ResourceCache.ContainsKey(key))
            {
                items = ResourceCache.Get<List<string>>(key);
            }
            else
            {

                // Cultures are cached across calls in the order full name, two-letter language,
                // neutral. The list is rebuilt when its first two entries do not match the full
                // name and the two-letter name of this culture, and earlier loaded documents are
                // dropped.
                if (arrayTypeList == null || (arrayTypeList.Count > 0 &&
                     (arrayTypeList[0]?.culture != ci?.Name || arrayTypeList[1]?.culture != ci?.TwoLetterISOLanguageName)))
                {
                    arrayTypeList = new List<ArrayType>();
                    arrayTypeList.Add(new ArrayType(ci?.Name));
                    arrayTypeList.Add(new ArrayType(ci?.TwoLetterISOLanguageName));
                    arrayTypeList.Add(new ArrayType(string.Empty));
                }

                // The slots are visited in order, most specific culture first, and each document
                // is loaded from resources at most once per list.
                foreach (var type in arrayTypeList)
                {
                    XDocument arraysXML = null;
                    if (type != null)
                    {
                        if (type.retrieved)
                        {
                            arraysXML = type.arrays;
                        }
                        else
                        {
                            arraysXML = GetArrayFileFromResources(type.culture);
                            // retrieved is set even when no file exists, so a missing culture file
                            // is not searched for again until the list is rebuilt for another
                            // culture.
                            type.retrieved = true;
                        }
                    }

                    if (arraysXML != null)
                    {
                        if (type != null)
                        {
                            // Only a loaded document is stored, so a slot without a file keeps a
                            // null arrays value and is skipped on later calls.
                            type.arrays = arraysXML;
                        }
                        IEnumerable<XElement> arrayValues = arraysXML.Descendants("string-array")
                                            .Where(node => (string)node?.Attribute("name") == arrayName)?.Elements();
                        // An array that exists but has no items does not stop the search; the loop
                        // goes on to the next, less specific file, and the break happens only
                        // after items were copied.
                        if (arrayValues != null && arrayValues.ToList().Count > 0)
                        {
                            foreach (var kp in arrayValues)
                            {
                                items.Add(kp?.Value);
                            }
                            break;
                        }
                    }
                }
                ResourceCache.Set<List<string>>(key, items);
            }

            return items;
        }
        #endregion

        #region Country Info xml

        /// <summary>
        /// Builds a CountryInfo from the item whose code attribute equals the given code, reading
        /// required child elements and two optional lists. An unknown code caches and returns null.
        /// A missing required child element or a value bool.Parse rejects throws, and nothing is
        /// cached for that code.
        /// </summary>
        public static CountryInfo GetCountryInfo(string countryCode)
        {
            CountryInfo info = null;
            string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode;
            if (ResourceCache.ContainsKey(key))
            {
                info = ResourceCache.Get<CountryInfo>(key);
            }
            else
            {
                Assembly asm = typeof(ResourceReader).GetTypeInfo().Assembly;
                asm.GetManifestResourceNames();
                Stream s = asm.GetManifestResourceStream(AppConstants.COUNTRY_INFO_XML_RESOURCE);

                if (s != null)
                {
                    XElement doc = XElement.Load(s);
                    // XElement.Load returns the root, and Elements reads only its direct children
                    // named XML_NODE_ITEM, unlike GetCountryItemElementsFromXml, which searches
                    // descendants at any depth.
                    var items = doc.Elements(AppConstants.XML_NODE_ITEM).Where(el => countryCode.Equals((string)el.Attribute("code")));
                    if (items != null && items.Count() > 0)
                    {
                        XElement item = items.FirstOrDefault();
                        if (item != null)
                        {
                            info = new CountryInfo();
                            info.CountryCode = (string)item.Attribute("code");
                            info.AddressFormat = item.Element("AddressFormat").Value;
                            info.AddressRequiredFields = item.Element("AddressRequiredFields").Value;
                            info.PhoneCountryCode = item.Element("PhoneCountryCode").Value;
                            info.AlertsTextSupport = item.Element("AlertsTextSupport").Value;
                            info.AlertsVoiceSupport = item.Element("AlertsVoiceSupport").Value;
                            info.LocatorTypeEnum = item.Element("LocatorTypeEnum").Value;
                            // bool.Parse accepts only "true" or "false" in any letter case, after
                            // trimming; other text throws FormatException.
                            info.VATCountry = bool.Parse(item.Element("VATCountry").Value);
                            info.ShowMaps = bool.Parse(item.Element("ShowMaps").Value);
                            info.AppMyChoiceCountry = bool.Parse(item.Element("AppMyChoiceCountry").Value);
                            info.DALSALORCountryCode = item.Element("DALSALORCountryCode").Value;
                            info.GuestShipCountry = bool.Parse(item.Element("GuestShipCountry").Value);
                            info.HasEmailSupport = bool.Parse(item.Element("HasEmailSupport").Value);
                            info.NumericPostal = bool.Parse(item.Element("NumericPostal").Value);
                            info.HasVALiveChatSupport = bool.Parse(item.Element("HasVALiveChatSupport").Value);
                            // Nodes gathers the child nodes of every SocialTestPlatforms element,
                            // and each is taken as an element's text; the list stays null when the
                            // element is absent or empty, so callers must handle null rather than
                            // an empty list.
                            var socialTestNode = item.Elements("SocialTestPlatforms");
                            if (socialTestNode.Count() > 0 && socialTestNode.Nodes<XElement>().Count() > 0)
                            {
                                info.SocialTestPlatforms = new List<string>();
                                foreach (var st in socialTestNode.Nodes<XElement>())
                                {
                                    info.SocialTestPlatforms.Add(((XElement)st).Value);
                                }
                            }

                            // Same pattern as the social test list: LanguagesAndCultureInfo stays
                            // null unless at least one child node is present.
                            var languageAndCultures = item.Elements("LanguagesAndCultureInfo");
                            if (languageAndCultures.Count() > 0 && languageAndCultures.Nodes<XElement>().Count() > 0)
                            {
                                info.LanguagesAndCultureInfo = new List<string>();
                                foreach (var lc in languageAndCultures.Nodes<XElement>())
                                {
                                    info.LanguagesAndCultureInfo.Add(((XElement)lc).Value);
                                }
                            }
                        }
                    }
                }
                if (countryCode != null)
                {
                    ResourceCache.Set<CountryInfo>(key, info);
                }
            }
            return info;
        }

        /// <summary>
        /// Replaces the codes "iw" with "he" and "nb" with "no" and returns any other code
        /// unchanged; the comparisons are exact, so "IW" is not changed.
        /// </summary>
        public static string GetLocaleLanguage(string localeLanguage)
        {
            if (localeLanguage.Equals("iw"))
                localeLanguage = "he";
            else if (localeLanguage.Equals("nb"))
                localeLanguage = "no";
            return localeLanguage;
        }

        /// <summary>
        /// Lists the countries in which a language is supported, read from the supported-cultures
        /// resource. Every child node of each matching Language element becomes a SupportedCulture
        /// whose Country is the child's code attribute. A language with no Language element returns
        /// null and is not cached, so it is looked up again next time.
        /// </summary>
        public static List<SupportedCulture> GetSupportedCultures(string language)
        {
            List<SupportedCulture> cultures = null;
            string key = MethodBase.GetCurrentMethod().Name + "_" + language;
            if (ResourceCache.ContainsKey(key))
            {
                cultures = ResourceCache.Get<List<SupportedCulture>>(key);
            }
            else
            {
                Stream file = typeof(ResourceReader).GetTypeInfo().Assembly.GetManifestResourceStream(AppConstants.SUPPORTED_CULTURES_RESOURCE_FILE);

                if (file != null)
                {
                    XElement doc = XElement.Load(file);
                    var items = doc.Elements("Language").Where(el => (string)el.Attribute("code") == language);
                    if (items != null && items.Count() > 0)
                    {
                        cultures = new List<SupportedCulture>();
                        try
                        {
                            // An exception while reading a child stops the loop; the message is
                            // written to the console, and the entries added before it stay in the
                            // list, which is then cached.
                            foreach (XElement item in items.Nodes<XElement>())
                            {
                                SupportedCulture supportedCulture = new SupportedCulture();
                                supportedCulture.Language = language;
                                supportedCulture.Country = (string)item.Attribute("code");
                                if (item.Attribute("default") != null)
                                {
                                    // The explicit Boolean conversion of XAttribute parses XML
                                    // boolean text, so "true", "false", "1" and "0" are accepted;
                                    // without the attribute DefaultForLanguage keeps its default
                                    // value.
                                    supportedCulture.DefaultForLanguage = (Boolean)item.Attribute("default");
                                }
                                cultures.Add(supportedCulture);
                            }
                        }
                        catch (Exception e)
                        {
                            System.Console.WriteLine(e.Message);
                        }
                    }
                }
                if (cultures != null)
                {
                    ResourceCache.Set<List<SupportedCulture>>(key, cultures);
                }
            }

            return cultures;
        }

        /// <summary>
        /// Turns a state code into its localized name using the raw "Name|CODE" entries from
        /// GetStateStringList. Null is returned for a null code, an unsupported country or no
        /// matching entry.
        /// </summary>
        public static string GetFullStateNameFromCode(string code, string countryCode, System.Globalization.CultureInfo ci)
        {
            var states = GetStateStringList(countryCode, ci);
            if (states != null)
            {
                if (code != null)
                {
                    // The match is a case-sensitive substring test over the whole entry, so the
                    // first entry in array order whose text contains code anywhere, in the name or
                    // in the code part, is chosen; its text before the pipe is returned.
                    string result = states.ToList().Find(x => x.Contains(code));
                    if (result != null)
                    {
                        var parts = result.Split('|');
                        if (parts != null)
                        {
                            return parts[0];
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Groups country codes by their LocatorTypeEnum text into three lists stored under fixed
        /// dictionary keys, and caches the dictionary under the method name. Codes whose value
        /// parses to none of the three listed types appear in no list. When no item qualifies the
        /// result is null and is not cached.
        /// </summary>
        public static Dictionary<string, object> GetLocatorCountries()
        {
            Dictionary<string, object> result = null;
            string key = MethodBase.GetCurrentMethod().Name ?? "";
            if (ResourceCache.ContainsKey(key))
            {
                result = ResourceCache.Get<Dictionary<string, object>>(key);
            }
            else
            {
                List<string> dynamicCountries = new List<string>();
                List<string> shippingPathCountries = new List<string>();
                List<string> locationPathCountries = new List<string>();
                Stream s = typeof(ResourceReader).GetTypeInfo().Assembly.GetManifestResourceStream(AppConstants.COUNTRY_INFO_XML_RESOURCE);

                if (s != null)
                {
                    XElement doc = XElement.Load(s);
                    // An item whose LocatorTypeEnum element holds empty text is excluded here; an
                    // item without that element reads as null, which differs from "", so it passes
                    // the filter and is then handled by TryParse.
                    var items = doc.Elements(AppConstants.XML_NODE_ITEM).Where(el => (string)el.Element("LocatorTypeEnum") != "");
                    if (items != null && items.Count() > 0)
                    {
                        foreach (XElement item in items)
                        {
                            LocatorTypeEnum type;
                            // Enum.TryParse matches names case-sensitively in this overload; on
                            // failure type holds the enum's default value, and the result is not
                            // checked.
                            Enum.TryParse<LocatorTypeEnum>((string)item.Element("LocatorTypeEnum"), out type);
                            if (type == LocatorTypeEnum.DYNAMIC)
                            {
                                dynamicCountries.Add((string)item.Attribute("code"));
                            }
                            else if (type == LocatorTypeEnum.STATIC_WITH_SHIPPING_PATH)
                            {
                                shippingPathCountries.Add((string)item.Attribute("code"));
                            }
                            else if (type == LocatorTypeEnum.STATIC_WITH_LOCATIONS_PATH)
                            {
                                locationPathCountries.Add((string)item.Attribute("code"));
                            }
                        }

                        result = new Dictionary<string, object>
                        {
                            {"dynamicCountries", dynamicCountries },
                            {"shippingPathCountries", shippingPathCountries },
                            {"locationPathCountries", locationPathCountries }
                        };
                    }
                }
                if (result != null)
                {
                    ResourceCache.Set<Dictionary<string, object>>(key, result);
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the SupportMultipleEnrollments flag of the country's item, giving false for an
        /// unknown code; both true and false results are cached per country. A missing element or
        /// text bool.Parse rejects throws and nothing is cached.
        /// </summary>
        public static bool DoesSupportMultipleEnrollments(string countrycode)
        {
            bool result = false;
            string key = MethodBase.GetCurrentMethod().Name + "_" + countrycode;
            if (ResourceCache.ContainsKey(key))
            {
                result = ResourceCache.Get<bool>(key);
            }
            else
            {
                Assembly asm = typeof(ResourceReader).GetTypeInfo().Assembly;
                asm.GetManifestResourceNames();
                Stream s = asm.GetManifestResourceStream(AppConstants.COUNTRY_INFO_XML_RESOURCE);

                if (s != null)
                {
                    XElement doc = XElement.Load(s);
                    var items = doc.Elements(AppConstants.XML_NODE_ITEM).Where(el => countrycode.Equals((string)el.Attribute("code")));
                    if (items != null && items.Count() > 0)
                    {
                        XElement item = items.FirstOrDefault();
                        if (item != null)
                        {
                            result = bool.Parse(item.Element("SupportMultipleEnrollments").Value);
                        }
                    }
                }
                ResourceCache.Set<bool>(key, result);
            }
            return result;
        }

        /// <summary>
        /// Same lookup as DoesSupportMultipleEnrollments for the IsGroupACountry element: false for
        /// an unknown code, the parsed flag otherwise, cached per country; any exception is
        /// rethrown to the caller unchanged.
        /// </summary>
        public static bool IsGroupACountry(string countryCode)
        {
            bool result = false;
            try
            {
                string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode;
                if (ResourceCache.ContainsKey(key))
                {
                    result = ResourceCache.Get<bool>(key);
                }
                else
                {
                    Assembly asm = typeof(ResourceReader).GetTypeInfo().Assembly;
                    asm.GetManifestResourceNames();
                    Stream s = asm.GetManifestResourceStream(AppConstants.COUNTRY_INFO_XML_RESOURCE);

                    if (s != null)
                    {
                        XElement doc = XElement.Load(s);
                        var items = doc.Elements(AppConstants.XML_NODE_ITEM).Where(el => countryCode.Equals((string)el.Attribute("code")));
                        if (items != null && items.Count() > 0)
                        {
                            XElement item = items.FirstOrDefault();
                            if (item != null)
                            {
                                result = bool.Parse(item.Element("IsGroupACountry").Value);
                            }
                        }
                    }
                    ResourceCache.Set<bool>(key, result);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Same lookup pattern reading the ShowEULAWaiver element: false for an unknown code, the
        /// parsed flag otherwise, cached per country; exceptions are rethrown unchanged.
        /// </summary>
        public static bool DisplayEULAWaiver(string countryCode)
        {
            bool result = false;
            try
            {
                string key = MethodBase.GetCurrentMethod().Name + "_" + countryCode;
                if (ResourceCache.ContainsKey(key))
                {
                    result = ResourceCache.Get<bool>(key);
                }
                else
                {
                    Assembly asm = typeof(ResourceReader).GetTypeInfo().Assembly;
                    asm.GetManifestResourceNames();
                    Stream s = asm.GetManifestResourceStream(AppConstants.COUNTRY_INFO_XML_RESOURCE);

                    if (s != null)
                    {
                        XElement doc = XElement.Load(s);
                        var items = doc.Elements(AppConstants.XML_NODE_ITEM).Where(el => countryCode.Equals((string)el.Attribute("code")));
                        if (items != null && items.Count() > 0)
                        {
                            XElement item = items.FirstOrDefault();
                            if (item != null)
                            {
                                result = bool.Parse(item.Element("ShowEULAWaiver").Value);
                            }
                        }
                    }
                    ResourceCache.Set<bool>(key, result);
                }
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Returns the codes of items whose MNMSupportedCountry child reads "true" in any letter
        /// case. Nothing is cached here, so each call reloads the country info resource, and every
        /// item must have that child element or enumeration throws.
        /// </summary>
        public static IEnumerable<string> GetMNMSupportedCountiresList()
        {
            return GetCountryItemElementsFromXml().Where(e => String.Compare(e.Element("MNMSupportedCountry").Value, "true", StringComparison.OrdinalIgnoreCase) == 0)
                .Select(e => e.Attribute("code").Value);
        }

        #endregion
        #region secondaryClasses
        /// <summary>
        /// One slot of GetArrays' fallback chain: the culture qualifier it searches for, whether
        /// its file lookup has already happened, and the document loaded for it, if any.
        /// </summary>
        private class ArrayType
        {
            /// <summary>
            /// True once the file lookup for this culture has been attempted, whether or not a file
            /// was found.
            /// </summary>
            public bool retrieved { get; set; }
            public string culture { get; set; }
            public XDocument arrays { get; set; }

            public ArrayType(string culture)
            {
                this.culture = culture;
            }
        }

        private static Dictionary<string, string> supportedLanguages = new Dictionary<string, string>();
        /// <summary>
        /// Shared across all GetArrays calls and replaced when a different culture arrives, so
        /// switching back and forth between two cultures reloads their documents each time,
        /// although arrays already resolved remain in ResourceCache under their per-culture keys.
        /// </summary>
        private static List<ArrayType> arrayTypeList = null;
        #endregion
    }
}
