// Stand-in for DevExpress's TokenEditHitInfo (DevExpress is not served): the token at a point of a token edit; only called members.
namespace DevExpress.XtraEditors
{
    public class TokenEditHitInfo
    {
        public TokenEditHitInfo(TokenEditToken token) { Token = token; }
        public TokenEditToken Token { get; }
    }
}
