// A short example of a caller: a text box linked to the spell checker, checked as it is typed and
// when Check is pressed.
namespace SpellCheckerExample {
    using System;
    using System.IO;
    using System.Windows.Forms;
    
    
    public class MainForm : Form {
        
        private AxSPELLCHECKERLib.AxSpellChecker spellChecker = new AxSPELLCHECKERLib.AxSpellChecker();
        
        private TextBox text = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        
        private Button check = new Button { Text = "Check", Dock = DockStyle.Bottom };
        
        private Label status = new Label { Dock = DockStyle.Bottom };
        
        /// <summary>
        /// Each control is added before the form is shown, so the spell checker gets its handle
        /// with the form's, and the AxHost shown above then makes the component and connects its
        /// events.
        /// </summary>
        public MainForm() {
            Text = "Spell checker example";
            Controls.Add(text);
            Controls.Add(check);
            Controls.Add(status);
            Controls.Add(spellChecker);
            Load += OnLoad;
            check.Click += OnCheck;
            // Raised only for a word that ends when a space or punctuation is typed, and only when
            // no autocorrect replacement applied to that word.
            spellChecker.BadWordTyped += (sender, e) => status.Text = "Not in the dictionary: " + e.badWord;
            spellChecker.CustomDialog += OnCustomDialog;
        }
        
        /// <summary>
        /// Builds the main dictionary from words.txt and opens the custom one, created when it is
        /// missing, both in the temp folder, then links the text box.
        /// </summary>
        private void OnLoad(object sender, EventArgs e) {
            string folder = Path.GetTempPath();
            string lex = Path.Combine(folder, "SpellCheckerExample.lex");
            // Rebuilds the main dictionary on every start; the list is read as code page 65001,
            // which is UTF-8.
            spellChecker.CreateLexFromCodePage("English", "Common English words", Path.Combine(Application.StartupPath, "words.txt"), "65001", lex, false);
            spellChecker.OpenDictionary(lex);
            string custom = Path.Combine(folder, "SpellCheckerExample.dic");
            // The custom dictionary stays in the temp folder between runs, so it is reopened when
            // present and created only the first time.
            if (File.Exists(custom)) {
                spellChecker.OpenCustomDictionary(custom);
            }
            else {
                spellChecker.CreateCustomDictionary(custom);
            }
            // These replace the typed word when a space or punctuation follows it, e.g. typing
            // "teh " gives "the ".
            spellChecker.AddAutoCorrectReplacement("teh", "the");
            spellChecker.AddAutoCorrectReplacement("adn", "and");
            spellChecker.CheckSpellingAsYouType = true;
            spellChecker.AutoCorrectTextAsYouType = true;
            spellChecker.ChangePopup = true;
            // Linking hooks the box's key and mouse events, so the as-you-type settings above take
            // effect from here.
            spellChecker.LinkedTextControlHandle = (int) text.Handle;
        }
        
        private void OnCheck(object sender, EventArgs e) {
            // Each word not found in the dictionaries raises CustomDialog, whose answer is applied
            // before the next word.
            spellChecker.CheckTextControl(SPELLCHECKERLib.scrCheckingRange.scrEntireText);
            // Counted after the check's changes, so words answered No or Cancel still count as
            // wrong.
            SPELLCHECKERLib.TextStatistics statistics = spellChecker.GenerateStatisticsFromTextControl((int) text.Handle);
            status.Text = statistics.WordCount + " words, " + statistics.WrongWordCount + " not in the dictionary";
        }
        
        /// <summary>
        /// Yes changes the word to its first suggestion, No ignores it, Cancel stops the check.
        /// </summary>
        private void OnCustomDialog(object sender, AxSPELLCHECKERLib._ISpellCheckerEvents_CustomDialogEvent e) {
            // With no suggestion, Yes changes the word to itself.
            string suggestion = spellChecker.GetSuggestionCount(e.badWord) > 0 ? spellChecker.GetSuggestion(e.badWord, 0) : e.badWord;
            DialogResult answer = MessageBox.Show("\"" + e.badWord + "\" is not in the dictionary. Change it to \"" + suggestion + "\"?", "Check", MessageBoxButtons.YesNoCancel);
            if (answer == DialogResult.Yes) {
                e.replacementWord = suggestion;
                e.response = SPELLCHECKERLib.cdrCustomDialogResponse.cdrChange;
            }
            else {
                // Closing the message box also returns Cancel, which stops the check.
                e.response = answer == DialogResult.Cancel ? SPELLCHECKERLib.cdrCustomDialogResponse.cdrCancel : SPELLCHECKERLib.cdrCustomDialogResponse.cdrIgnore;
            }
        }
        
        [STAThread]
        public static void Main() {
            Application.Run(new MainForm());
        }
    }
}
