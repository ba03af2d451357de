// Stand-in for DevExpress's TokenEditTokenAddedEventArgs (DevExpress is not served): the token added to a token edit; only called members.
using System;

namespace DevExpress.XtraEditors
{
    public class TokenEditTokenAddedEventArgs : EventArgs
    {
        public TokenEditTokenAddedEventArgs(TokenEditToken token) { Token = token; }
        public TokenEditToken Token { get; }
    }

    public delegate void TokenEditTokenAddedEventHandler(object sender, TokenEditTokenAddedEventArgs e);
}
