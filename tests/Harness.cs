extern alias ax;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ax::AxSPELLCHECKERLib;

namespace AxSpellChecker.Tests {
    /// <summary>
    /// A shown form holding the control and a text box, the OnError events it raised, and a
    /// folder for the files a test writes.
    /// </summary>
    sealed class Harness : IDisposable {
        public readonly Form Form = new Form();
        public readonly ax::AxSPELLCHECKERLib.AxSpellChecker Control = new ax::AxSPELLCHECKERLib.AxSpellChecker();
        public readonly TextBox Box = new TextBox { Multiline = true };
        public readonly List<_ISpellCheckerEvents_OnErrorEvent> Errors = new List<_ISpellCheckerEvents_OnErrorEvent>();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Harness() {
            Directory.CreateDirectory(Folder);
            Form.Controls.Add(Control);
            Form.Controls.Add(Box);
            Form.Show();
            Control.OnError += (sender, e) => Errors.Add(e);
        }

        public string File(string name, params string[] lines) {
            string path = Path.Combine(Folder, name);
            System.IO.File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Builds a main dictionary of the words from a UTF-8 word list.
        /// </summary>
        public string Lex(string name, bool caseSensitive, params string[] words) {
            string lex = Path.Combine(Folder, name + ".lex");
            Control.CreateLexFromCodePage(name, "test", File(name + ".txt", words), "65001", lex, caseSensitive);
            return lex;
        }

        public string OpenLex(params string[] words) {
            string lex = Lex("English", false, words);
            Control.OpenDictionary(lex);
            return lex;
        }

        /// <summary>
        /// Types into the text box as the keyboard does, one WM_CHAR a character.
        /// </summary>
        public void Type(string text) {
            foreach (char c in text) {
                Message m = Message.Create(Box.Handle, 0x102, (IntPtr) c, IntPtr.Zero);
                Box.WindowTarget.OnMessage(ref m);
            }
        }

        public void Dispose() {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
