namespace TranslatorService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LanguageServiceClient : System.ServiceModel.ClientBase<LanguageService>, LanguageService {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LanguageServiceClient() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LanguageServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LanguageServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LanguageServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LanguageServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddTranslation(string appId, string originalText, string translatedText, string from, string to, int rating, string contentType, string category, string user, string uri) {
            base.Channel.AddTranslation(appId, originalText, translatedText, from, to, rating, contentType, category, user, uri);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int[] BreakSentences(string appId, string text, string language) {
            int[] retVal = base.Channel.BreakSentences(appId, text, language);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Detect(string appId, string text) {
            string retVal = base.Channel.Detect(appId, text);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] DetectArray(string appId, string[] texts) {
            string[] retVal = base.Channel.DetectArray(appId, texts);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetAppIdToken(string appId, int minRatingRead, int maxRatingWrite, int expireSeconds) {
            string retVal = base.Channel.GetAppIdToken(appId, minRatingRead, maxRatingWrite, expireSeconds);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] GetLanguageNames(string appId, string locale, string[] languageCodes) {
            string[] retVal = base.Channel.GetLanguageNames(appId, locale, languageCodes);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] GetLanguagesForSpeak(string appId) {
            string[] retVal = base.Channel.GetLanguagesForSpeak(appId);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] GetLanguagesForTranslate(string appId) {
            string[] retVal = base.Channel.GetLanguagesForTranslate(appId);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetTranslationsResponse GetTranslations(string appId, string text, string from, string to, int maxTranslations, TranslateOptions options) {
            GetTranslationsResponse retVal = base.Channel.GetTranslations(appId, text, from, to, maxTranslations, options);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Translate(string appId, string text, string from, string to, string contentType, string category) {
            string retVal = base.Channel.Translate(appId, text, from, to, contentType, category);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddTranslationArray(string appId, Translation[] translations, string from, string to, TranslateOptions options) {
            base.Channel.AddTranslationArray(appId, translations, from, to, options);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GetTranslationsResponse[] GetTranslationsArray(string appId, string[] texts, string from, string to, int maxTranslations, TranslateOptions options) {
            GetTranslationsResponse[] retVal = base.Channel.GetTranslationsArray(appId, texts, from, to, maxTranslations, options);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Speak(string appId, string text, string language, string format, string options) {
            string retVal = base.Channel.Speak(appId, text, language, format, options);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TranslateArrayResponse[] TranslateArray(string appId, string[] texts, string from, string to, TranslateOptions options) {
            TranslateArrayResponse[] retVal = base.Channel.TranslateArray(appId, texts, from, to, options);
            return retVal;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TranslateArray2Response[] TranslateArray2(string appId, string[] texts, string from, string to, TranslateOptions options) {
            TranslateArray2Response[] retVal = base.Channel.TranslateArray2(appId, texts, from, to, options);
            return retVal;
        }
    }
}
