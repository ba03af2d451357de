// Stand-in for DevExpress's TokenEdit (DevExpress is not served): a TextEdit; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class TokenEdit : TextEdit
    {
        public new DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit Properties { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemTokenEdit();
        public event TokenEditValidateTokenEventHandler ValidateToken;
        public event System.ComponentModel.ListChangedEventHandler SelectedItemsChanged;
        /// <summary>Adds a token for the value once ValidateToken accepts it; the edit shows the tokens' texts.</summary>
        public bool AddToken(string description, object value)
        {
            var check = new TokenEditValidateTokenEventArgs(description, value);
            ValidateToken?.Invoke(this, check);
            if (!check.IsValid) return false;
            var token = new TokenEditToken(description, value);
            Properties.Tokens.Add(token);
            ShowTokens();
            Properties.RaiseTokenAdded(this, token);
            SelectedItemsChanged?.Invoke(this, new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, Properties.Tokens.Count - 1));
            return true;
        }
        /// <summary>Removes a token and tells TokenRemoved and SelectedItemsChanged.</summary>
        public void RemoveToken(TokenEditToken token)
        {
            int index = Properties.Tokens.IndexOf(token);
            if (index < 0) return;
            Properties.Tokens.RemoveAt(index);
            ShowTokens();
            Properties.RaiseTokenRemoved(this, token);
            SelectedItemsChanged?.Invoke(this, new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }
        /// <summary>
        /// Tokens appear here as plain text joined by a comma and a space, where DevExpress draws
        /// each token as a separate box.
        /// </summary>
        void ShowTokens() => Text = string.Join(", ", Properties.Tokens.ConvertAll(t => t.Description));
        /// <summary>The token whose text lies under the point.</summary>
        public TokenEditHitInfo CalcHitInfo(Point point)
        {
            int at = GetCharIndexFromPosition(point), start = 0;
            foreach (var token in Properties.Tokens)
            {
                int end = start + (token.Description ?? "").Length;
                if (at >= start && at < end) return new TokenEditHitInfo(token);
                start = end + 2;
            }
            return new TokenEditHitInfo(null);
        }
    }
}
