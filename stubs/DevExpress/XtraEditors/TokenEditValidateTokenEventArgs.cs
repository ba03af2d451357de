// Stand-in for DevExpress's TokenEditValidateTokenEventArgs (DevExpress is not served): a value about to become a token, and whether it may; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class TokenEditValidateTokenEventArgs : EventArgs
    {
        public TokenEditValidateTokenEventArgs(string description, object value) { Description = description; Value = value; }
        public object Value { get; }
        /// <summary>The token's text, or why it was refused.</summary>
        public string Description { get; set; }
        public bool IsValid { get; set; } = true;
    }

    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);
}
