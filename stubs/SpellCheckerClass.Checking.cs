// Stand-in for the spell-checking component: checking text and the linked text control, its
// popup, labels and statistics (see SpellCheckerClass.cs).
namespace SPELLCHECKERLib {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    
    
    public partial class SpellCheckerClass {
        
        /// <summary>
        /// The texts the popup shows, by the keys of the labels file.
        /// </summary>
        private Dictionary<string, string> labels = new Dictionary<string, string> {
            { "IgnoreAll", "Ignore All" },
            { "AddToDictionary", "Add to Dictionary" },
        };
        
        private int linkedHandle = 0;
        
        private TextBoxBase linked = null;
        
        /// <summary>
        /// A change CheckText made, so that the undo response can take it back.
        /// </summary>
        private class Change {
            public int Position;
            public string Old;
            public string New;
        }
        
        public int LinkedTextControlHandle {
            get { return linkedHandle; }
            set {
                if (linked != null) {
                    linked.KeyPress -= OnLinkedKeyPress;
                    linked.MouseDown -= OnLinkedMouseDown;
                }
                linkedHandle = value;
                linked = Control.FromHandle((IntPtr) value) as TextBoxBase;
                if (linked != null) {
                    linked.KeyPress += OnLinkedKeyPress;
                    linked.MouseDown += OnLinkedMouseDown;
                }
            }
        }
        
        public string CheckText(string text, out object exitStatus) {
            cesCheckExitStatus status;
            string corrected = Check(text, out status);
            exitStatus = status;
            return corrected ?? "";
        }
        
        public int CheckTextControl(scrCheckingRange range) {
            TextBoxBase box = LinkedBox();
            if (box == null) {
                return 0;
            }
            string text = box.Text;
            int start = range == scrCheckingRange.scrEntireText ? 0 : box.SelectionStart;
            int length = range == scrCheckingRange.scrSelectionOnly ? box.SelectionLength : text.Length - start;
            cesCheckExitStatus status;
            string corrected = Check(text.Substring(start, length), out status);
            if (corrected != null) {
                box.Text = text.Substring(0, start) + corrected + text.Substring(start + length);
            }
            return (int) status;
        }
        
        /// <summary>
        /// Goes through the words of text, raising the checking events and applying the answers;
        /// null after OnError when there is nothing to check or no dictionary to check with.
        /// </summary>
        private string Check(string text, out cesCheckExitStatus status) {
            status = cesCheckExitStatus.cesComplete;
            if (string.IsNullOrEmpty(text)) {
                Error(sceErrorConstants.sceEmptyText, "");
                return null;
            }
            if (mains.Count == 0) {
                Error(sceErrorConstants.sceNoDictionaryOpened, "");
                return null;
            }
            string result = text;
            Stack<Change> changes = new Stack<Change>();
            int position = 0;
            int offerAgain = -1;
            for (Match m = WordPattern.Match(result); m.Success; m = WordPattern.Match(result, position)) {
                string word = m.Value;
                int at = m.Index;
                bool again = at == offerAgain;
                string replacement;
                position = at + word.Length;
                offerAgain = -1;
                object cancel = null;
                if (sink != null) {
                    sink.WordEncountered(this, out cancel);
                }
                if (IsSet(cancel)) {
                    status = cesCheckExitStatus.cesCancelledByWordEncountered;
                    break;
                }
                if (!again && IsCorrect(result, at, word)) {
                    continue;
                }
                if (!again && changeAll.TryGetValue(word, out replacement)) {
                    result = Replace(result, changes, at, word, replacement);
                    position = at + replacement.Length;
                    continue;
                }
                object skip = null;
                if (sink != null) {
                    sink.BadWord(this, word, out skip);
                }
                if (IsSet(skip)) {
                    continue;
                }
                List<string> suggestions = Suggestions(word);
                object replacementWord = AlwaysSuggest && suggestions.Count > 0 ? suggestions[0] : word;
                object response = cdrCustomDialogResponse.cdrNoAnswer;
                if (sink != null) {
                    sink.CustomDialog(this, word, ref replacementWord, at, ref response, changes.Count > 0);
                }
                cdrCustomDialogResponse answer = response == null ? cdrCustomDialogResponse.cdrNoAnswer : (cdrCustomDialogResponse) Convert.ToInt32(response);
                if (answer == cdrCustomDialogResponse.cdrChange || answer == cdrCustomDialogResponse.cdrChangeAll) {
                    string correction = Convert.ToString(replacementWord);
                    result = Replace(result, changes, at, word, correction);
                    position = at + correction.Length;
                    if (sink != null) {
                        sink.WordCorrected(this, word, correction, suggestions.IndexOf(correction));
                    }
                    if (answer == cdrCustomDialogResponse.cdrChangeAll) {
                        AddToChangeAll(word, correction);
                    }
                }
                else if (answer == cdrCustomDialogResponse.cdrIgnoreAll) {
                    AddToIgnoreAll(word);
                }
                else if (answer == cdrCustomDialogResponse.cdrAddToDictionary) {
                    AddWord(word);
                }
                else if (answer == cdrCustomDialogResponse.cdrUndoLast && changes.Count > 0) {
                    Change last = changes.Pop();
                    result = result.Remove(last.Position, last.New.Length).Insert(last.Position, last.Old);
                    position = offerAgain = last.Position;
                }
                else if (answer == cdrCustomDialogResponse.cdrCancel) {
                    status = cesCheckExitStatus.cesCancelledByResponse;
                    break;
                }
            }
            return result;
        }
        
        private static string Replace(string text, Stack<Change> changes, int at, string word, string correction) {
            changes.Push(new Change { Position = at, Old = word, New = correction });
            return text.Remove(at, word.Length).Insert(at, correction);
        }
        
        private static bool IsSet(object answer) {
            return answer != null && Convert.ToBoolean(answer);
        }
        
        private TextBoxBase LinkedBox() {
            if (linked == null) {
                Error(sceErrorConstants.sceNoLinkedTextControl, linkedHandle.ToString());
            }
            return linked;
        }
        
        /// <summary>
        /// The word that holds the caret or ends at it, or null.
        /// </summary>
        private static Match WordAt(string text, int caret) {
            return WordPattern.Matches(text).Cast<Match>().FirstOrDefault(m => m.Index <= caret && caret <= m.Index + m.Length);
        }
        
        /// <summary>
        /// A character that ends a word has been typed: the word before the caret is autocorrected,
        /// or reported when it is wrong.
        /// </summary>
        private void OnLinkedKeyPress(object sender, KeyPressEventArgs e) {
            char c = e.KeyChar;
            if (!char.IsWhiteSpace(c) && (!char.IsPunctuation(c) || c == '\'' || c == '-')) {
                return;
            }
            int caret = linked.SelectionStart;
            Match m = WordAt(linked.Text, caret);
            if (m == null || m.Index + m.Length != caret) {
                return;
            }
            string replacement = AutoCorrectReplacement(m.Value);
            if (AutoCorrectTextAsYouType && replacement != null) {
                linked.Select(m.Index, m.Length);
                linked.SelectedText = replacement;
                if (sink != null) {
                    sink.WordAutocorrected(this, linkedHandle, m.Value, replacement);
                }
            }
            else if (CheckSpellingAsYouType && !IsCorrect(linked.Text, m.Index, m.Value) && sink != null) {
                sink.BadWordTyped(this, linkedHandle, m.Value);
            }
        }
        
        /// <summary>
        /// With ChangePopup, a right click puts the caret there and sets the popup for its word,
        /// which the control then shows as its own.
        /// </summary>
        private void OnLinkedMouseDown(object sender, MouseEventArgs e) {
            if (ChangePopup && e.Button == MouseButtons.Right) {
                linked.Select(linked.GetCharIndexFromPosition(e.Location), 0);
                Popup();
            }
        }
        
        public void ShowTextControlPopup() {
            ShowPopup(null);
        }
        
        /// <summary>
        /// x and y are in the linked control's client coordinates.
        /// </summary>
        public void ShowTextControlPopupAtPos(int x, int y) {
            ShowPopup(new Point(x, y));
        }
        
        /// <summary>
        /// Shows the popup at the caret unless a point is given.
        /// </summary>
        private void ShowPopup(Point? at) {
            ContextMenuStrip menu = Popup();
            if (menu != null) {
                menu.Show(linked, at ?? linked.GetPositionFromCharIndex(linked.SelectionStart));
            }
        }
        
        /// <summary>
        /// The popup for the word at the caret, set as the linked control's: its suggestions, then
        /// Ignore All and Add to Dictionary. Null when there is no word there.
        /// </summary>
        private ContextMenuStrip Popup() {
            TextBoxBase box = LinkedBox();
            Match m = box == null ? null : WordAt(box.Text, box.SelectionStart);
            if (m == null) {
                // A popup left from another word would change that word's old place.
                if (box != null) {
                    box.ContextMenuStrip = null;
                }
                return null;
            }
            string word = m.Value;
            int handle = linkedHandle;
            List<string> suggestions = Suggestions(word);
            ContextMenuStrip menu = new ContextMenuStrip();
            for (int i = 0; i < suggestions.Count; i++) {
                int index = i;
                menu.Items.Add(suggestions[i], null, delegate {
                    box.Select(m.Index, m.Length);
                    box.SelectedText = suggestions[index];
                    if (sink != null) {
                        sink.WordCorrectedManually(this, handle, word, suggestions[index], index);
                    }
                });
            }
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(labels["IgnoreAll"], null, delegate { AddToIgnoreAll(word); });
            menu.Items.Add(labels["AddToDictionary"], null, delegate { AddWord(word); });
            // Mono's text boxes keep an edit menu of their own as ContextMenu, which would show instead;
            // it comes back when the popup closes, so that a later right click shows no stale popup.
            ContextMenu edit = box.ContextMenu;
            box.ContextMenu = null;
            box.ContextMenuStrip = menu;
            menu.Closed += delegate { box.ContextMenuStrip = null; box.ContextMenu = edit; };
            return menu;
        }
        
        public void WriteLabelsTemplate(string labelsFileName) {
            WriteLines(labelsFileName, labels.Select(label => label.Key + "=" + label.Value));
        }
        
        /// <summary>
        /// Reads the popup's texts (key=text) from the first file and the error descriptions
        /// (code=text, the code by number or name) from the second.
        /// </summary>
        public void ReadLabelsFromFile(string labelsFileName, string errorsFileName) {
            string[] labelLines = ReadLines(labelsFileName);
            string[] errorLines = ReadLines(errorsFileName);
            if (labelLines == null || errorLines == null) {
                return;
            }
            foreach (KeyValuePair<string, string> label in Pairs(labelLines)) {
                if (labels.ContainsKey(label.Key)) {
                    labels[label.Key] = label.Value;
                }
            }
            foreach (KeyValuePair<string, string> error in Pairs(errorLines)) {
                sceErrorConstants code;
                if (Enum.TryParse(error.Key, out code) && Enum.IsDefined(typeof(sceErrorConstants), code)) {
                    errorTexts[code] = error.Value;
                }
            }
        }
        
        /// <summary>
        /// The key=value lines of a file.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, string>> Pairs(IEnumerable<string> lines) {
            return lines.Where(line => line.IndexOf('=') > 0).Select(line => new KeyValuePair<string, string>(line.Substring(0, line.IndexOf('=')), line.Substring(line.IndexOf('=') + 1)));
        }
        
        public TextStatistics GenerateStatisticsFromString(string text) {
            MatchCollection words = WordPattern.Matches(text ?? "");
            return new TextStatistics(words.Count, words.Cast<Match>().Count(m => !IsCorrect(text, m.Index, m.Value)));
        }
        
        public TextStatistics GenerateStatisticsFromTextControl(int handle) {
            TextBoxBase box = Control.FromHandle((IntPtr) handle) as TextBoxBase;
            if (box == null) {
                Error(sceErrorConstants.sceNoLinkedTextControl, handle.ToString());
                return new TextStatistics(0, 0);
            }
            return GenerateStatisticsFromString(box.Text);
        }
    }
}
