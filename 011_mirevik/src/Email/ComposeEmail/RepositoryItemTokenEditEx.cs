/*
 * Registers a custom token editor named TokenEditEx with the DevExpress editor registry and holds
 * its settings. Registration runs from the static constructor on first use of the type.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace mirevik.Email.ComposeEmail
{
    [UserRepositoryItem("RegisterTokenEditEx")]
    public class RepositoryItemTokenEditEx : RepositoryItemTokenEdit
    {
        public const string CustomEditName = "TokenEditEx";

        public RepositoryItemTokenEditEx() { }

        public override string EditorTypeName => CustomEditName;
        static RepositoryItemTokenEditEx()
        {
            RegisterTokenEditEx();
        }

        public static void RegisterTokenEditEx()
        {
            // Binds the name to the edit control, this settings class, the token-sizing view info
            // and the stock token painter.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName,
                typeof(TokenEditEx), typeof(RepositoryItemTokenEditEx), typeof(TokenEditExViewInfo), new TokenEditPainter(), true, null));
        }

        public override void Assign(RepositoryItem item)
        {
            // Batches change notifications while copying, and finally makes sure EndUpdate runs
            // even if base.Assign throws.
            BeginUpdate();
            try
            {
                base.Assign(item);
                RepositoryItemTokenEditEx source = item as RepositoryItemTokenEditEx;
                if (source == null) return;
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
