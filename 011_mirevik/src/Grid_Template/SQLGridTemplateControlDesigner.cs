using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace mirevik.Grid_Template
{
    /// <summary>
    /// The root designer of <see cref="SQLGridTemplateControl"/>. It enables design mode on the control's
    /// <b>SplitContainer</b> child so that the container can be edited on the design surface.
    /// </summary>
    public class SQLGridTemplateControlDesigner : ParentControlDesigner
    {
        /// <summary>
        /// The base call has to come first, because Control is only available after it.
        /// </summary>
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            if (this.Control is SQLGridTemplateControl asSQLGrid)
            {
                // Without this call the SplitContainer stays locked inside the control, and
                // controls cannot be dropped onto its panels at design time.
                this.EnableDesignMode(asSQLGrid.SplitContainer, nameof(asSQLGrid.SplitContainer));
            }
        }
    }
}
