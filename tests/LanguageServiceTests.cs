/*
 * Runs the client against the in-process stub over HTTP to check each contract operation. xUnit
 * builds a new class instance per test, so every test gets its own host with an empty memory on
 * its own port. Dispose closes that host afterwards. Tests seed the memory through Add, which
 * always stores en-to-fr pairs.
 */
using System.ServiceModel;
using TranslatorService;
using Xunit;

public class LanguageServiceTests : IDisposable {
    static int port = 8190;
    readonly ServiceHost host;
    readonly LanguageServiceClient client;

    public LanguageServiceTests() {
        // The static counter is shared by all instances, so the first port is 8191 and each later
        // test takes the next one, avoiding clashes between hosts.
        var address = $"http://localhost:{Interlocked.Increment(ref port)}/";
        host = LanguageServiceStub.Start(address);
        client = new(new BasicHttpBinding(), new EndpointAddress(address));
    }

    public void Dispose() => host.Close();

    void Add(string text, string translated, int rating = 1, string category = null) =>
        client.AddTranslation("id", text, translated, "en", "fr", rating, null, category, null, null);

    [Fact]
    public void KeepsTranslationsAndReadsThemBackBestRatedFirst() {
        Add("hi", "salut", 2);
        Add("hi", "coucou", 9, "chat");
        client.AddTranslationArray("id", new[] { new Translation { OriginalText = "hi", TranslatedText = "bonjour", Rating = 5 },
            new Translation { OriginalText = "hi", TranslatedText = "allo" } }, "en", "fr", null);
        // The uncategorised hi entries are salut 2, bonjour 5 and allo 0, and sorting by rating
        // then taking 2 gives bonjour, salut. The chat-category coucou is excluded.
        Assert.Equal(new[] { "bonjour", "salut" }, client.GetTranslations("id", "hi", "en", "fr", 2, null).Translations.Select(t => t.TranslatedText));
        // Only the "chat" category is searched, so the single match is coucou, rated 9.
        Assert.Equal(9, client.GetTranslationsArray("id", new[] { "hi" }, "en", "fr", 5, new() { Category = "chat" })[0].Translations.Single().Rating);
    }

    [Fact]
    public void TranslatesWholeTextElseWordByWord() {
        Add("good day", "bonjour");
        Add("good", "bon");
        Assert.Equal("bonjour", client.Translate("id", "good day", "en", "fr", null, null));
        // The whole text has no entry, so words are replaced one at a time. Only "good" has an
        // entry, and the punctuation and "Hi" are kept.
        Assert.Equal("Hi, bon day!", client.Translate("id", "Hi, good day!", "en", "fr", null, null));
        // An empty from makes the stub detect "en" from the word "good", and that detected code is
        // echoed back in From.
        var array = client.TranslateArray("id", new[] { "good" }, "", "fr", null)[0];
        Assert.Equal(("en", "bon"), (array.From, array.TranslatedText));
        Assert.Equal("bonjour", client.TranslateArray2("id", new[] { "good day" }, "en", "fr", null)[0].TranslatedText);
    }

    [Fact]
    public void DetectsTheLanguageSharingMostWords() {
        Add("the cat", "le chat");
        Assert.Equal("fr", client.Detect("id", "Le chat noir"));
        // "xyz" shares no stored word, so the empty string comes back instead of a language.
        Assert.Equal(new[] { "en", "" }, client.DetectArray("id", new[] { "The dog", "xyz" }));
    }

    [Fact]
    public void BreaksSentencesCoveringTheWholeText() =>
        Assert.Equal(new[] { 3, 6, 3 }, client.BreakSentences("id", "Hi. Why?! ok", "en"));

    [Fact]
    public void ListsLanguagesAndTheirNames() {
        Add("French", "français");
        Assert.Equal(new[] { "en", "fr" }, client.GetLanguagesForTranslate("id"));
        // "fr" has the English name French, which is stored as français. German has no entry and
        // passes through unchanged.
        Assert.Equal(new[] { "français", "German" }, client.GetLanguageNames("id", "fr", new[] { "fr", "de" }));
    }

    [Fact]
    public void SpeaksAWavFileAndFaultsOnWhatItCannotSpeak() {
        Assert.Contains("en-us", client.GetLanguagesForSpeak("id"));
        // Needs espeak-ng installed with an en-us voice; the file is checked only for the WAV
        // header's leading RIFF.
        Assert.StartsWith("RIFF", File.ReadAllText(new Uri(client.Speak("id", "Hi", "en-us", "audio/wav", null)).LocalPath));
        Assert.Throws<FaultException>(() => client.Speak("id", "Hi", "en-us", "audio/mp3", null));
    }

    [Fact]
    public void GivesAnAppIdToken() => Assert.StartsWith("id:", client.GetAppIdToken("id", 0, 5, 60));
}
