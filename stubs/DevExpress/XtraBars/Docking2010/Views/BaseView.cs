// Stand-in for DevExpress's BaseView (DevExpress is not served): a view of the document manager: its documents, which one is active; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component
    {
        int updates;
        public BaseView() { }
        public BaseView(IContainer container) { container?.Add(this); }
        public DocumentManager Manager { get; internal set; }
        public BaseDocumentCollection Documents { get; } = new BaseDocumentCollection();
        public FloatDocumentCollection FloatDocuments { get; } = new FloatDocumentCollection();
        public BaseDocument ActiveDocument { get; private set; }
        /// <summary>Adds a control as a document, captioned by the DocumentSettings attached to it (or its Text).</summary>
        public BaseDocument AddDocument(Control control, string caption) { var document = AddDocument(control); if (caption != null) document.Caption = caption; return document; }
        public BaseDocument AddDocument(Control control)
        {
            var document = new BaseDocument { Control = control, Caption = DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings.GetCaption(control) ?? control.Text };
            Documents.Add(document);
            Manager?.ShowDocument(document);
            return document;
        }
        public void ActivateDocument(Control control)
        {
            var document = Documents.Concat(FloatDocuments).FirstOrDefault(d => d.Control == control);
            if (document == null) return;
            ActiveDocument = document;
            Manager?.ActivateDocument(document);
        }
        public bool RemoveDocument(Control control)
        {
            var document = Documents.FirstOrDefault(d => d.Control == control);
            if (document == null) return false;
            Documents.Remove(document);
            if (ActiveDocument == document) ActiveDocument = null;
            Manager?.HideDocument(document);
            return true;
        }
        public void BeginUpdate() { if (updates++ == 0) Manager?.ContainerControl?.SuspendLayout(); }
        public void EndUpdate() { if (updates > 0 && --updates == 0) Manager?.ContainerControl?.ResumeLayout(); }
    }
}
