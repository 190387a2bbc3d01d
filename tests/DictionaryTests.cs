/*
 * Tests for the control's dictionaries: building main .lex files from word lists in a given code
 * page, opening and closing them, case rules, custom dictionaries and their events, suggestions
 * and their tuning, moving words and character sets into and out of .lex files, character classes,
 * and failures reported through OnError. Most tests build .lex files in the harness folder with
 * Harness.Lex, which writes a UTF-8 word list and passes code page 65001. Suggestions collects
 * what the control offers for a word by index, in order.
 */
extern alias ax;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ax::AxSPELLCHECKERLib;
using SPELLCHECKERLib;
using Xunit;

namespace AxSpellChecker.Tests {
    public class DictionaryTests {
        [Fact]
        public void MainDictionaryBuiltFromACodePageOpensAnswersAndCloses() {
            using (var h = new Harness()) {
                string list = Path.Combine(h.Folder, "french.txt");
                // The list is written in code page 1252 to match the "1252" given when building,
                // so "café" and "thé" keep their accents.
                File.WriteAllText(list, "café\nthé\n", Encoding.GetEncoding(1252));
                string lex = Path.Combine(h.Folder, "french.lex");
                h.Control.CreateLexFromCodePage("Français", "test", list, "1252", lex, false);
                Assert.Equal("Français", h.Control.GetLanguageName(lex));

                h.Control.OpenDictionary(lex);
                Assert.Equal(1, h.Control.DictionaryCount);
                Assert.Equal(lex, h.Control.GetDictionaryPath(0));
                Assert.Equal(2, h.Control.WordsCount);
                Assert.True(h.Control.DoesWordExist("café"));
                // The dictionary was built case-insensitive, so "Café" is found. "cafe" is not,
                // because accents still count.
                Assert.True(h.Control.DoesWordExist("Café"));
                Assert.False(h.Control.DoesWordExist("cafe"));

                h.Control.CloseDictionary(lex);
                Assert.Equal(0, h.Control.DictionaryCount);
                Assert.False(h.Control.DoesWordExist("café"));
                Assert.Empty(h.Errors);
            }
        }

        [Fact]
        public void CaseSensitiveDictionaryKeepsCase() {
            using (var h = new Harness()) {
                // A case-sensitive dictionary rejects "paris". Opening a second, case-insensitive
                // dictionary with the same word makes it pass, because a word only needs one open
                // dictionary to accept it.
                h.Control.OpenDictionary(h.Lex("Names", true, "Paris"));
                Assert.True(h.Control.DoesWordExist("Paris"));
                Assert.False(h.Control.DoesWordExist("paris"));
                h.Control.OpenDictionary(h.Lex("Words", false, "Paris"));
                Assert.True(h.Control.DoesWordExist("paris"));
            }
        }

        [Fact]
        public void CustomDictionaryTakesWordsAndEmpties() {
            using (var h = new Harness()) {
                var added = new List<_ISpellCheckerEvents_WordAddedEvent>();
                var cleared = new List<string>();
                h.Control.WordAdded += (sender, e) => added.Add(e);
                h.Control.CustomDictionaryCleared += (sender, e) => cleared.Add(e.customDictionary);
                string first = Path.Combine(h.Folder, "first.dic");
                string second = Path.Combine(h.Folder, "second.dic");
                h.Control.CreateCustomDictionary(first);
                h.Control.CreateCustomDictionary(second);
                Assert.Equal(2, h.Control.CustomDictionaryCount);
                Assert.Equal(second, h.Control.GetCustomDictionaryPath(1));
                // The first custom dictionary created becomes the active one, and the second is
                // added at index 1.
                Assert.Equal(first, h.Control.ActiveCustomDictionaryPath);

                h.Control.ActiveCustomDictionaryPath = second;
                h.Control.AddWord("Zorg");
                h.Control.AddWord("Zorg");
                // Adding a word that is already there raises WordAdded again with alreadyExists
                // true and does not write it twice, so the file keeps a single line.
                Assert.Equal(new[] { false, true }, added.ConvertAll(e => e.alreadyExists));
                Assert.Equal(second, added[0].customDictionary);
                Assert.Equal(new[] { "Zorg" }, File.ReadAllLines(second));
                // Custom dictionaries match regardless of case until
                // CaseSensitiveCustomDictionaries is set.
                Assert.True(h.Control.DoesWordExist("zorg"));
                h.Control.CaseSensitiveCustomDictionaries = true;
                Assert.False(h.Control.DoesWordExist("zorg"));
                Assert.True(h.Control.DoesWordExist("Zorg"));

                h.Control.EmptyCustomDictionary(second);
                Assert.Equal(new[] { second }, cleared);
                Assert.False(h.Control.DoesWordExist("Zorg"));
                Assert.Empty(File.ReadAllLines(second));
                h.Control.AddWord("Zorg");
                // Creating a dictionary over the existing path of "second" leaves it without the
                // word just added.
                h.Control.CreateCustomDictionary(second);
                Assert.False(h.Control.DoesWordExist("Zorg"));

                h.Control.CloseCustomDictionary(first);
                // Closing the active dictionary makes the remaining one active. Once none is left,
                // AddWord reports sceNoActiveCustomDictionary.
                Assert.Equal(second, h.Control.ActiveCustomDictionaryPath);
                h.Control.CloseCustomDictionary(second);
                h.Control.AddWord("Zorg");
                Assert.Equal(sceErrorConstants.sceNoActiveCustomDictionary, h.Errors[0].errorCode);
            }
        }

        static string[] Suggestions(Harness h, string word) {
            // Asks for the count first and then fetches each suggestion by index from 0 to count -
            // 1.
            var suggestions = new string[h.Control.GetSuggestionCount(word)];
            for (int i = 0; i < suggestions.Length; i++) {
                suggestions[i] = h.Control.GetSuggestion(word, i);
            }
            return suggestions;
        }

        [Fact]
        public void SuggestionsComeFromTheDictionariesAndTheirTuning() {
            using (var h = new Harness()) {
                string lex = h.OpenLex("hello", "help", "phone", "fine", "bone", "the");
                // Suggestions come from the open main dictionary. "helo" gets "help" before
                // "hello".
                Assert.Equal("the", Suggestions(h, "teh")[0]);
                Assert.Equal(new[] { "help", "hello" }, Suggestions(h, "helo"));

                // A list of often-used words moves "hello" to the front. The search depth, set by
                // language name, leaves only "hello". The capitalization setting then turns it
                // into "Hello".
                h.Control.SuggestionsOftenWords(lex, h.Lex("Often", false, "hello"));
                Assert.Equal(new[] { "hello", "help" }, Suggestions(h, "helo"));
                h.Control.SuggestionsSearchDepth("English", 1);
                Assert.Equal(new[] { "hello" }, Suggestions(h, "helo"));
                h.Control.SuggestionOftenCapitalized(lex, true);
                Assert.Equal(new[] { "Hello" }, Suggestions(h, "helo"));

                h.Control.SuggestionsRules(lex, h.File("rules.txt", "f ph"));
                // The rule file's "f ph" line turns "fone" into "phone". It comes out capitalized
                // because the capitalization setting above is still on.
                Assert.Equal(new[] { "Phone" }, Suggestions(h, "fone"));
            }
        }

        [Fact]
        public void CustomDictionariesSuggestUnlessMainOnly() {
            using (var h = new Harness()) {
                h.OpenLex("the");
                h.Control.CreateCustomDictionary(Path.Combine(h.Folder, "custom.dic"));
                h.Control.AddWord("zebra");
                Assert.Equal(new[] { "zebra" }, Suggestions(h, "zebar"));
                // The same word that came from the custom dictionary is no longer suggested once
                // suggestions are limited to main dictionaries.
                h.Control.SuggestFromMainDictionariesOnly = true;
                Assert.Empty(Suggestions(h, "zebar"));
            }
        }

        [Fact]
        public void WordsAndCharactersRoundTrip() {
            using (var h = new Harness()) {
                string lex = h.Lex("English", false, "cat", "dog");
                string words = Path.Combine(h.Folder, "words.txt");
                h.Control.ExtractWordsFromLex(lex, words);
                Assert.Equal(new[] { "cat", "dog" }, File.ReadAllLines(words));

                // Exporting appends "emu" to the existing dictionary. The extracted .spt then
                // holds the sorted set of letters of "cat", "dog" and "emu": a c d e g m o t u.
                h.Control.ExportWordsToLex(lex, h.File("more.txt", "emu"));
                h.Control.OpenDictionary(lex);
                Assert.True(h.Control.DoesWordExist("emu"));
                string spt = Path.Combine(h.Folder, "english.spt");
                h.Control.ExtractSptFromLex(lex, spt);
                Assert.Equal(new[] { "acdegmotu" }, File.ReadAllLines(spt));

                // Exporting an .spt replaces the character set: extracting it again gives back the
                // full alphabet, not the two merged.
                h.Control.ExportSptToLex(lex, h.File("abc.spt", "abcdefghijklmnopqrstuvwxyz"));
                h.Control.ExtractSptFromLex(lex, spt);
                Assert.Equal(new[] { "abcdefghijklmnopqrstuvwxyz" }, File.ReadAllLines(spt));

                string fromSpt = Path.Combine(h.Folder, "fromSpt.lex");
                // A .lex built from this character set drops "café", whose "é" is not in the set,
                // and keeps "cat" and "dog".
                h.Control.CreateLexFromSpt("Spt", "test", h.File("mixed.txt", "cat", "café", "dog"), spt, fromSpt, false);
                h.Control.ExtractWordsFromLex(fromSpt, words);
                Assert.Equal(new[] { "cat", "dog" }, File.ReadAllLines(words));
            }
        }

        [Fact]
        public void CharTypeTellsCharactersApart() {
            using (var h = new Harness()) {
                Assert.Equal(ctCharType.ctUpperCaseLetter, h.Control.CharType((short) 'A'));
                Assert.Equal(ctCharType.ctLowerCaseLetter, h.Control.CharType((short) 'a'));
                Assert.Equal(ctCharType.ctDigit, h.Control.CharType((short) '7'));
                Assert.Equal(ctCharType.ctWhiteSpace, h.Control.CharType((short) ' '));
                // The apostrophe is a word joiner, not punctuation, which keeps words such as
                // "don't" whole.
                Assert.Equal(ctCharType.ctWordJoiner, h.Control.CharType((short) '\''));
                Assert.Equal(ctCharType.ctPunctuation, h.Control.CharType((short) '!'));
            }
        }

        [Fact]
        public void FailingCallsReportThroughOnErrorAndChangeNothing() {
            using (var h = new Harness()) {
                h.Control.OpenDictionary(Path.Combine(h.Folder, "missing.lex"));
                h.Control.OpenDictionary(h.File("invalid.lex", "cat"));
                Assert.Equal(0, h.Control.DictionaryCount);
                // A missing file and a file that is not a .lex each raise their own error in call
                // order, and neither is opened. The missing file's message names the file.
                Assert.Equal(new[] { sceErrorConstants.sceFileNotFound, sceErrorConstants.sceInvalidFile }, h.Errors.ConvertAll(e => e.errorCode).ToArray());
                Assert.Contains("missing.lex", h.Errors[0].descpritption);

                h.Errors.Clear();
                // Asking for a path at an index that does not exist returns an empty string and
                // reports sceIndexOutOfRange.
                Assert.Equal("", h.Control.GetDictionaryPath(0));
                h.Control.CreateLexFromCodePage("English", "test", h.File("words.txt", "cat"), "nonsense", Path.Combine(h.Folder, "out.lex"), false);
                h.Control.SuggestionsSearchDepth("French", 1);
                // An unknown code page name and tuning for a language with no open dictionary each
                // report their own error in call order.
                Assert.Equal(new[] { sceErrorConstants.sceIndexOutOfRange, sceErrorConstants.sceInvalidCodePage, sceErrorConstants.sceDictionaryNotOpened }, h.Errors.ConvertAll(e => e.errorCode).ToArray());

                h.Errors.Clear();
                // With error reporting off, the same failing open raises no OnError event.
                h.Control.AllowErrorReporting = false;
                h.Control.OpenDictionary(Path.Combine(h.Folder, "missing.lex"));
                Assert.Empty(h.Errors);
            }
        }
    }
}
