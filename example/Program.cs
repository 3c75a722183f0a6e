// A caller's use of the client; App.config points it at the service.
using TranslatorService;

// With no arguments a fixed two-sentence sample is used; otherwise the arguments, joined by single
// spaces, become the text.
var text = args.Length > 0 ? string.Join(" ", args) : "Hello world. How are you?";
var client = new LanguageServiceClient();
// Two en-to-fr pairs rated 5 are stored first, so the later Translate and GetTranslations calls
// have entries to draw on.
client.AddTranslation("example", "Hello", "Bonjour", "en", "fr", 5, null, null, null, null);
client.AddTranslation("example", "world", "monde", "en", "fr", 5, null, null, null, null);
Console.WriteLine("Translate: " + client.Translate("example", text, "en", "fr", null, null));
// Asks for at most 5 stored translations of "world" and prints each with its rating.
foreach (var match in client.GetTranslations("example", "world", "en", "fr", 5, null).Translations)
    Console.WriteLine($"world: {match.TranslatedText} ({match.Rating})");
Console.WriteLine("Detect: " + client.Detect("example", text));
Console.WriteLine("Sentences: " + string.Join(", ", client.BreakSentences("example", text, "en")));
Console.WriteLine("Speak: " + client.Speak("example", text, "en-us", "audio/wav", null));
client.Close();
