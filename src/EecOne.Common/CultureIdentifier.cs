/*
 * Maps language-region codes to display names for the user interface. The string constants are the
 * codes, and Languages, LanguagesData and EECOneSupportedLanguagesData1 rebuild their collections
 * from them on every get, reading display names from the Strings resources at that moment.
 * GetDisplayName looks codes up in LanguagesData, and GetISOCultureName swaps the separator the
 * other way. GetEecOneSupportedLanguagesData asks the registry reader for installed languages and
 * turns each English name into a Strings resource key through GetAppropriateLanguageResource. It
 * keeps the result in two static fields, so repeated calls with an equal culture return the same
 * list.
 */
using EecOne.Resources;
using EecOne.Common.RegistryReader;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;

namespace EecOne.Common
{
    /// <summary>
    /// Identifiers for culture information
    /// </summary>
    public static class CultureIdentifier
    {
        /// <summary>
        /// Cached result of GetEecOneSupportedLanguagesData, null until the first call. It only
        /// means something together with _currentGuiCulture. Callers receive this very instance, so
        /// any change they make to the list shows up in later cached returns.
        /// </summary>
        private static List<LanguageName> _getEecOneSupportedLanguages;

        /// <summary>
        /// The GUI culture the cached list was built for. GetEecOneSupportedLanguagesData compares
        /// the incoming culture with it through Equals and rebuilds the list when they differ.
        /// </summary>
        private static CultureInfo _currentGuiCulture;

        /// <summary>
        /// Unspecified Language
        /// </summary>
        public const string UnspecifiedLanguage = "??-??";

        /// <summary>
        /// Afrikaans
        /// </summary>
        public const string Afrikaans = "af-ZA";

        /// <summary>
        /// Armenian (Armenia)
        /// </summary>
        public const string Armenian = "am-AM";

        /// <summary>
        /// Arabic (U.A.E.)
        /// </summary>
        public const string ArabicUnitedArabEmirates = "ar-AE";

        /// <summary>
        /// Arabic (Bahrain)
        /// </summary>
        public const string ArabicBahrain = "ar-BH";

        /// <summary>
        /// Arabic (Algeria)
        /// </summary>
        public const string ArabicAlgeria = "ar-DZ";

        /// <summary>
        /// Arabic (Egypt)
        /// </summary>
        public const string ArabicEgypt = "ar-EG";

        /// <summary>
        /// Arabic (Iraq)
        /// </summary>
        public const string ArabicIraq = "ar-IQ";

        /// <summary>
        /// Arabic (Jordan)
        /// </summary>
        public const string ArabicJordan = "ar-JO";

        /// <summary>
        /// Arabic (Kuwait)
        /// </summary>
        public const string ArabicKuwait = "ar-KW";

        /// <summary>
        /// Arabic (Lebanon)
        /// </summary>
        public const string ArabicLebanon = "ar-LB";

        /// <summary>
        /// Arabic (Libya)
        /// </summary>
        public const string ArabicLibya = "ar-LY";

        /// <summary>
        /// Arabic (Morocco)
        /// </summary>
        public const string ArabicMorocco = "ar-MA";

        /// <summary>
        /// Arabic (Oman)
        /// </summary>
        public const string ArabicOman = "ar-OM";

        /// <summary>
        /// Arabic (Qatar)
        /// </summary>
        public const string ArabicQatar = "ar-QA";

        /// <summary>
        /// Arabic (Saudi Arabia)
        /// </summary>
        public const string ArabicSaudiArabia = "ar-SA";

        /// <summary>
        /// Arabic (Syria)
        /// </summary>
        public const string ArabicSyria = "ar-SY";

        /// <summary>
        /// Arabic (Tunisia)
        /// </summary>
        public const string ArabicTunisia = "ar-TN";

        /// <summary>
        /// Arabic (Yemen)
        /// </summary>
        public const string ArabicYemen = "ar-YE";

        /// <summary>
        /// Bulgarian
        /// </summary>
        public const string Bulgarian = "bg-BG";

        /// <summary>
        /// Bosnian, Latin (Bosnia and Herzegovina)
        /// </summary>
        public const string BosnianLatinBosniaAndHerzegovina = "bs-BA";

        /// <summary>
        /// Catalan
        /// </summary>
        public const string Catalan = "ca-ES";

        /// <summary>
        /// Czech
        /// </summary>
        public const string Czech = "cs-CZ";

        /// <summary>
        /// Danish
        /// </summary>
        public const string Danish = "da-DK";

        /// <summary>
        /// German
        /// </summary>
        public const string German = "de-DE";

        /// <summary>
        /// Bhutani
        /// </summary>
        public const string Bhutani = "dz-BT";

        /// <summary>
        /// Greek
        /// </summary>
        public const string Greek = "el-GR";

        /// <summary>
        /// English (Australia)
        /// </summary>
        public const string EnglishAustralia = "en-AU";

        /// <summary>
        /// English (Canada)
        /// </summary>
        public const string EnglishCanada = "en-CA";

        /// <summary>
        /// English (Great Britain)
        /// </summary>
        public const string EnglishGreatBritain = "en-EN";

        /// <summary>
        /// English (Ireland)
        /// </summary>
        public const string EnglishIreland = "en-IE";

        /// <summary>
        /// English (New Zealand)
        /// </summary>
        public const string EnglishNewZealand = "en-NZ";

        /// <summary>
        /// English (United States)
        /// </summary>
        public const string English = "en-US";

        /// <summary>
        /// English (South Africa)
        /// </summary>
        public const string EnglishSouthAfrica = "en-ZA";

        /// <summary>
        /// Spanish (Argentina)
        /// </summary>
        public const string SpanishArgentina = "es-AR";

        /// <summary>
        /// Spanish (Bolivia)
        /// </summary>
        public const string SpanishBolivia = "es-BO";

        /// <summary>
        /// Spanish (Chile)
        /// </summary>
        public const string SpanishChile = "es-CL";

        /// <summary>
        /// Spanish (Colombia)
        /// </summary>
        public const string SpanishColombia = "es-CO";

        /// <summary>
        /// Spanish (Costa Rica)
        /// </summary>
        public const string SpanishCostaRica = "es-CR";

        /// <summary>
        /// Spanish (Dominican Republic)
        /// </summary>
        public const string SpanishDominicanRepublic = "es-DO";

        /// <summary>
        /// Spanish (Ecuador)
        /// </summary>
        public const string SpanishEcuador = "es-EC";



        /// <summary>
        /// Spanish (Spain)
        /// </summary>
        public const string Spanish = "es-ES";

        /// <summary>
        /// Estonian
        /// </summary>
        public const string Estonian = "es-ET";

        /// <summary>
        /// Spanish (Guatemala)
        /// </summary>
        public const string SpanishGuatemala = "es-GT";

        /// <summary>
        /// Spanish (Honduras)
        /// </summary>
        public const string SpanishHonduras = "es-HN";

        /// <summary>
        /// Spanish (Mexico)
        /// </summary>
        public const string SpanishMexico = "es-MX";

        /// <summary>
        /// Spanish (Nicaragua)
        /// </summary>
        public const string SpanishNicaragua = "es-NI";

        /// <summary>
        /// Spanish (Panama)
        /// </summary>
        public const string SpanishPanama = "es-PA";

        /// <summary>
        /// Spanish (Peru)
        /// </summary>
        public const string SpanishPeru = "es-PE";

        /// <summary>
        /// Spanish (Puerto Rico)
        /// </summary>
        public const string SpanishPuertoRico = "es-PR";

        /// <summary>
        /// Spanish (Paraguay)
        /// </summary>
        public const string SpanishParaguay = "es-PY";

        /// <summary>
        /// Spanish (El Salvador)
        /// </summary>
        public const string SpanishElSalvador = "es-SV";

        /// <summary>
        /// Spanish (Uruguay)
        /// </summary>
        public const string SpanishUruguay = "es-UY";

        /// <summary>
        /// Spanish (Bolivarian Republic of Venezuela)
        /// </summary>
        public const string SpanishVenezuela = "es-VE";

        /// <summary>
        /// Faroese
        /// </summary>
        public const string Faroese = "fa-FO";

        /// <summary>
        /// Persian
        /// </summary>
        public const string Persian = "fa-IR";

        /// <summary>
        /// Finnish
        /// </summary>
        public const string Finnish = "fi-FI";

        /// <summary>
        /// French (Belgium)
        /// </summary>
        public const string FrenchBelgium = "fr-BE";

        /// <summary>
        /// French (Canada)
        /// </summary>
        public const string FrenchCanada = "fr-CA";

        /// <summary>
        /// French (France)
        /// </summary>
        public const string French = "fr-FR";

        /// <summary>
        /// Hebrew
        /// </summary>
        public const string Hebrew = "he-IL";

        /// <summary>
        /// Hindi
        /// </summary>
        public const string Hindi = "hi-IN";

        /// <summary>
        /// Croatian (Bosnia and Herzegovina)
        /// </summary>
        public const string CroatianBosniaAndHerzegovina = "hr-BA";

        /// <summary>
        /// Croatian
        /// </summary>
        public const string Croatian = "hr-HR";

        /// <summary>
        /// Hungarian
        /// </summary>
        public const string Hungarian = "hu-HU";

        /// <summary>
        /// Indonesian
        /// </summary>
        public const string Indonesian = "id-ID";

        /// <summary>
        /// Icelandic 
        /// </summary>
        public const string Icelandic = "is-IS";

        /// <summary>
        /// Italian
        /// </summary>
        public const string Italian = "it-IT";

        /// <summary>
        /// Japanese
        /// </summary>
        public const string Japanese = "ja-JP";

        /// <summary>
        /// Georgian
        /// </summary>
        public const string Georgian = "ka-GE";

        /// <summary>
        /// Kazakh
        /// </summary>
        public const string Kazakh = "kk-KZ";

        /// <summary>
        /// Greenlandic
        /// </summary>
        public const string Greenlandic = "kl-GL";

        /// <summary>
        /// Cambodian
        /// </summary>
        public const string Cambodian = "km-KH";

        /// <summary>
        /// Korean
        /// </summary>
        public const string Korean = "ko-KR";

        /// <summary>
        /// Kirghiz, Cyrillic
        /// </summary>
        public const string KirghizCyrillic = "ky-CY";

        /// <summary>
        /// Lithuanian
        /// </summary>
        public const string Lithuanian = "lt-LT";

        /// <summary>
        /// Latvian
        /// </summary>
        public const string Latvian = "lv-LV";

        /// <summary>
        /// Macedonian (Former Yugoslav Republic of Macedonia)
        /// </summary>
        public const string MacedonianFYROM = "mk-MK";

        /// <summary>
        /// Malay
        /// </summary>
        public const string MalayBruneiDarussalam = "ms-BN";

        /// <summary>
        /// Malay (Malaysia)
        /// </summary>
        public const string MalayMalaysia = "ms-MY";

        /// <summary>
        /// Maltese (Malta)
        /// </summary>
        public const string Maltese = "mt-MT";

        /// <summary>
        /// Burmese (Myanmar)
        /// </summary>
        public const string Burmese = "my-BU";

        /// <summary>
        /// Dutch (Belgium)
        /// </summary>
        public const string DutchBelgium = "nl-BE";

        /// <summary>
        /// Dutch (Netherlands)
        /// </summary>
        public const string Dutch = "nl-NL";

        /// <summary>
        /// Norwegian
        /// </summary>
        public const string Norwegian = "no-NO";

        /// <summary>
        /// Polish
        /// </summary>
        public const string Polish = "pl-PL";

        /// <summary>
        /// Portuguese (Brazil)
        /// </summary>
        public const string PortugueseBrazilian = "pt-BR";

        /// <summary>
        /// Portuguese (Portugal)
        /// </summary>
        public const string PortuguesePortugal = "pt-PT";

        /// <summary>
        /// Romanian
        /// </summary>
        public const string Romanian = "ro-RO";

        /// <summary>
        /// Russian
        /// </summary>
        public const string Russian = "ru-RU";

        /// <summary>
        /// Slovak 
        /// </summary>
        public const string Slovak = "sk-SK";

        /// <summary>
        /// Slovenian
        /// </summary>
        public const string Slovenian = "sl-SI";

        /// <summary>
        /// Somali
        /// </summary>
        public const string Somali = "so-SO";

        /// <summary>
        /// Albanian
        /// </summary>
        public const string Albanian = "sq-AL";

        /// <summary>
        /// Serbian, Latin (Bosnia and Herzegovina)
        /// </summary>
        public const string SerbianLatinBosniaAndHerzegovina = "sr-BA";

        /// <summary>
        /// Serbian, Cyrillic
        /// </summary>
        public const string SerbianCyrillic = "sr-CY";

        /// <summary>
        /// Serbian, Latin
        /// </summary>
        public const string SerbianLatin = "sr-LT";

        /// <summary>
        /// Swazi
        /// </summary>
        public const string Swazi = "ss-SZ";

        /// <summary>
        /// Sundanese
        /// </summary>
        public const string Sundanese = "su-SD";

        /// <summary>
        /// Swedish (Finland)
        /// </summary>
        public const string SwedishFinland = "sv-FI";

        /// <summary>
        /// Swedish
        /// </summary>
        public const string Swedish = "sv-SE";

        /// <summary>
        /// Syriac
        /// </summary>
        public const string Syriac = "sy-SY";

        /// <summary>
        /// Thai
        /// </summary>
        public const string Thai = "th-TH";

        /// <summary>
        /// Turkish
        /// </summary>
        public const string Turkish = "tr-TR";

        /// <summary>
        /// Ukrainian
        /// </summary>
        public const string Ukrainian = "uk-UA";

        /// <summary>
        /// Urdu (India)
        /// </summary>
        public const string UrduIndia = "ur-IN";

        /// <summary>
        /// Urdu (Islamic Republic of Pakistan)
        /// </summary>
        public const string UrduPakistan = "ur-PK";

        /// <summary>
        /// Uzbek, Cyrillic
        /// </summary>
        public const string UzbekCyrillic = "uz-CY";

        /// <summary>
        /// Uzbek, Latin
        /// </summary>
        public const string UzbekLatin = "uz-LT";

        /// <summary>
        /// Vietnamese
        /// </summary>
        public const string Vietnamese = "vi-VN";

        /// <summary>
        /// Not Named Language
        /// </summary>
        public const string NotNamed = "yy-XX";

        /// <summary>
        /// Chinese (People's Republic of China)
        /// </summary>
        public const string Chinese = "zh-CN";

        /// <summary>
        /// Chinese (Hong Kong Special Administrative Region)
        /// </summary>
        public const string ChineseHongKongSAR = "zh-HK";

        /// <summary>
        /// Chinese (Macao Special Administrative Region)
        /// </summary>
        public const string ChineseMacauSAR = "zh-MO";

        /// <summary>
        /// Chinese (Singapore)
        /// </summary>
        public const string ChineseSingapore = "zh-SG";

        /// <summary>
        /// Chinese (Taiwan)
        /// </summary>
        public const string ChineseTaiwan = "zh-TW";

        /// <summary>
        /// Gets the UnspecifiedLanguage. 
        /// </summary>
        /// <returns> 
        /// The language name for CultureIdentifier.UnspecifiedLanguage.
        /// </returns>
        public static LanguageName GetUnspecifiedLanguage()
        {
            // A fresh LanguageName is made on each call, pairing the "??-??" code with an empty
            // display name. GetDisplayName starts from it as its fallback, which is why an unknown
            // code comes back as an empty string and not as null.
            return new LanguageName(UnspecifiedLanguage, string.Empty);
        }

        /// <summary>
        /// Gets the display name of a language code.
        /// </summary>
        /// <param name="languagCode">The language code, with '-' or '_' as separator.</param>
        /// <returns>The display name, or an empty string for an unknown code.</returns>
        public static string GetDisplayName(string languagCode)
        {
            // Accepts the underscore form that GetISOCultureName produces, so "pt_BR" becomes
            // "pt-BR". A null code throws here, because Replace is called on it before any check.
            languagCode = languagCode.Replace("_", "-");
            // Default result. Its DisplayName is empty, so a code with no entry yields an empty
            // string.
            var languageName = GetUnspecifiedLanguage();
            // The lookup is exact and case-sensitive, because LanguagesData uses the dictionary's
            // default string comparer. "en_US" becomes "en-US" and resolves to Strings.English,
            // while "en_us" becomes "en-us", misses, and returns an empty string. Each access to
            // LanguagesData builds a new dictionary, so this check and the read below work on two
            // separate instances with the same content.
            if (LanguagesData.ContainsKey(languagCode))
            {
                // Replaces the fallback with the stored entry, whose display name was read from
                // the Strings resources when that dictionary was built.
                languageName = LanguagesData[languagCode];
            }
            // For "??-??" the result is also empty, because its entry in LanguagesData carries
            // string.Empty as its display name.
            return languageName.DisplayName;
        }

        /// <summary>
        /// Gets the languages.
        /// </summary>
        public static IEnumerable<string> Languages
        {
            // Builds a new set on every get, and nothing is cached between calls.
            get
            {
                // The SortedSet orders the codes with the default string comparer, which follows
                // the current culture's string comparison, and not in the order they are listed
                // here. A constant that repeats an existing code would be dropped without error.
                // Besides the real codes, the set holds the placeholder codes "??-??" and "yy-XX".
                return new SortedSet<string>
                    {
                        UnspecifiedLanguage,
                        Afrikaans,
                        Armenian,
                        ArabicUnitedArabEmirates,
                        ArabicBahrain,
                        ArabicAlgeria,
                        ArabicEgypt,
                        ArabicIraq,
                        ArabicJordan,
                        ArabicKuwait,
                        ArabicLebanon,
                        ArabicLibya,
                        ArabicMorocco,
                        ArabicOman,
                        ArabicQatar,
                        ArabicSaudiArabia,
                        ArabicSyria,
                        ArabicTunisia,
                        ArabicYemen,
                        Bulgarian,
                        BosnianLatinBosniaAndHerzegovina,
                        Catalan,
                        Czech,
                        Danish,
                        German,
                        Bhutani,
                        Greek,
                        EnglishAustralia,
                        EnglishCanada,
                        EnglishGreatBritain,
                        EnglishIreland,
                        EnglishNewZealand,
                        English,
                        EnglishSouthAfrica,
                        SpanishArgentina,
                        SpanishBolivia,
                        SpanishChile,
                        SpanishColombia,
                        SpanishCostaRica,
                        SpanishDominicanRepublic,
                        SpanishEcuador,
                        Spanish,
                        Estonian,
                        SpanishGuatemala,
                        SpanishHonduras,
                        SpanishMexico,
                        SpanishNicaragua,
                        SpanishPanama,
                        SpanishPeru,
                        SpanishPuertoRico,
                        SpanishParaguay,
                        SpanishElSalvador,
                        SpanishUruguay,
                        SpanishVenezuela,
                        Faroese,
                        Persian,
                        Finnish,
                        FrenchBelgium,
                        FrenchCanada,
                        French,
                        Hebrew,
                        Hindi,
                        CroatianBosniaAndHerzegovina,
                        Croatian,
                        Hungarian,
                        Indonesian,
                        Icelandic,
                        Italian,
                        Japanese,
                        Georgian,
                        Kazakh,
                        Greenlandic,
                        Cambodian,
                        Korean,
                        KirghizCyrillic,
                        Lithuanian,
                        Latvian,
                        MacedonianFYROM,
                        MalayBruneiDarussalam,
                        MalayMalaysia,
                        Maltese,
                        Burmese,
                        DutchBelgium,
                        Dutch,
                        Norwegian,
                        Polish,
                        PortugueseBrazilian,
                        PortuguesePortugal,
                        Romanian,
                        Russian,
                        Slovak,
                        Slovenian,
                        Somali,
                        Albanian,
                        SerbianLatinBosniaAndHerzegovina,
                        SerbianCyrillic,
                        SerbianLatin,
                        Swazi,
                        Sundanese,
                        SwedishFinland,
                        Swedish,
                        Syriac,
                        Thai,
                        Turkish,
                        Ukrainian,
                        UrduIndia,
                        UrduPakistan,
                        UzbekCyrillic,
                        UzbekLatin,
                        Vietnamese,
                        NotNamed,
                        Chinese,
                        ChineseHongKongSAR,
                        ChineseMacauSAR,
                        ChineseSingapore,
                        ChineseTaiwan
                    };
            }
        }

        /// <summary>
        /// Gets the ISO culture name.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <returns>The replaced special culture name.</returns>
        public static string GetISOCultureName(string culture)
        {
            // Turns the hyphenated codes of this class into underscore form, the reverse of the
            // normalization in GetDisplayName: "de-DE" becomes "de_DE". Every hyphen is replaced,
            // not just the first, and a null argument throws.
            return culture.Replace('-', '_');
        }

        /// <summary>
        /// Gets specified EecOne supported languages with "native language" description.
        /// </summary>
        public static IList<LanguageName> EECOneSupportedLanguagesData1
        {
            // A fixed list of 17 codes that does not depend on what the registry reports. The
            // display names are read from Strings on each get, with no culture passed, unlike
            // GetEecOneSupportedLanguagesData, which names the culture explicitly.
            get
            {
                // Initializing language data source class for all supported languages
                var eecOneLanguages = new SortedSet<LanguageName>
                                     {
                                         new LanguageName(Czech, Strings.Czech),
                                         new LanguageName(Danish, Strings.Danish),
                                         new LanguageName(German, Strings.German),
                                         new LanguageName(English, Strings.English),
                                         new LanguageName(Spanish, Strings.Spanish),
                                         new LanguageName(French, Strings.French),
                                         new LanguageName(Hungarian, Strings.Hungarian),
                                         new LanguageName(Italian, Strings.Italian),
                                         new LanguageName(Japanese, Strings.Japanese),
                                         new LanguageName(Korean, Strings.Korean),
                                         new LanguageName(Dutch, Strings.Dutch),
                                         new LanguageName(Polish, Strings.Polish),
                                         new LanguageName(PortugueseBrazilian, Strings.PortugueseBrazilian),
                                         new LanguageName(PortuguesePortugal, Strings.PortuguesePortugal),
                                         new LanguageName(Russian, Strings.Russian),
                                         new LanguageName(Swedish, Strings.Swedish),
                                         new LanguageName(Chinese, Strings.Chinese)
                                     };

                // ToList copies the set into a new list in the set's sort order, and that order
                // comes from LanguageName's own comparison. A LanguageName that compares equal to
                // an earlier one has already been dropped by the set at this point.
                return eecOneLanguages.ToList();
            }
        }

        /// <summary>
        /// Returns the installed languages with display names in newGuiCulture, built once per
        /// culture and then cached in the two static fields. When the registry yields nothing, the
        /// list holds only English. Callers get the cached list itself, not a copy.
        /// </summary>
        public static IList<LanguageName> GetEecOneSupportedLanguagesData(CultureInfo newGuiCulture)
        {
            // A cache hit needs an existing list and a culture equal to the stored one by
            // CultureInfo.Equals. The null check runs first, so the very first call never reaches
            // Equals. Once the cache is filled, newGuiCulture must not be null, because Equals is
            // called on it.
            if (_getEecOneSupportedLanguages != null && newGuiCulture.Equals(_currentGuiCulture))
            {
                // Returns the same instance as earlier calls, with no registry read and no
                // resource lookup.
                return _getEecOneSupportedLanguages;
            }
            // Stored as the cache key before the list is built, so the next call compares against
            // this culture.
            _currentGuiCulture = newGuiCulture;
            // Sorted by LanguageName's comparison. Entries that compare equal collapse into one.
            var eecOneLanguages = new SortedSet<LanguageName>();

            // A new reader is created for each rebuild, so every culture change reads the
            // installed languages again.
            var registryReader = new RegistryReader.RegistryReader();

            var installedCultures = registryReader.GetInstalledLanguages();
            // A null result and an empty result both fall back to a single English entry.
            if (installedCultures == null || installedCultures.Count == 0)
            {
                // No culture is passed here, so this text comes from Strings.English as the
                // resources resolve it by themselves, not in newGuiCulture like the entries built
                // in the loop.
                eecOneLanguages.Add(new LanguageName(English, Strings.English));
            }
            else
            {
                // Each installed entry adds at most one LanguageName. If every entry is filtered
                // out below, the returned list is empty even though the registry reported
                // languages.
                foreach (var culture in installedCultures)
                {
                    // The code goes into the LanguageName as reported, so its separator and casing
                    // are whatever the installed entry carries.
                    var cultureName = culture.Name;
                    // The English name picks the resource key and newGuiCulture picks the
                    // translation. For example, an English name of "German (Germany)" gives the
                    // key "German", and the text is Strings' German entry in that culture.
                    var cultureDisplayName = GetAppropriateLanguageResource(culture.EnglishName, newGuiCulture);
                    // GetString returns null for a key that has no resource. So a language whose
                    // English name does not lead to a Strings key is left out, and so is an entry
                    // without a name.
                    if (!string.IsNullOrEmpty(cultureName) && !string.IsNullOrEmpty(cultureDisplayName))
                    {
                        // Two installed variants that share a first word, such as two English
                        // regions, get the same display text here but keep their distinct codes.
                        eecOneLanguages.Add(new LanguageName(cultureName, cultureDisplayName));

                    }

                }
            }

            // A fresh copy of the set's contents. It replaces any earlier cache that was built for
            // a different culture.
            _getEecOneSupportedLanguages = new List<LanguageName>(eecOneLanguages.ToList());

            // On a rebuild the caller gets the newly cached list, and a later call with an equal
            // culture returns this same object.
            return _getEecOneSupportedLanguages;
        }

        /// <summary>
        /// Maps a culture's English name to a Strings resource key and resolves that key in
        /// currentCulture. Only the text before the first space is used, so region variants share
        /// one key. The two Portuguese names are the exceptions, because Strings has separate
        /// PortugueseBrazilian and PortuguesePortugal entries.
        /// </summary>
        private static string GetAppropriateLanguageResource(string displayName, CultureInfo currentCulture)
        {
            // The Strings class's shared ResourceManager, used directly so that the lookup can
            // name the culture instead of taking the resources' own one.
            var resourceManager = Strings.ResourceManager;
            // Every branch below assigns the key, so this starting value never reaches the lookup.
            var resourceName = "";
            // An exact, case-sensitive match on the whole English name. Any other Portuguese name
            // falls through to the first-word rule and looks up "Portuguese". A null displayName
            // throws here.
            if (displayName.Equals("Portuguese (Brazil)"))
            {
                // Key for the Brazilian variant. It must match the Strings resource name exactly,
                // because GetString looks resources up by name.
                resourceName = "PortugueseBrazilian";
            }
            else if (displayName.Equals("Portuguese (Portugal)"))
            {
                // Key for the European Portuguese variant, matched the same way.
                resourceName = "PortuguesePortugal";
            }
            else
            {
                // Takes the text up to the first space, so "English (United States)" and "English
                // (Australia)" both give "English". A name without a space is used whole.
                resourceName = displayName.Split(' ')[0];
            }

            // ResourceManager falls back through the culture's parent cultures to the neutral
            // resources and returns null when no resource set has the key. That null goes back to
            // GetEecOneSupportedLanguagesData, whose check drops the entry.
            return resourceManager.GetString(resourceName, currentCulture);
        }

        /// <summary>
        /// Gets all languages.
        /// </summary>
        /// <value>All languages.</value>
        public static IDictionary<string, LanguageName> LanguagesData
        {
            // Builds a new dictionary on every get, with fresh LanguageName objects and display
            // names read from Strings.
            get
            {
                // The collection initializer calls Add for each pair, so a key that repeats
                // another makes every get throw ArgumentException. Keys are matched with the
                // default ordinal, case-sensitive comparer. Unlike the other entries, "??-??" has
                // an empty display name, and "yy-XX" takes the NotNamedLanguage resource, whose
                // key differs from its constant's name.
                return new Dictionary<string, LanguageName>
                    {
                        { UnspecifiedLanguage, new LanguageName(UnspecifiedLanguage, string.Empty) },
                        { Afrikaans, new LanguageName(Afrikaans, Strings.Afrikaans) },
                        { Armenian, new LanguageName(Armenian, Strings.Armenian) },
                        { ArabicUnitedArabEmirates, new LanguageName(ArabicUnitedArabEmirates, Strings.ArabicUnitedArabEmirates) },
                        { ArabicBahrain, new LanguageName(ArabicBahrain, Strings.ArabicBahrain) },
                        { ArabicAlgeria, new LanguageName(ArabicAlgeria, Strings.ArabicAlgeria) },
                        { ArabicEgypt, new LanguageName(ArabicEgypt, Strings.ArabicEgypt) },
                        { ArabicIraq, new LanguageName(ArabicIraq, Strings.ArabicIraq) },
                        { ArabicJordan, new LanguageName(ArabicJordan, Strings.ArabicJordan) },
                        { ArabicKuwait, new LanguageName(ArabicKuwait, Strings.ArabicKuwait) },
                        { ArabicLebanon, new LanguageName(ArabicLebanon, Strings.ArabicLebanon) },
                        { ArabicLibya, new LanguageName(ArabicLibya, Strings.ArabicLibya) },
                        { ArabicMorocco, new LanguageName(ArabicMorocco, Strings.ArabicMorocco) },
                        { ArabicOman, new LanguageName(ArabicOman, Strings.ArabicOman) },
                        { ArabicQatar, new LanguageName(ArabicQatar, Strings.ArabicQatar) },
                        { ArabicSaudiArabia, new LanguageName(ArabicSaudiArabia, Strings.ArabicSaudiArabia) },
                        { ArabicSyria, new LanguageName(ArabicSyria, Strings.ArabicSyria) },
                        { ArabicTunisia, new LanguageName(ArabicTunisia, Strings.ArabicTunisia) },
                        { ArabicYemen, new LanguageName(ArabicYemen, Strings.ArabicYemen) },
                        { Bulgarian, new LanguageName(Bulgarian, Strings.Bulgarian) },
                        { BosnianLatinBosniaAndHerzegovina, new LanguageName(BosnianLatinBosniaAndHerzegovina, Strings.BosnianLatinBosniaAndHerzegovina) },
                        { Catalan, new LanguageName(Catalan, Strings.Catalan) },
                        { Czech, new LanguageName(Czech, Strings.Czech) },
                        { Danish, new LanguageName(Danish, Strings.Danish) },
                        { German, new LanguageName(German, Strings.German) },
                        { Bhutani, new LanguageName(Bhutani, Strings.Bhutani) },
                        { Greek, new LanguageName(Greek, Strings.Greek) },
                        { EnglishAustralia, new LanguageName(EnglishAustralia, Strings.EnglishAustralia) },
                        { EnglishCanada, new LanguageName(EnglishCanada, Strings.EnglishCanada) },
                        { EnglishGreatBritain, new LanguageName(EnglishGreatBritain, Strings.EnglishGreatBritain) },
                        { EnglishIreland, new LanguageName(EnglishIreland, Strings.EnglishIreland) },
                        { EnglishNewZealand, new LanguageName(EnglishNewZealand, Strings.EnglishNewZealand) },
                        { English, new LanguageName(English, Strings.English) },
                        { EnglishSouthAfrica, new LanguageName(EnglishSouthAfrica, Strings.EnglishSouthAfrica) },
                        { SpanishArgentina, new LanguageName(SpanishArgentina, Strings.SpanishArgentina) },
                        { SpanishBolivia, new LanguageName(SpanishBolivia, Strings.SpanishBolivia) },
                        { SpanishChile, new LanguageName(SpanishChile, Strings.SpanishChile) },
                        { SpanishColombia, new LanguageName(SpanishColombia, Strings.SpanishColombia) },
                        { SpanishCostaRica, new LanguageName(SpanishCostaRica, Strings.SpanishCostaRica) },
                        { SpanishDominicanRepublic, new LanguageName(SpanishDominicanRepublic, Strings.SpanishDominicanRepublic) },
                        { SpanishEcuador, new LanguageName(SpanishEcuador, Strings.SpanishEcuador) },
                        { Spanish, new LanguageName(Spanish, Strings.Spanish) },
                        { Estonian, new LanguageName(Estonian, Strings.Estonian) },
                        { SpanishGuatemala, new LanguageName(SpanishGuatemala, Strings.SpanishGuatemala) },
                        { SpanishHonduras, new LanguageName(SpanishHonduras, Strings.SpanishHonduras) },
                        { SpanishMexico, new LanguageName(SpanishMexico, Strings.SpanishMexico) },
                        { SpanishNicaragua, new LanguageName(SpanishNicaragua, Strings.SpanishNicaragua) },
                        { SpanishPanama, new LanguageName(SpanishPanama, Strings.SpanishPanama) },
                        { SpanishPeru, new LanguageName(SpanishPeru, Strings.SpanishPeru) },
                        { SpanishPuertoRico, new LanguageName(SpanishPuertoRico, Strings.SpanishPuertoRico) },
                        { SpanishParaguay, new LanguageName(SpanishParaguay, Strings.SpanishParaguay) },
                        { SpanishElSalvador, new LanguageName(SpanishElSalvador, Strings.SpanishElSalvador) },
                        { SpanishUruguay, new LanguageName(SpanishUruguay, Strings.SpanishUruguay) },
                        { SpanishVenezuela, new LanguageName(SpanishVenezuela, Strings.SpanishVenezuela) },
                        { Faroese, new LanguageName(Faroese, Strings.Faroese) },
                        { Persian, new LanguageName(Persian, Strings.Persian) },
                        { Finnish, new LanguageName(Finnish, Strings.Finnish) },
                        { FrenchBelgium, new LanguageName(FrenchBelgium, Strings.FrenchBelgium) },
                        { FrenchCanada, new LanguageName(FrenchCanada, Strings.FrenchCanada) },
                        { French, new LanguageName(French, Strings.French) },
                        { Hebrew, new LanguageName(Hebrew, Strings.Hebrew) },
                        { Hindi, new LanguageName(Hindi, Strings.Hindi) },
                        { CroatianBosniaAndHerzegovina, new LanguageName(CroatianBosniaAndHerzegovina, Strings.CroatianBosniaAndHerzegovina) },
                        { Croatian, new LanguageName(Croatian, Strings.Croatian) },
                        { Hungarian, new LanguageName(Hungarian, Strings.Hungarian) },
                        { Indonesian, new LanguageName(Indonesian, Strings.Indonesian) },
                        { Icelandic, new LanguageName(Icelandic, Strings.Icelandic) },
                        { Italian, new LanguageName(Italian, Strings.Italian) },
                        { Japanese, new LanguageName(Japanese, Strings.Japanese) },
                        { Georgian, new LanguageName(Georgian, Strings.Georgian) },
                        { Kazakh, new LanguageName(Kazakh, Strings.Kazakh) },
                        { Greenlandic, new LanguageName(Greenlandic, Strings.Greenlandic) },
                        { Cambodian, new LanguageName(Cambodian, Strings.Cambodian) },
                        { Korean, new LanguageName(Korean, Strings.Korean) },
                        { KirghizCyrillic, new LanguageName(KirghizCyrillic, Strings.KirghizCyrillic) },
                        { Lithuanian, new LanguageName(Lithuanian, Strings.Lithuanian) },
                        { Latvian, new LanguageName(Latvian, Strings.Latvian) },
                        { MacedonianFYROM, new LanguageName(MacedonianFYROM, Strings.MacedonianFYROM) },
                        { MalayBruneiDarussalam, new LanguageName(MalayBruneiDarussalam, Strings.MalayBruneiDarussalam) },
                        { MalayMalaysia, new LanguageName(MalayMalaysia, Strings.MalayMalaysia) },
                        { Maltese, new LanguageName(Maltese, Strings.Maltese) },
                        { Burmese, new LanguageName(Burmese, Strings.Burmese) },
                        { DutchBelgium, new LanguageName(DutchBelgium, Strings.DutchBelgium) },
                        { Dutch, new LanguageName(Dutch, Strings.Dutch) },
                        { Norwegian, new LanguageName(Norwegian, Strings.Norwegian) },
                        { Polish, new LanguageName(Polish, Strings.Polish) },
                        { PortugueseBrazilian, new LanguageName(PortugueseBrazilian, Strings.PortugueseBrazilian) },
                        { PortuguesePortugal, new LanguageName(PortuguesePortugal, Strings.PortuguesePortugal) },
                        { Romanian, new LanguageName(Romanian, Strings.Romanian) },
                        { Russian, new LanguageName(Russian, Strings.Russian) },
                        { Slovak, new LanguageName(Slovak, Strings.Slovak) },
                        { Slovenian, new LanguageName(Slovenian, Strings.Slovenian) },
                        { Somali, new LanguageName(Somali, Strings.Somali) },
                        { Albanian, new LanguageName(Albanian, Strings.Albanian) },
                        { SerbianLatinBosniaAndHerzegovina, new LanguageName(SerbianLatinBosniaAndHerzegovina, Strings.SerbianLatinBosniaAndHerzegovina) },
                        { SerbianCyrillic, new LanguageName(SerbianCyrillic, Strings.SerbianCyrillic) },
                        { SerbianLatin, new LanguageName(SerbianLatin, Strings.SerbianLatin) },
                        { Swazi, new LanguageName(Swazi, Strings.Swazi) },
                        { Sundanese, new LanguageName(Sundanese, Strings.Sundanese) },
                        { SwedishFinland, new LanguageName(SwedishFinland, Strings.SwedishFinland) },
                        { Swedish, new LanguageName(Swedish, Strings.Swedish) },
                        { Syriac, new LanguageName(Syriac, Strings.Syriac) },
                        { Thai, new LanguageName(Thai, Strings.Thai) },
                        { Turkish, new LanguageName(Turkish, Strings.Turkish) },
                        { Ukrainian, new LanguageName(Ukrainian, Strings.Ukrainian) },
                        { UrduIndia, new LanguageName(UrduIndia, Strings.UrduIndia) },
                        { UrduPakistan, new LanguageName(UrduPakistan, Strings.UrduPakistan) },
                        { UzbekCyrillic, new LanguageName(UzbekCyrillic, Strings.UzbekCyrillic) },
                        { UzbekLatin, new LanguageName(UzbekLatin, Strings.UzbekLatin) },
                        { Vietnamese, new LanguageName(Vietnamese, Strings.Vietnamese) },
                        { Chinese, new LanguageName(Chinese, Strings.Chinese) },
                        { ChineseHongKongSAR, new LanguageName(ChineseHongKongSAR, Strings.ChineseHongKongSAR) },
                        { ChineseMacauSAR, new LanguageName(ChineseMacauSAR, Strings.ChineseMacauSAR) },
                        { ChineseSingapore, new LanguageName(ChineseSingapore, Strings.ChineseSingapore) },
                        { ChineseTaiwan, new LanguageName(ChineseTaiwan, Strings.ChineseTaiwan) },
                        { NotNamed, new LanguageName(NotNamed, Strings.NotNamedLanguage) }
                    };
            }
        }
    }
}
