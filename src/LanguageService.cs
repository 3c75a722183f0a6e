/*
 * Declares the WCF service contract for a translation service and the plain classes its operations
 * exchange. Every operation takes an appId first, and the text ones also take from and to language
 * codes. Each Array operation batches its single counterpart. It returns one result per input
 * text, or takes a Translation array that carries its own ratings.
 */
using System.ServiceModel;

namespace TranslatorService {
    [ServiceContract]
    public interface LanguageService {
        /// <summary>
        /// Although it returns void, IsOneWay is not set, so the caller still waits for the reply
        /// and sees any fault.
        /// </summary>
        [OperationContract] void AddTranslation(string appId, string originalText, string translatedText, string from, string to, int rating, string contentType, string category, string user, string uri);
        /// <summary>
        /// Returns integers rather than sentence strings, so callers cut the sentences out of the
        /// text themselves.
        /// </summary>
        [OperationContract] int[] BreakSentences(string appId, string text, string language);
        [OperationContract] string Detect(string appId, string text);
        [OperationContract] string[] DetectArray(string appId, string[] texts);
        /// <summary>
        /// The rating limits and expiry travel inside the returned token string; nothing else in
        /// the contract reads them.
        /// </summary>
        [OperationContract] string GetAppIdToken(string appId, int minRatingRead, int maxRatingWrite, int expireSeconds);
        [OperationContract] string[] GetLanguageNames(string appId, string locale, string[] languageCodes);
        [OperationContract] string[] GetLanguagesForSpeak(string appId);
        [OperationContract] string[] GetLanguagesForTranslate(string appId);
        /// <summary>
        /// maxTranslations caps how many matches come back, and options may be null.
        /// </summary>
        [OperationContract] GetTranslationsResponse GetTranslations(string appId, string text, string from, string to, int maxTranslations, TranslateOptions options);
        [OperationContract] string Translate(string appId, string text, string from, string to, string contentType, string category);
        /// <summary>
        /// from, to and options apply to every pair in the array, and each pair carries its own
        /// rating.
        /// </summary>
        [OperationContract] void AddTranslationArray(string appId, Translation[] translations, string from, string to, TranslateOptions options);
        [OperationContract] GetTranslationsResponse[] GetTranslationsArray(string appId, string[] texts, string from, string to, int maxTranslations, TranslateOptions options);
        [OperationContract] string Speak(string appId, string text, string language, string format, string options);
        [OperationContract] TranslateArrayResponse[] TranslateArray(string appId, string[] texts, string from, string to, TranslateOptions options);
        /// <summary>
        /// Both array response types have identical From and TranslatedText fields. They stay
        /// separate types because each is named in its own operation's signature.
        /// </summary>
        [OperationContract] TranslateArray2Response[] TranslateArray2(string appId, string[] texts, string from, string to, TranslateOptions options);
    }

    public class Translation { public string OriginalText, TranslatedText; public int Rating; }
    public class TranslateOptions { public string Category; }
    public class TranslationMatch { public string TranslatedText; public int Rating; }
    public class GetTranslationsResponse { public string From; public TranslationMatch[] Translations; }
    public class TranslateArrayResponse { public string From, TranslatedText; }
    public class TranslateArray2Response { public string From, TranslatedText; }
}
