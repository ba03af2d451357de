// Stand-in for Infragistics's UltraSpellChecker (Infragistics is not served): the spell checker: keeps the user's words; finds no errors, since no dictionary ships.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    /// <summary>
    /// Imitates the spell checker without a dictionary: GetErrorAtPoint always gives null,
    /// SpellError never fires, and added or ignored words only fill sets nothing reads.
    /// </summary>
    public class UltraSpellChecker : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly HashSet<string> userWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> ignored = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public SpellCheckingMode Mode { get; set; }
        public bool ShowDialogsModal { get; set; }
        public void AddWordToUserDictionary(string word) => userWords.Add(word);
        public void IgnoreAll(string word) => ignored.Add(word);
        public Error GetErrorAtPoint(object control, Point point) => null;
        public void AddWordToUserDictionary(object p0) { }
        public void IgnoreAll(object p0) { }
        public event Infragistics.Win.UltraWinSpellChecker.SpellErrorEventHandler SpellError;
        public string UserDictionary { get; set; }
        public UltraSpellChecker() { }
        public UltraSpellChecker(IContainer container) { container?.Add(this); }
        public System.Windows.Forms.ContainerControl ContainingControl { get; set; }
        public Infragistics.Win.UltraWinSpellChecker.SpellOptions SpellOptions { get; } = new Infragistics.Win.UltraWinSpellChecker.SpellOptions();
    }
}
