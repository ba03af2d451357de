/*
 * A token editor control whose tokens are sized by recipient name only. Its static constructor
 * also triggers registration, and Properties returns the typed settings object.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.ComponentModel;
using System.Drawing;

namespace mirevik.Email.ComposeEmail
{
    public class TokenEditEx : TokenEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTokenEditEx Properties => base.Properties as RepositoryItemTokenEditEx;
        public TokenEditEx() : base() { }
        public override string EditorTypeName => RepositoryItemTokenEditEx.CustomEditName;
        static TokenEditEx()
        {
            RepositoryItemTokenEditEx.RegisterTokenEditEx();
        }
    }

    public class TokenEditExViewInfo : TokenEditViewInfo
    {

        public TokenEditExViewInfo(RepositoryItem item) : base(item) { }

        protected override Size CalcItemSize(TokenEditToken token)
        {
            // Token values must be (RecipientKind, int, string) tuples, or the cast throws. A
            // temporary token holding just the name is measured, so the kind and id add no width.
            TokenEditToken tokenWithOutKindPrefix = new TokenEditToken((((RecipientKind kind, int id, string name))token.Value).name, null);
            return base.CalcItemSize(tokenWithOutKindPrefix);
        }
    }
}
