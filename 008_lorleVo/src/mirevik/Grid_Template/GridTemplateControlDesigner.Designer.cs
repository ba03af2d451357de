namespace mirevik.Grid_Template
{
    
    
    public class GridTemplateControlDesigner : System.Windows.Forms.Design.ParentControlDesigner {
        public override void Initialize(System.ComponentModel.IComponent component) {
            base.Initialize(component);
            GridTemplateControl c = this.Control as GridTemplateControl;
            if (c != null) {
                this.EnableDesignMode(c.SplitContainer, "SplitContainer");
            }
        }
    }
}
