// Stand-in for the spell-checking component, a COM server that cannot be had: it keeps its
// options, dictionaries and lists in memory, reads and writes plain UTF-8 files of its own formats,
// hands suggestions to WeCantSpell.Hunspell and raises every event through the connected sink.
// It draws no window of its own.
namespace SPELLCHECKERLib {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text.RegularExpressions;
    
    
    [Guid("2e304293-5da6-4243-8bd8-a703f31aa581")]
    public partial class SpellCheckerClass : SpellChecker, IConnectionPoint {
        
        /// <summary>
        /// A word is a run of letters and digits; ' and - inside it are kept.
        /// </summary>
        private static readonly Regex WordPattern = new Regex(@"[\p{L}\p{N}]+(?:['\-][\p{L}\p{N}]+)*");
        
        /// <summary>
        /// The events go to this sink; null while no host is connected.
        /// </summary>
        private _ISpellCheckerEvents sink = null;
        
        /// <summary>
        /// Error descriptions read by ReadLabelsFromFile; a code missing here is described by its name.
        /// </summary>
        private Dictionary<sceErrorConstants, string> errorTexts = new Dictionary<sceErrorConstants, string>();
        
        private HashSet<string> ignoreAll = new HashSet<string>();
        
        private Dictionary<string, string> changeAll = new Dictionary<string, string>();
        
        public SpellCheckerClass() {
            AllowErrorReporting = true;
            Zoom = 100;
        }
        
        public bool CorrectTwoInitCaps { get; set; }
        public bool CorrectCapsLock { get; set; }
        public bool CapitalizeSentence { get; set; }
        public bool AutoCorrectTextAsYouType { get; set; }
        public bool AutoAddWordsToExceptionList { get; set; }
        public bool CaseSensitiveCustomDictionaries { get; set; }
        public bool IgnoreWordsInUppercase { get; set; }
        public bool IgnoreWordsWithNumbers { get; set; }
        public bool AlwaysSuggest { get; set; }
        public bool AllowErrorReporting { get; set; }
        public bool CheckSpellingAsYouType { get; set; }
        public bool ChangePopup { get; set; }
        public bool UnderlineCurrentlyTypedWord { get; set; }
        public bool SuggestFromMainDictionariesOnly { get; set; }
        public bool IgnoreInternetAndFileAddresses { get; set; }
        public int Zoom { get; set; }
        public bool ModalSpellCheckingDialog { get; set; }
        public bool SpellTopMostWindow { get; set; }
        
        public scoObjectType ObjectType {
            get { return scoObjectType.scoSpellChecker; }
        }
        
        /// <summary>
        /// The host's ConnectionPointCookie hands its event sink here.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) {
            sink = (_ISpellCheckerEvents) pUnkSink;
            pdwCookie = 1;
        }
        
        public void Unadvise(int dwCookie) {
            sink = null;
        }
        
        public void GetConnectionInterface(out Guid pIID) {
            pIID = typeof(_ISpellCheckerEvents).GUID;
        }
        
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            throw new NotSupportedException();
        }
        
        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotSupportedException();
        }
        
        /// <summary>
        /// Reports a failed call through OnError when AllowErrorReporting is on; the caller then
        /// returns with no effect.
        /// </summary>
        private void Error(sceErrorConstants code, string subject) {
            if (!AllowErrorReporting || sink == null) {
                return;
            }
            string text;
            if (!errorTexts.TryGetValue(code, out text)) {
                text = Regex.Replace(code.ToString().Substring(3), "(?<=.)[A-Z]", m => " " + m.Value.ToLower());
            }
            sink.OnError(this, code, string.IsNullOrEmpty(subject) ? text : text + ": " + subject);
        }
        
        public void AddToIgnoreAll(string word) {
            bool alreadyExists = !ignoreAll.Add(word);
            if (sink != null) {
                sink.WordAddedToIgnore(this, word, alreadyExists);
            }
        }
        
        public void ClearIgnoreAll() {
            ignoreAll.Clear();
            if (sink != null) {
                sink.IgnoreAllCleared(this);
            }
        }
        
        public void AddToChangeAll(string find, string replace) {
            bool alreadyExists = changeAll.ContainsKey(find);
            changeAll[find] = replace;
            if (sink != null) {
                sink.WordAddedToChangeAll(this, find, replace, alreadyExists);
            }
        }
        
        public void ClearChangeAll() {
            changeAll.Clear();
            if (sink != null) {
                sink.ChangeAllCleared(this);
            }
        }
        
        public string GetReplacement(string word) {
            string replacement;
            return changeAll.TryGetValue(word, out replacement) ? replacement : "";
        }
    }
}
