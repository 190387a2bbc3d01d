// Stand-in for the spell-checking component: autocorrection, its initialization file and the two
// options dialogs, which it answers through their events without drawing a window (see
// SpellCheckerClass.cs).
namespace SPELLCHECKERLib {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    
    
    public partial class SpellCheckerClass {
        
        private static readonly Regex TwoInitCaps = new Regex(@"^\p{Lu}\p{Lu}\p{Ll}");
        
        private static readonly Regex CapsLock = new Regex(@"^\p{Ll}\p{Lu}+$");
        
        /// <summary>
        /// The gap between two words ends a sentence: a stop, then white space.
        /// </summary>
        private static readonly Regex SentenceEnd = new Regex(@"^[.!?]+[""')\]]*\s");
        
        private List<KeyValuePair<string, string>> replacements = new List<KeyValuePair<string, string>>();
        
        private List<string> firstLetterExceptions = new List<string>();
        
        private List<string> twoInitCapsExceptions = new List<string>();
        
        private List<string> otherExceptions = new List<string>();
        
        public int AutoCorrectReplacementCount {
            get { return replacements.Count; }
        }
        
        public int FirstLetterExceptionCount {
            get { return firstLetterExceptions.Count; }
        }
        
        public int TwoInitCapsExceptionCount {
            get { return twoInitCapsExceptions.Count; }
        }
        
        public int OtherExceptionCount {
            get { return otherExceptions.Count; }
        }
        
        public void AddAutoCorrectReplacement(string wordToBeReplaced, string replacement) {
            RemoveAutoCorrectReplacement(wordToBeReplaced);
            replacements.Add(new KeyValuePair<string, string>(wordToBeReplaced, replacement));
        }
        
        public void RemoveAutoCorrectReplacement(string wordToBeReplaced) {
            replacements.RemoveAll(pair => pair.Key == wordToBeReplaced);
        }
        
        public void GetAutoCorrectReplacement(int index, out object wordToBeReplaced, out object replacement) {
            bool found = InRange(index, replacements.Count);
            wordToBeReplaced = found ? replacements[index].Key : "";
            replacement = found ? replacements[index].Value : "";
        }
        
        public void AddFirstLetterException(string exception) {
            AddException(firstLetterExceptions, exception);
        }
        
        public void RemoveFirstLetterException(string exception) {
            firstLetterExceptions.Remove(exception);
        }
        
        public string GetFirstLetterException(int index) {
            return InRange(index, firstLetterExceptions.Count) ? firstLetterExceptions[index] : "";
        }
        
        public void AddTwoInitCapsException(string exception) {
            AddException(twoInitCapsExceptions, exception);
        }
        
        public void RemoveTwoInitCapsException(string exception) {
            twoInitCapsExceptions.Remove(exception);
        }
        
        public string GetTwoInitCapsException(int index) {
            return InRange(index, twoInitCapsExceptions.Count) ? twoInitCapsExceptions[index] : "";
        }
        
        public void AddOtherException(string exception) {
            AddException(otherExceptions, exception);
        }
        
        public void RemoveOtherException(string exception) {
            otherExceptions.Remove(exception);
        }
        
        public string GetOtherException(int index) {
            return InRange(index, otherExceptions.Count) ? otherExceptions[index] : "";
        }
        
        private static void AddException(List<string> exceptions, string exception) {
            if (!exceptions.Contains(exception)) {
                exceptions.Add(exception);
            }
        }
        
        /// <summary>
        /// The word's autocorrect replacement, or null when it has none or is an other exception.
        /// </summary>
        private string AutoCorrectReplacement(string word) {
            return otherExceptions.Contains(word) ? null : replacements.Find(pair => pair.Key == word).Value;
        }
        
        public bool CorrectText(string text, out object correctedText, bool capitalizeFirstLetter) {
            StringBuilder result = new StringBuilder();
            int last = 0;
            foreach (Match m in WordPattern.Matches(text)) {
                string gap = text.Substring(last, m.Index - last);
                string word = AutoCorrectReplacement(m.Value) ?? m.Value;
                if (CorrectTwoInitCaps && TwoInitCaps.IsMatch(word) && !twoInitCapsExceptions.Contains(word)
                        || CorrectCapsLock && CapsLock.IsMatch(word)) {
                    word = char.ToUpper(word[0]) + word.Substring(1).ToLower();
                }
                if (last == 0 ? capitalizeFirstLetter : CapitalizeSentence && SentenceEnd.IsMatch(gap) && !IsFirstLetterException(text.Substring(0, last))) {
                    word = char.ToUpper(word[0]) + word.Substring(1);
                }
                result.Append(gap).Append(word);
                last = m.Index + m.Length;
            }
            correctedText = result.Append(text.Substring(last)).ToString();
            return (string) correctedText != text;
        }
        
        /// <summary>
        /// A first-letter exception such as "approx." or "e.g." matches the text that ends before its
        /// stop, from a word's start.
        /// </summary>
        private bool IsFirstLetterException(string before) {
            return firstLetterExceptions.Exists(exception => Regex.IsMatch(before, @"(?<![\p{L}\p{N}])" + Regex.Escape(exception.TrimEnd('.')) + "$", RegexOptions.IgnoreCase));
        }
        
        /// <summary>
        /// Writes the five flags as key=value under [Options], the replacements as word=replacement,
        /// and the three exception lists one a line, each under its section.
        /// </summary>
        public void SaveInitializationFile(string initFile) {
            List<string> lines = new List<string> {
                "[Options]",
                "CorrectTwoInitCaps=" + CorrectTwoInitCaps,
                "CorrectCapsLock=" + CorrectCapsLock,
                "CapitalizeSentence=" + CapitalizeSentence,
                "AutoCorrectTextAsYouType=" + AutoCorrectTextAsYouType,
                "AutoAddWordsToExceptionList=" + AutoAddWordsToExceptionList,
                "[Replacements]",
            };
            lines.AddRange(replacements.Select(pair => pair.Key + "=" + pair.Value));
            lines.Add("[FirstLetterExceptions]");
            lines.AddRange(firstLetterExceptions);
            lines.Add("[TwoInitCapsExceptions]");
            lines.AddRange(twoInitCapsExceptions);
            lines.Add("[OtherExceptions]");
            lines.AddRange(otherExceptions);
            WriteLines(initFile, lines);
        }
        
        public void InitializeAutoCorrection(string autoCorrectFileName) {
            string[] lines = ReadLines(autoCorrectFileName);
            if (lines == null) {
                return;
            }
            Dictionary<string, List<string>> sections = new Dictionary<string, List<string>>();
            List<string> section = null;
            foreach (string line in lines) {
                if (line.StartsWith("[") && line.EndsWith("]")) {
                    sections[line.Substring(1, line.Length - 2)] = section = new List<string>();
                }
                else if (section != null && line.Length > 0) {
                    section.Add(line);
                }
            }
            if (!sections.ContainsKey("Options")) {
                Error(sceErrorConstants.sceInvalidFile, autoCorrectFileName);
                return;
            }
            Dictionary<string, string> options = Pairs(sections["Options"]).ToDictionary(pair => pair.Key, pair => pair.Value);
            CorrectTwoInitCaps = Flag(options, "CorrectTwoInitCaps");
            CorrectCapsLock = Flag(options, "CorrectCapsLock");
            CapitalizeSentence = Flag(options, "CapitalizeSentence");
            AutoCorrectTextAsYouType = Flag(options, "AutoCorrectTextAsYouType");
            AutoAddWordsToExceptionList = Flag(options, "AutoAddWordsToExceptionList");
            replacements = Pairs(Section(sections, "Replacements")).ToList();
            firstLetterExceptions = Section(sections, "FirstLetterExceptions");
            twoInitCapsExceptions = Section(sections, "TwoInitCapsExceptions");
            otherExceptions = Section(sections, "OtherExceptions");
        }
        
        private static bool Flag(Dictionary<string, string> options, string name) {
            string value;
            bool flag;
            return options.TryGetValue(name, out value) && bool.TryParse(value, out flag) && flag;
        }
        
        private static List<string> Section(Dictionary<string, List<string>> sections, string name) {
            List<string> section;
            return sections.TryGetValue(name, out section) ? section : new List<string>();
        }
        
        /// <summary>
        /// Stands for the autocorrect options dialog: raises AutoCorrectDialogClosed at once and
        /// takes back the exception lists and the replacements its handlers return.
        /// </summary>
        public bool AutoCorrectOptionsDlg() {
            System.Array firstLetter = firstLetterExceptions.ToArray();
            System.Array initialCaps = twoInitCapsExceptions.ToArray();
            System.Array other = otherExceptions.ToArray();
            System.Array words = replacements.Select(pair => pair.Key).ToArray();
            System.Array replaceWith = replacements.Select(pair => pair.Value).ToArray();
            if (sink != null) {
                sink.AutoCorrectDialogClosed(this, false, CorrectTwoInitCaps, CorrectCapsLock, CapitalizeSentence, AutoCorrectTextAsYouType, AutoAddWordsToExceptionList, ref firstLetter, ref initialCaps, ref other, ref words, ref replaceWith);
            }
            firstLetterExceptions = Strings(firstLetter);
            twoInitCapsExceptions = Strings(initialCaps);
            otherExceptions = Strings(other);
            replacements = Strings(words).Zip(Strings(replaceWith), (word, replacement) => new KeyValuePair<string, string>(word, replacement)).ToList();
            return true;
        }
        
        /// <summary>
        /// Stands for the options dialog: raises OptionsDialogClosed at once; afterwards the opened
        /// dictionaries are those of the two returned "opened" arrays, and the known ones are the
        /// returned lists.
        /// </summary>
        public bool OptionsDlg() {
            System.Array openedCustoms = customs.Select(lex => lex.FilePath).ToArray();
            System.Array openedMains = mains.Select(lex => lex.FilePath).ToArray();
            System.Array customList = knownCustoms.ToArray();
            System.Array mainList = knownMains.ToArray();
            if (sink != null) {
                sink.OptionsDialogClosed(this, false, AlwaysSuggest, IgnoreWordsInUppercase, IgnoreWordsWithNumbers, IgnoreInternetAndFileAddresses, CheckSpellingAsYouType, SuggestFromMainDictionariesOnly, ActiveCustomDictionaryPath, ref openedCustoms, ref openedMains, ref customList, ref mainList);
            }
            List<string> keepMains = Strings(openedMains);
            List<string> keepCustoms = Strings(openedCustoms);
            mains.FindAll(lex => !keepMains.Contains(lex.FilePath)).ForEach(lex => CloseDictionary(lex.FilePath));
            customs.FindAll(lex => !keepCustoms.Contains(lex.FilePath)).ForEach(lex => CloseCustomDictionary(lex.FilePath));
            keepMains.ForEach(OpenDictionary);
            keepCustoms.ForEach(OpenCustomDictionary);
            knownMains = Strings(mainList);
            knownCustoms = Strings(customList);
            return true;
        }
        
        private static List<string> Strings(System.Array values) {
            return values == null ? new List<string>() : values.Cast<object>().Select(Convert.ToString).ToList();
        }
    }
}
