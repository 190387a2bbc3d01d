/*
 * Tests for the control's autocorrection: the CorrectText rules and their exception lists, saving
 * and reloading those settings through an initialization file, the arrays an
 * AutoCorrectDialogClosed handler hands back, the main dictionaries an OptionsDialogClosed handler
 * keeps, and correction while typing into the linked text box. Each test builds its own Harness,
 * so the lists and flags start empty and are discarded when the using block disposes it.
 */
extern alias ax;
using System.Collections.Generic;
using System.IO;
using ax::AxSPELLCHECKERLib;
using SPELLCHECKERLib;
using Xunit;

namespace AxSpellChecker.Tests {
    public class AutoCorrectTests {
        /// <summary>
        /// Asserts that CorrectText returned the expected changed flag and gives back the corrected
        /// text. Pass changed as false for inputs that must come back as they were, as the
        /// exception cases do.
        /// </summary>
        static string Correct(Harness h, string text, bool capitalizeFirstLetter, bool changed = true) {
            object corrected;
            Assert.Equal(changed, h.Control.CorrectText(text, out corrected, capitalizeFirstLetter));
            return (string) corrected;
        }

        [Fact]
        public void CorrectTextAppliesReplacementsAndCapitalsButNotTheirExceptions() {
            using (var h = new Harness()) {
                h.Control.AddAutoCorrectReplacement("teh", "the");
                Assert.Equal("the cat", Correct(h, "teh cat", false));
                // An other-exception overrides the replacement for the same word: "teh cat" comes
                // back unchanged and CorrectText reports false.
                h.Control.AddOtherException("teh");
                Assert.Equal("teh cat", Correct(h, "teh cat", false, false));

                h.Control.CorrectTwoInitCaps = true;
                // Once the flag is on, "THe", with two leading capitals, becomes "The"; adding
                // "CDs" as a two-init-caps exception lets that word through untouched.
                Assert.Equal("The cat", Correct(h, "THe cat", false));
                h.Control.AddTwoInitCapsException("CDs");
                Assert.Equal("CDs", Correct(h, "CDs", false, false));

                h.Control.CorrectCapsLock = true;
                Assert.Equal("Hello", Correct(h, "hELLO", false));

                h.Control.CapitalizeSentence = true;
                // Words after "." and "!" are capitalized, but the very first word stays lower
                // case because capitalizeFirstLetter is false.
                Assert.Equal("one. Two! Three", Correct(h, "one. two! three", false));
                h.Control.AddFirstLetterException("approx.");
                Assert.Equal("approx. two", Correct(h, "approx. two", false, false));
                // With capitalizeFirstLetter true, the opening word is capitalized, while the
                // "approx." exception still keeps "two" lower case.
                Assert.Equal("Approx. two", Correct(h, "approx. two", true));
                h.Control.AddFirstLetterException("e.g.");
                // A first-letter exception also holds in mid-sentence: "two" after "e.g." is not
                // capitalized.
                Assert.Equal("see e.g. two", Correct(h, "see e.g. two", false, false));
            }
        }

        [Fact]
        public void InitializationFileBringsBackListsAndFlags() {
            using (var h = new Harness())
            using (var other = new Harness()) {
                h.Control.AddAutoCorrectReplacement("teh", "the");
                h.Control.AddFirstLetterException("approx.");
                h.Control.AddTwoInitCapsException("CDs");
                h.Control.AddOtherException("adn");
                // Only these two flags are set on h, so the reload below must bring them back as
                // true while CorrectTwoInitCaps stays false.
                h.Control.CorrectCapsLock = true;
                h.Control.AutoCorrectTextAsYouType = true;
                string file = Path.Combine(h.Folder, "autocorrect.ini");
                h.Control.SaveInitializationFile(file);

                other.Control.InitializeAutoCorrection(file);
                // The second harness starts empty, so each list having the saved entry at index 0
                // shows that it came from the file.
                Assert.Equal(1, other.Control.AutoCorrectReplacementCount);
                other.Control.GetAutoCorrectReplacement(0, out object word, out object replacement);
                Assert.Equal(new object[] { "teh", "the" }, new[] { word, replacement });
                Assert.Equal("approx.", other.Control.GetFirstLetterException(0));
                Assert.Equal("CDs", other.Control.GetTwoInitCapsException(0));
                Assert.Equal("adn", other.Control.GetOtherException(0));
                Assert.True(other.Control.CorrectCapsLock);
                Assert.True(other.Control.AutoCorrectTextAsYouType);
                Assert.False(other.Control.CorrectTwoInitCaps);
                Assert.Empty(other.Errors);

                // A failed load raises sceFileNotFound and leaves the lists already loaded in
                // place, so one replacement remains.
                other.Control.InitializeAutoCorrection(Path.Combine(h.Folder, "missing.ini"));
                Assert.Equal(sceErrorConstants.sceFileNotFound, other.Errors[0].errorCode);
                Assert.Equal(1, other.Control.AutoCorrectReplacementCount);
            }
        }

        [Fact]
        public void AutoCorrectDialogTakesBackTheArraysItsHandlerReturns() {
            using (var h = new Harness()) {
                h.Control.AddAutoCorrectReplacement("teh", "the");
                h.Control.AddOtherException("adn");
                h.Control.AutoCorrectDialogClosed += (sender, e) => {
                    // The handler first sees the lists as they stand, then replaces them. The
                    // control takes back every array set here: two replacements, no other
                    // exceptions and "etc." as the only first-letter exception.
                    Assert.Equal(new[] { "teh" }, e.wordsToBeReplaced);
                    e.wordsToBeReplaced = new[] { "adn", "recieve" };
                    e.replacements = new[] { "and", "receive" };
                    e.otherExceptions = new string[0];
                    e.firstLetterExceptions = new[] { "etc." };
                };
                Assert.True(h.Control.AutoCorrectOptionsDlg());
                Assert.Equal(2, h.Control.AutoCorrectReplacementCount);
                Assert.Equal(0, h.Control.OtherExceptionCount);
                Assert.Equal("etc.", h.Control.GetFirstLetterException(0));
                // The pairs returned by the handler are used for correcting at once.
                Assert.Equal("and receive", Correct(h, "adn recieve", false));
            }
        }

        [Fact]
        public void OptionsDialogClosesTheDictionaryItsHandlerDrops() {
            using (var h = new Harness()) {
                string english = h.OpenLex("cat");
                string names = h.Lex("Names", true, "Paris");
                h.Control.OpenDictionary(names);
                h.Control.OptionsDialogClosed += (sender, e) => {
                    // The handler gets the open main dictionaries in the order they were opened.
                    // Dropping one from the array closes it, so "Paris", known only to the Names
                    // dictionary, counts as wrong afterwards.
                    Assert.Equal(new[] { english, names }, e.openedMainDictionaries);
                    e.openedMainDictionaries = new[] { english };
                };
                Assert.True(h.Control.OptionsDlg());
                Assert.Equal(1, h.Control.DictionaryCount);
                Assert.Equal(1, h.Control.GenerateStatisticsFromString("Paris").WrongWordCount);
            }
        }

        [Fact]
        public void TypingAWordWithAReplacementAutocorrectsIt() {
            using (var h = new Harness()) {
                var autocorrected = new List<string>();
                h.Control.WordAutocorrected += (sender, e) => autocorrected.Add(e.word + ">" + e.replacement + "@" + e.handle);
                // The box must be linked before typing, or the control sees no keystrokes. The
                // trailing space in the typed text ends the word, and WordAutocorrected reports
                // the box's handle.
                h.Control.LinkedTextControlHandle = (int) h.Box.Handle;
                h.Control.AutoCorrectTextAsYouType = true;
                h.Control.AddAutoCorrectReplacement("teh", "the");
                h.Type("teh ");
                Assert.Equal("the ", h.Box.Text);
                Assert.Equal(new[] { "teh>the@" + (int) h.Box.Handle }, autocorrected);
            }
        }
    }
}
