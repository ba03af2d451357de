// Stand-in for DevExpress's TokenEditTokenRemovedEventArgs (DevExpress is not served): the token removed from a token edit; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class TokenEditTokenRemovedEventArgs : EventArgs
    {
        public TokenEditTokenRemovedEventArgs(TokenEditToken token) { Token = token; }
        public TokenEditToken Token { get; }
    }

    public delegate void TokenEditTokenRemovedEventHandler(object sender, TokenEditTokenRemovedEventArgs e);
}
