// Stand-in for the real translation service: a translation memory; espeak-ng speaks; sign-in is not rebuilt.
using System.Diagnostics;
using System.Globalization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using TranslatorService;

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class LanguageServiceStub : LanguageService {
    readonly List<(string From, string To, string Category, string Text, string Translated, int Rating)> memory = new();

    static void Main(string[] args) {
        Console.WriteLine(Start(args.FirstOrDefault() ?? "http://localhost:8088/LanguageService").BaseAddresses[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    public static ServiceHost Start(string address) {
        var host = new ServiceHost(new LanguageServiceStub(), new Uri(address));
        host.AddServiceEndpoint(typeof(LanguageService), new BasicHttpBinding(), "");
        host.Open();
        return host;
    }

    public void AddTranslation(string appId, string originalText, string translatedText, string from, string to, int rating, string contentType, string category, string user, string uri) =>
        memory.Add((from, to, category ?? "", originalText, translatedText, rating));

    public void AddTranslationArray(string appId, Translation[] translations, string from, string to, TranslateOptions options) =>
        Array.ForEach(translations, t => AddTranslation(appId, t.OriginalText, t.TranslatedText, from, to, t.Rating, null, options?.Category, null, null));

    IEnumerable<TranslationMatch> Matches(string text, string from, string to, string category) =>
        memory.Where(m => m.Text == text && m.From == from && m.To == to && m.Category == (category ?? ""))
            .OrderByDescending(m => m.Rating).Select(m => new TranslationMatch { TranslatedText = m.Translated, Rating = m.Rating });

    TranslateArrayResponse Translated(string text, string from, string to, string category) {
        if (string.IsNullOrEmpty(from)) from = Detect(null, text);
        string Best(string t) => Matches(t, from, to, category).FirstOrDefault()?.TranslatedText;
        // Unlike the real service, which machine-translates, this only looks up stored pairs: the
        // whole text first, then each word, leaving words without an entry unchanged.
        return new TranslateArrayResponse { From = from, TranslatedText = Best(text) ?? Regex.Replace(text, @"\w+", w => Best(w.Value) ?? w.Value) };
    }

    public string Translate(string appId, string text, string from, string to, string contentType, string category) => Translated(text, from, to, category).TranslatedText;

    public TranslateArrayResponse[] TranslateArray(string appId, string[] texts, string from, string to, TranslateOptions options) => texts.Select(t => Translated(t, from, to, options?.Category)).ToArray();

    public TranslateArray2Response[] TranslateArray2(string appId, string[] texts, string from, string to, TranslateOptions options) =>
        TranslateArray(appId, texts, from, to, options).Select(r => new TranslateArray2Response { From = r.From, TranslatedText = r.TranslatedText }).ToArray();

    public GetTranslationsResponse GetTranslations(string appId, string text, string from, string to, int maxTranslations, TranslateOptions options) =>
        new GetTranslationsResponse { From = from, Translations = Matches(text, from, to, options?.Category).Take(maxTranslations).ToArray() };

    public GetTranslationsResponse[] GetTranslationsArray(string appId, string[] texts, string from, string to, int maxTranslations, TranslateOptions options) =>
        texts.Select(t => GetTranslations(appId, t, from, to, maxTranslations, options)).ToArray();

    static IEnumerable<string> Words(string text) => Regex.Matches(text.ToLowerInvariant(), @"\w+").Cast<Match>().Select(m => m.Value);

    public string Detect(string appId, string text) {
        var words = Words(text).ToList();
        // Detection here only counts words shared with stored entries of each language, rather
        // than running a real detector, and gives an empty string when nothing is shared.
        return memory.SelectMany(m => new[] { (m.From, m.Text), (m.To, m.Translated) }).GroupBy(p => p.Item1, p => p.Item2)
            .Select(g => (Language: g.Key, Shared: g.SelectMany(Words).Intersect(words).Count()))
            .Where(s => s.Shared > 0).OrderByDescending(s => s.Shared).FirstOrDefault().Language ?? "";
    }

    public string[] DetectArray(string appId, string[] texts) => texts.Select(t => Detect(appId, t)).ToArray();

    public int[] BreakSentences(string appId, string text, string language) => Regex.Matches(text, @"[^.!?]*[.!?]+|[^.!?]+").Cast<Match>().Select(m => m.Length).ToArray();

    public string[] GetLanguagesForTranslate(string appId) => memory.SelectMany(m => new[] { m.From, m.To }).Distinct().ToArray();

    public string[] GetLanguageNames(string appId, string locale, string[] languageCodes) =>
        languageCodes.Select(c => Translate(appId, new CultureInfo(c).EnglishName, "en", locale, null, null)).ToArray();

    static string Espeak(string arguments, string input = "") {
        var p = Process.Start(new ProcessStartInfo("espeak-ng", arguments) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
        p.StandardInput.Write(input);
        p.StandardInput.Close();
        return p.StandardOutput.ReadToEnd();
    }

    static readonly Lazy<string[]> voices = new(() =>
        Regex.Matches(Espeak("--voices"), @"^ *\d+ +(\S+)", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToArray());

    public string[] GetLanguagesForSpeak(string appId) => voices.Value;

    public string Speak(string appId, string text, string language, string format, string options) {
        // Only audio/wav is accepted here, where the real service also offers MP3, and the result
        // is a local file URI rather than a service URL.
        if (format != "audio/wav" || !GetLanguagesForSpeak(appId).Contains(language)) throw new FaultException($"Cannot speak {format} in {language}");
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
        Espeak($"--stdin -v {language} -w {file}", text);
        return new Uri(file).AbsoluteUri;
    }

    public string GetAppIdToken(string appId, int minRatingRead, int maxRatingWrite, int expireSeconds) => $"{appId}:{DateTime.UtcNow.AddSeconds(expireSeconds):o}";
}
