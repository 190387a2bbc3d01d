/*
 * Tests for spell checking with the control: the CustomDialog responses (change, change all,
 * ignore all, add, undo, cancel), handlers that skip words or stop the check, the ignore options,
 * checking all or part of the linked text box, checking as the user types, the suggestion popup
 * and its labels, and text statistics. Each test opens its own small English dictionary through
 * the Harness. The CheckText cases go through Check, which also asserts the exit status. The
 * multi-step cases script their dialog answers with Answer.
 */
extern alias ax;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ax::AxSPELLCHECKERLib;
using SPELLCHECKERLib;
using Xunit;

namespace AxSpellChecker.Tests {
    public class CheckingTests {
        /// <summary>
        /// Answers each CustomDialog with the next of the responses, noting the words offered.
        /// </summary>
        static List<string> Answer(Harness h, params cdrCustomDialogResponse[] responses) {
            var offered = new List<string>();
            h.Control.CustomDialog += (sender, e) => {
                e.response = responses[offered.Count];
                offered.Add(e.badWord + "@" + e.badWordPosition + (e.canUndo ? "+" : ""));
            };
            return offered;
        }

        /// <summary>
        /// Runs CheckText, asserts that the boxed exit status equals the expected value and returns
        /// the corrected text.
        /// </summary>
        static string Check(Harness h, string text, cesCheckExitStatus expected) {
            object status;
            string corrected = h.Control.CheckText(text, out status);
            Assert.Equal(expected, status);
            return corrected;
        }

        [Fact]
        public void ChangeResponseTakesTheHandlersReplacement() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat", "sat");
                var corrected = new List<string>();
                h.Control.WordCorrected += (sender, e) => corrected.Add(e.badWord + ">" + e.correction + "#" + e.correctionIndex);
                h.Control.CustomDialog += (sender, e) => {
                    // Without AlwaysSuggest, the proposed replacement handed to the handler is the
                    // misspelled word itself; writing a new word into it with cdrChange puts that
                    // word in the text. WordCorrected then reports a correctionIndex of 0.
                    Assert.Equal("teh", e.replacementWord);
                    e.replacementWord = "the";
                    e.response = cdrCustomDialogResponse.cdrChange;
                };
                Assert.Equal("the cat sat", Check(h, "teh cat sat", cesCheckExitStatus.cesComplete));
                Assert.Equal(new[] { "teh>the#0" }, corrected);
            }
        }

        [Fact]
        public void AlwaysSuggestOffersTheFirstSuggestion() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat");
                h.Control.AlwaysSuggest = true;
                var offered = new List<object>();
                // The handler answers with the raw value 1 instead of a named response. The
                // asserted text shows that the first suggestion, "the", was offered and put in.
                h.Control.CustomDialog += (sender, e) => { offered.Add(e.replacementWord); e.response = 1; };
                Assert.Equal("the cat", Check(h, "teh cat", cesCheckExitStatus.cesComplete));
                Assert.Equal(new object[] { "the" }, offered);
            }
        }

        [Fact]
        public void ChangeAllIgnoreAllAndAddApplyToLaterWords() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat");
                h.Control.CreateCustomDictionary(Path.Combine(h.Folder, "custom.dic"));
                h.Control.AlwaysSuggest = true;
                var offered = Answer(h, cdrCustomDialogResponse.cdrChangeAll, cdrCustomDialogResponse.cdrIgnoreAll, cdrCustomDialogResponse.cdrAddToDictionary);
                // Each answer covers the word's later occurrences, so only the first three words
                // are offered: the second "teh" is changed through change all, the second "zzz" is
                // ignored, and the second "cta" is found in the custom dictionary. Positions are
                // character offsets: 0, 4 and 8.
                Assert.Equal("the zzz cta the zzz cta", Check(h, "teh zzz cta teh zzz cta", cesCheckExitStatus.cesComplete));
                Assert.Equal(new[] { "teh@0", "zzz@4+", "cta@8+" }, offered);
                // Change all leaves a lasting replacement entry, and adding to the dictionary puts
                // "cta" into the custom dictionary created above.
                Assert.Equal("the", h.Control.GetReplacement("teh"));
                Assert.True(h.Control.DoesWordExist("cta"));
            }
        }

        [Fact]
        public void UndoTakesBackTheLastChangeAndOffersItsWordAgain() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat");
                h.Control.AlwaysSuggest = true;
                var offered = Answer(h, cdrCustomDialogResponse.cdrChange, cdrCustomDialogResponse.cdrUndoLast, cdrCustomDialogResponse.cdrIgnore, cdrCustomDialogResponse.cdrIgnore);
                Assert.Equal("teh cta", Check(h, "teh cta", cesCheckExitStatus.cesComplete));
                // The first change makes Undo available for "cta". Undoing it offers "teh" again
                // at position 0, without "+" because there is nothing left to undo. Both words are
                // then ignored, which gives back the original text. "cta" stays at offset 4
                // because "the" and "teh" have the same length.
                Assert.Equal(new[] { "teh@0", "cta@4+", "teh@0", "cta@4" }, offered);
            }
        }

        [Fact]
        public void ChecksStopOrPassWordsAsHandlersSay() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat");
                var offered = Answer(h, cdrCustomDialogResponse.cdrCancel);
                Assert.Equal("teh cta", Check(h, "teh cta", cesCheckExitStatus.cesCancelledByResponse));
                // Answer was given only one response, so offered staying at one entry through the
                // checks below shows that no further dialog is raised.
                Assert.Single(offered);

                // A BadWord handler that sets skip lets the word pass without a dialog, and the
                // check completes.
                _ISpellCheckerEvents_BadWordEventHandler skip = (sender, e) => e.skip = true;
                h.Control.BadWord += skip;
                Assert.Equal("teh cta", Check(h, "teh cta", cesCheckExitStatus.cesComplete));
                Assert.Single(offered);
                // The skip handler is removed so that the next check reaches WordEncountered.
                h.Control.BadWord -= skip;

                int encountered = 0;
                // Cancelling on the second word stops the check with its own status, before "cta"
                // gets a dialog.
                h.Control.WordEncountered += (sender, e) => e.cancel = ++encountered == 2;
                Assert.Equal("the cta", Check(h, "the cta", cesCheckExitStatus.cesCancelledByWordEncountered));
                Assert.Single(offered);
            }
        }

        [Fact]
        public void IgnoreOptionsLetWordsPass() {
            using (var h = new Harness()) {
                h.OpenLex("see");
                string text = "see NASA a1b2 http://example.org/page mail@example.org";
                // With only "see" in the dictionary, nine words are wrong. The uppercase option
                // removes "NASA" and the numbers option removes "a1b2". The internet option clears
                // the last seven, all of them from the web and mail address.
                Assert.Equal(9, h.Control.GenerateStatisticsFromString(text).WrongWordCount);
                h.Control.IgnoreWordsInUppercase = true;
                Assert.Equal(8, h.Control.GenerateStatisticsFromString(text).WrongWordCount);
                h.Control.IgnoreWordsWithNumbers = true;
                Assert.Equal(7, h.Control.GenerateStatisticsFromString(text).WrongWordCount);
                h.Control.IgnoreInternetAndFileAddresses = true;
                Assert.Equal(0, h.Control.GenerateStatisticsFromString(text).WrongWordCount);
            }
        }

        [Fact]
        public void CheckTextControlCorrectsTheRangeOfTheLinkedBox() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat");
                h.Control.CheckTextControl(scrCheckingRange.scrEntireText);
                // Without a linked box, the call reports sceNoLinkedTextControl through OnError.
                Assert.Equal(sceErrorConstants.sceNoLinkedTextControl, h.Errors[0].errorCode);

                h.Control.LinkedTextControlHandle = (int) h.Box.Handle;
                h.Control.AddToChangeAll("teh", "the");
                h.Box.Text = "teh teh teh";
                Assert.Equal(0, h.Control.CheckTextControl(scrCheckingRange.scrEntireText));
                Assert.Equal("the the the", h.Box.Text);
                h.Box.Text = "teh teh teh";
                // Selecting offset 4 for three characters covers only the middle "teh", so it
                // alone changes. A caret at offset 4 then checks from there to the end, which
                // changes the middle and last words.
                h.Box.Select(4, 3);
                h.Control.CheckTextControl(scrCheckingRange.scrSelectionOnly);
                Assert.Equal("teh the teh", h.Box.Text);
                h.Box.Select(4, 0);
                h.Control.CheckTextControl(scrCheckingRange.scrFromCaret);
                Assert.Equal("teh the the", h.Box.Text);
            }
        }

        [Fact]
        public void TypingAWrongWordRaisesBadWordTyped() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat");
                var typed = new List<string>();
                h.Control.BadWordTyped += (sender, e) => typed.Add(e.badWord + "@" + e.handle);
                h.Control.LinkedTextControlHandle = (int) h.Box.Handle;
                h.Control.CheckSpellingAsYouType = true;
                // Only "cta" raises BadWordTyped; no character follows the final "teh". The event
                // leaves the box text as typed.
                h.Type("the cta teh");
                Assert.Equal(new[] { "cta@" + (int) h.Box.Handle }, typed);
                Assert.Equal("the cta teh", h.Box.Text);
            }
        }

        [Fact]
        public void PopupSuggestionPutsItInAndLabelsChangeItsTexts() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat", "sat");
                h.Control.LinkedTextControlHandle = (int) h.Box.Handle;
                var manual = new List<string>();
                h.Control.WordCorrectedManually += (sender, e) => manual.Add(e.badWord + ">" + e.correction + "#" + e.correctionIndex);
                h.Box.Text = "a cta sat";
                // The caret at offset 3 lies inside "cta", so the popup offers its suggestions
                // first and "Ignore All" second to last.
                h.Box.Select(3, 0);
                h.Control.ShowTextControlPopup();
                ContextMenuStrip popup = h.Box.ContextMenuStrip;
                ToolStripItemCollection items = popup.Items;
                Assert.Equal("cat", items[0].Text);
                Assert.Equal("Ignore All", items[items.Count - 2].Text);
                // Clicking a suggestion puts it in the box and raises WordCorrectedManually with
                // that suggestion's index. Closing the popup removes the strip from the box again.
                items[0].PerformClick();
                Assert.Equal("a cat sat", h.Box.Text);
                Assert.Equal(new[] { "cta>cat#0" }, manual);
                popup.Close();
                Assert.Null(h.Box.ContextMenuStrip);

                h.Control.ChangePopup = true;
                h.Box.Text = "a cta sta";
                System.Drawing.Point at = h.Box.GetPositionFromCharIndex(7);
                // A right mouse button down message whose lParam packs y into the high word and x
                // into the low word. The few pixels added to the position of character 7 put the
                // point inside "sta", so with ChangePopup on the popup offers "sat".
                Message rightClick = Message.Create(h.Box.Handle, 0x204, (System.IntPtr) 2, (System.IntPtr) ((at.Y + 3) << 16 | at.X + 4));
                h.Box.WindowTarget.OnMessage(ref rightClick);
                Assert.Equal("sat", h.Box.ContextMenuStrip.Items[0].Text);

                string labels = Path.Combine(h.Folder, "labels.txt");
                h.Control.WriteLabelsTemplate(labels);
                // The labels template is edited in place so that the "Ignore All" label gets a new
                // text. Errors are read from a second file whose keys are either a constant's name
                // or a number.
                File.WriteAllText(labels, File.ReadAllText(labels).Replace("=Ignore All", "=Alles ignorieren"));
                h.Control.ReadLabelsFromFile(labels, h.File("errors.txt", "sceEmptyText=Kein Text", "6=Kein Wörterbuch"));
                h.Control.ShowTextControlPopupAtPos(5, 5);
                items = h.Box.ContextMenuStrip.Items;
                Assert.Equal("Alles ignorieren", items[items.Count - 2].Text);
                h.Control.CheckText("", out object status);
                // The empty text raises sceEmptyText, whose description now comes from the errors
                // file.
                Assert.Equal("Kein Text", h.Errors[0].descpritption);
            }
        }

        [Fact]
        public void StatisticsCountWordsAndWrongWords() {
            using (var h = new Harness()) {
                h.OpenLex("the", "cat");
                h.Box.Text = "the cta sat on the cat";
                TextStatistics statistics = h.Control.GenerateStatisticsFromTextControl((int) h.Box.Handle);
                Assert.Equal(6, statistics.WordCount);
                // "cta", "sat" and "on" are not in the dictionary, so three of the six words are
                // wrong.
                Assert.Equal(3, statistics.WrongWordCount);
                // With the apostrophe as a word joiner, "don't" is expected to count as one wrong
                // word.
                Assert.Equal(1, h.Control.GenerateStatisticsFromString("don't cat").WrongWordCount);
                // Empty text gives an empty result and reports sceEmptyText instead of throwing.
                Assert.Equal("", h.Control.CheckText("", out object status));
                Assert.Equal(sceErrorConstants.sceEmptyText, h.Errors[0].errorCode);
            }
        }
    }
}
