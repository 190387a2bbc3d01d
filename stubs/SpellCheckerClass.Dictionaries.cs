// Stand-in for the spell-checking component: its main and custom dictionaries, suggestions and
// dictionary building (see SpellCheckerClass.cs).
namespace SPELLCHECKERLib {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using WeCantSpell.Hunspell;
    
    
    public partial class SpellCheckerClass {
        
        /// <summary>
        /// The header lines of a main dictionary (.lex), in order, each "Key: value"; the words follow
        /// one a line.
        /// </summary>
        private static readonly string[] LexHeader = { "Name: ", "Description: ", "Characters: ", "CaseSensitive: " };
        
        /// <summary>
        /// A whitespace-delimited token that looks like a URL, an e-mail address or a file path.
        /// </summary>
        private static readonly Regex AddressPattern = new Regex(@"^[(""'<\[]*(\w+://|www\.|[A-Za-z]:\\|\\\\|~?/|[\w.+-]+@[\w-]+\.\w)");
        
        private List<Lex> mains = new List<Lex>();
        
        private List<Lex> customs = new List<Lex>();
        
        private Lex activeCustom = null;
        
        /// <summary>
        /// Every main and custom dictionary opened so far, for the options dialog.
        /// </summary>
        private List<string> knownMains = new List<string>();
        
        private List<string> knownCustoms = new List<string>();
        
        /// <summary>
        /// A dictionary's words, with the header and the suggestion tuning of a main dictionary.
        /// </summary>
        private class Lex {
            public string FilePath;
            public string Name = "";
            public string Description = "";
            public string Characters = "";
            public bool CaseSensitive;
            public List<string> Words = new List<string>();
            public int Depth = int.MaxValue;
            public bool OftenCapitalized;
            public HashSet<string> OftenWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public List<string[]> Rules = new List<string[]>();
            private HashSet<string> exact = new HashSet<string>(StringComparer.Ordinal);
            private HashSet<string> folded = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            private WordList suggester = null;
            
            public void Add(string word) {
                if (exact.Add(word)) {
                    folded.Add(word);
                    Words.Add(word);
                    suggester = null;
                }
            }
            
            public void Clear() {
                Words.Clear();
                exact.Clear();
                folded.Clear();
                suggester = null;
            }
            
            public bool Contains(string word, bool caseSensitive) {
                return caseSensitive ? exact.Contains(word) : folded.Contains(word);
            }
            
            /// <summary>
            /// Hunspell's suggestions, after those that a rule makes and then the often words,
            /// at most Depth of them.
            /// </summary>
            public IEnumerable<string> Suggest(string word) {
                if (suggester == null) {
                    suggester = WordList.CreateFromWords(Words);
                }
                List<string> found = suggester.Suggest(word).ToList();
                List<string> ruled = new List<string>();
                foreach (string[] rule in Rules) {
                    for (int i = word.IndexOf(rule[0], StringComparison.Ordinal); i >= 0; i = word.IndexOf(rule[0], i + 1, StringComparison.Ordinal)) {
                        string candidate = word.Remove(i, rule[0].Length).Insert(i, rule[1]);
                        if (Contains(candidate, CaseSensitive)) {
                            ruled.Add(candidate);
                        }
                    }
                }
                IEnumerable<string> ordered = ruled.Concat(found.Where(OftenWords.Contains)).Concat(found).Distinct().Take(Depth);
                return OftenCapitalized ? ordered.Select(s => char.ToUpper(s[0]) + s.Substring(1)) : ordered;
            }
        }
        
        public int DictionaryCount {
            get { return mains.Count; }
        }
        
        public int CustomDictionaryCount {
            get { return customs.Count; }
        }
        
        public int WordsCount {
            get { return mains.Sum(lex => lex.Words.Count); }
        }
        
        public string ActiveCustomDictionaryPath {
            get { return activeCustom == null ? "" : activeCustom.FilePath; }
            set {
                Lex lex = Opened(customs, value);
                if (lex != null) {
                    activeCustom = lex;
                }
            }
        }
        
        public void OpenDictionary(string dictFileName) {
            if (mains.Exists(lex => lex.FilePath == dictFileName)) {
                return;
            }
            Lex opened = ReadLex(dictFileName);
            if (opened != null) {
                mains.Add(opened);
                Remember(knownMains, dictFileName);
            }
        }
        
        public void CloseDictionary(string dictFileName) {
            mains.Remove(Opened(mains, dictFileName));
        }
        
        public string GetDictionaryPath(int index) {
            return InRange(index, mains.Count) ? mains[index].FilePath : "";
        }
        
        public string GetLanguageName(string dictFileName) {
            Lex lex = OpenedOrRead(dictFileName);
            return lex == null ? "" : lex.Name;
        }
        
        public void CreateLexFromCodePage(string dictionaryName, string dictionaryDescription, string wordListFile, string codePage, string outputLexFile, bool caseSensitive) {
            Encoding encoding;
            try {
                encoding = Encoding.GetEncoding(int.Parse(codePage));
            }
            catch (Exception) {
                Error(sceErrorConstants.sceInvalidCodePage, codePage);
                return;
            }
            List<string> words = ReadWordList(wordListFile, encoding);
            if (words != null) {
                WriteLex(NewLex(dictionaryName, dictionaryDescription, CharactersOf(words), caseSensitive, words), outputLexFile);
            }
        }
        
        public void CreateLexFromSpt(string dictionaryName, string dictionaryDescription, string wordListFile, string sptFile, string outputLexFile, bool caseSensitive) {
            List<string> words = ReadWordList(wordListFile, Encoding.UTF8);
            string[] spt = ReadLines(sptFile);
            if (words != null && spt != null) {
                string characters = spt.Length > 0 ? spt[0] : "";
                words = words.FindAll(word => word.All(c => characters.IndexOf(c) >= 0));
                WriteLex(NewLex(dictionaryName, dictionaryDescription, characters, caseSensitive, words), outputLexFile);
            }
        }
        
        public void ExtractWordsFromLex(string dictionaryName, string outputWordList) {
            Lex lex = ReadLex(dictionaryName);
            if (lex != null) {
                WriteLines(outputWordList, lex.Words);
            }
        }
        
        /// <summary>
        /// Adds the list's words to the dictionary file, and to the dictionary itself where it is
        /// opened.
        /// </summary>
        public void ExportWordsToLex(string dictionaryName, string inputWordList) {
            Lex lex = OpenedOrRead(dictionaryName);
            List<string> words = ReadWordList(inputWordList, Encoding.UTF8);
            if (lex != null && words != null) {
                words.ForEach(lex.Add);
                lex.Characters = CharactersOf(lex.Words.Concat(new string[] { lex.Characters }));
                WriteLex(lex, dictionaryName);
            }
        }
        
        public void ExtractSptFromLex(string dictionaryFile, string outputSptFile) {
            Lex lex = ReadLex(dictionaryFile);
            if (lex != null) {
                WriteLines(outputSptFile, new string[] { lex.Characters });
            }
        }
        
        public void ExportSptToLex(string dictionaryFile, string inputSptFile) {
            Lex lex = OpenedOrRead(dictionaryFile);
            string[] spt = ReadLines(inputSptFile);
            if (lex != null && spt != null) {
                lex.Characters = spt.Length > 0 ? spt[0] : "";
                WriteLex(lex, dictionaryFile);
            }
        }
        
        public void CreateCustomDictionary(string customDictFileName) {
            if (WriteLines(customDictFileName, new string[0])) {
                customs.FindAll(lex => lex.FilePath == customDictFileName).ForEach(lex => lex.Clear());
                OpenCustomDictionary(customDictFileName);
            }
        }
        
        public void OpenCustomDictionary(string customDictFileName) {
            if (customs.Exists(lex => lex.FilePath == customDictFileName)) {
                return;
            }
            List<string> words = ReadWordList(customDictFileName, Encoding.UTF8);
            if (words != null) {
                Lex opened = new Lex { FilePath = customDictFileName };
                words.ForEach(opened.Add);
                customs.Add(opened);
                Remember(knownCustoms, customDictFileName);
                activeCustom = activeCustom ?? opened;
            }
        }
        
        public void CloseCustomDictionary(string customDictFileName) {
            Lex lex = Opened(customs, customDictFileName);
            customs.Remove(lex);
            if (activeCustom == lex) {
                activeCustom = customs.FirstOrDefault();
            }
        }
        
        public string GetCustomDictionaryPath(int index) {
            return InRange(index, customs.Count) ? customs[index].FilePath : "";
        }
        
        public void AddWord(string newWord) {
            if (activeCustom == null) {
                Error(sceErrorConstants.sceNoActiveCustomDictionary, newWord);
                return;
            }
            bool alreadyExists = activeCustom.Contains(newWord, CaseSensitiveCustomDictionaries);
            if (!alreadyExists) {
                activeCustom.Add(newWord);
                WriteLines(activeCustom.FilePath, activeCustom.Words);
            }
            if (sink != null) {
                sink.WordAdded(this, newWord, activeCustom.FilePath, alreadyExists);
            }
        }
        
        public void EmptyCustomDictionary(string dictFileName) {
            Lex lex = customs.Find(l => l.FilePath == dictFileName);
            if (lex == null && !File.Exists(dictFileName)) {
                Error(sceErrorConstants.sceFileNotFound, dictFileName);
                return;
            }
            if (!WriteLines(dictFileName, new string[0])) {
                return;
            }
            if (lex != null) {
                lex.Clear();
            }
            if (sink != null) {
                sink.CustomDictionaryCleared(this, dictFileName);
            }
        }
        
        public bool DoesWordExist(string word) {
            return mains.Exists(lex => lex.Contains(word, lex.CaseSensitive)) || customs.Exists(lex => lex.Contains(word, CaseSensitiveCustomDictionaries));
        }
        
        /// <summary>
        /// The word at index in text is correct: it stands in a dictionary or the ignore-all list,
        /// or an ignore option passes it over.
        /// </summary>
        private bool IsCorrect(string text, int index, string word) {
            return DoesWordExist(word) || ignoreAll.Contains(word)
                || IgnoreWordsInUppercase && word.Any(char.IsLetter) && word == word.ToUpper()
                || IgnoreWordsWithNumbers && word.Any(char.IsDigit)
                || IgnoreInternetAndFileAddresses && AddressPattern.IsMatch(TokenAt(text, index));
        }
        
        private static string TokenAt(string text, int index) {
            int start = index;
            int end = index;
            while (start > 0 && !char.IsWhiteSpace(text[start - 1])) {
                start--;
            }
            while (end < text.Length && !char.IsWhiteSpace(text[end])) {
                end++;
            }
            return text.Substring(start, end - start);
        }
        
        /// <summary>
        /// Suggestions of the opened main dictionaries, then of the custom ones unless
        /// SuggestFromMainDictionariesOnly.
        /// </summary>
        private List<string> Suggestions(string word) {
            IEnumerable<Lex> sources = SuggestFromMainDictionariesOnly ? mains : mains.Concat(customs);
            return sources.SelectMany(lex => lex.Suggest(word)).Distinct().ToList();
        }
        
        public int GetSuggestionCount(string word) {
            return Suggestions(word).Count;
        }
        
        public string GetSuggestion(string word, int suggestionIndex) {
            List<string> suggestions = Suggestions(word);
            return InRange(suggestionIndex, suggestions.Count) ? suggestions[suggestionIndex] : "";
        }
        
        public void SuggestionsSearchDepth(string strDictionaryName, int lDepth) {
            Lex lex = MainNamed(strDictionaryName);
            if (lex != null) {
                lex.Depth = lDepth;
            }
        }
        
        public void SuggestionOftenCapitalized(string strDictionaryName, bool bWordsOftenCapitalized) {
            Lex lex = MainNamed(strDictionaryName);
            if (lex != null) {
                lex.OftenCapitalized = bWordsOftenCapitalized;
            }
        }
        
        public void SuggestionsOftenWords(string strDictionaryName, string strOftenWordsDictionaryName) {
            Lex lex = MainNamed(strDictionaryName);
            Lex often = lex == null ? null : ReadLex(strOftenWordsDictionaryName);
            if (often != null) {
                lex.OftenWords = new HashSet<string>(often.Words, StringComparer.OrdinalIgnoreCase);
            }
        }
        
        /// <summary>
        /// Each line of the rules file is "from to": two letter groups.
        /// </summary>
        public void SuggestionsRules(string strDictionaryName, string strRulesFileName) {
            Lex lex = MainNamed(strDictionaryName);
            string[] lines = lex == null ? null : ReadLines(strRulesFileName);
            if (lines != null) {
                lex.Rules = lines.Select(line => line.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries)).Where(rule => rule.Length == 2).ToList();
            }
        }
        
        public ctCharType CharType(short ch) {
            char c = (char) ch;
            if (char.IsUpper(c)) {
                return ctCharType.ctUpperCaseLetter;
            }
            if (char.IsLower(c)) {
                return ctCharType.ctLowerCaseLetter;
            }
            if (char.IsDigit(c)) {
                return ctCharType.ctDigit;
            }
            if (char.IsWhiteSpace(c)) {
                return ctCharType.ctWhiteSpace;
            }
            if (c == '\'' || c == '-') {
                return ctCharType.ctWordJoiner;
            }
            return char.IsPunctuation(c) ? ctCharType.ctPunctuation : ctCharType.ctUndefined;
        }
        
        /// <summary>
        /// An opened main dictionary, by its path or its name.
        /// </summary>
        private Lex MainNamed(string dictionary) {
            Lex lex = mains.Find(l => l.FilePath == dictionary || l.Name == dictionary);
            if (lex == null) {
                Error(sceErrorConstants.sceDictionaryNotOpened, dictionary);
            }
            return lex;
        }
        
        private Lex Opened(List<Lex> dictionaries, string path) {
            Lex lex = dictionaries.Find(l => l.FilePath == path);
            if (lex == null) {
                Error(sceErrorConstants.sceDictionaryNotOpened, path);
            }
            return lex;
        }
        
        private bool InRange(int index, int count) {
            if (index >= 0 && index < count) {
                return true;
            }
            Error(sceErrorConstants.sceIndexOutOfRange, index.ToString());
            return false;
        }
        
        private static void Remember(List<string> known, string path) {
            if (!known.Contains(path)) {
                known.Add(path);
            }
        }
        
        private static string CharactersOf(IEnumerable<string> words) {
            return new string(words.SelectMany(word => word).Distinct().OrderBy(c => c).ToArray());
        }
        
        private static Lex NewLex(string name, string description, string characters, bool caseSensitive, List<string> words) {
            Lex lex = new Lex { Name = name, Description = description, Characters = characters, CaseSensitive = caseSensitive };
            words.ForEach(lex.Add);
            return lex;
        }
        
        /// <summary>
        /// A main dictionary file, or null after OnError when it is missing or has no valid header.
        /// </summary>
        private Lex ReadLex(string path) {
            string[] lines = ReadLines(path);
            if (lines == null) {
                return null;
            }
            bool caseSensitive = false;
            if (lines.Length < LexHeader.Length || !LexHeader.Select((key, i) => lines[i].StartsWith(key, StringComparison.Ordinal)).All(b => b)
                    || !bool.TryParse(lines[3].Substring(LexHeader[3].Length), out caseSensitive)) {
                Error(sceErrorConstants.sceInvalidFile, path);
                return null;
            }
            Lex lex = NewLex(lines[0].Substring(LexHeader[0].Length), lines[1].Substring(LexHeader[1].Length), lines[2].Substring(LexHeader[2].Length), caseSensitive, new List<string>());
            lex.FilePath = path;
            foreach (string word in lines.Skip(LexHeader.Length)) {
                if (word.Length > 0) {
                    lex.Add(word);
                }
            }
            return lex;
        }
        
        private void WriteLex(Lex lex, string path) {
            string[] header = { lex.Name, lex.Description, lex.Characters, lex.CaseSensitive.ToString() };
            WriteLines(path, header.Select((value, i) => LexHeader[i] + value).Concat(lex.Words));
        }
        
        /// <summary>
        /// The opened main dictionary of that file, or else the file as read.
        /// </summary>
        private Lex OpenedOrRead(string path) {
            return mains.Find(l => l.FilePath == path) ?? ReadLex(path);
        }
        
        /// <summary>
        /// A word list's trimmed, non-empty lines, or null after OnError when the file is missing.
        /// </summary>
        private List<string> ReadWordList(string path, Encoding encoding) {
            string[] lines = ReadLines(path, encoding);
            return lines == null ? null : lines.Select(line => line.Trim()).Where(line => line.Length > 0).Distinct().ToList();
        }
        
        private string[] ReadLines(string path, Encoding encoding = null) {
            if (!File.Exists(path)) {
                Error(sceErrorConstants.sceFileNotFound, path);
                return null;
            }
            return File.ReadAllLines(path, encoding ?? Encoding.UTF8);
        }
        
        private bool WriteLines(string path, IEnumerable<string> lines) {
            try {
                File.WriteAllLines(path, lines);
                return true;
            }
            catch (Exception) {
                Error(sceErrorConstants.sceInvalidFile, path);
                return false;
            }
        }
    }
}
