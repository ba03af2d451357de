/*
 * Builds one tree node for a Document. Tag holds the mapping's DocumentID, and Key is built from a
 * prefix chosen by tleveltype. The file's icon is registered in the image list shared through
 * Functions and shown on the left. Text lists the name, the linked record type, the record number
 * and any extra text.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public  class DocumentNode : UltraTreeNode
    {
        public Document Doc;
        public int FavoriteNodeID;
        public string Salespeople;
        public int CorporateDivisionID;

        /// <summary>
        /// docu must have a DocumentMap whose names have been applied and a non-null
        /// OriginalFileName, because Tag, the Text lines and the icon lookup read them without
        /// checks; the FavoriteNodeID parameter hides the field of that name, which is not assigned
        /// here.
        /// </summary>
        public DocumentNode(Document docu,string XtraText, short tleveltype, object FavoriteNodeID)
        {
            Doc = docu;
            string Ctlindicator = "";
            Tag = docu.DocumentMap.DocumentID;
            // tleveltype 0 to 7 picks a key prefix; any other value leaves the prefix empty.
            switch(tleveltype)
            {
                case 0:
                    Ctlindicator = "Comp";
                    break;
                case 1:
                    Ctlindicator = "Cont";
                    break;
                case 2:
                    Ctlindicator = "Proj";
                    break;
                case 3:
                    Ctlindicator = "SAG";
                    break;
                case 4:
                    Ctlindicator = "SI";
                    break;
                case 5:
                    Ctlindicator = "ST" ;
                    break;
                case 6:
                    Ctlindicator = "HD";
                    break;
                case 7:
                    Ctlindicator = "AST";
                    break;
            }
            if (Conversions.ToBoolean(FavoriteNodeID != null))
            {  
                Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Ctlindicator + "doc%", Tag), "%"), FavoriteNodeID));
            }
            else
            {
                Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Ctlindicator + "doc%", Tag), "%"), Functions.DocuID));
            }
            Override.Multiline = DefaultableBoolean.True;
            Override.NodeSpacingAfter = 12;
            
            // The extension key here runs from the last dot and keeps it, so "a.b.pdf" gives
            // ".pdf"; a name without a dot gets no left image.
            if (Doc.OriginalFileName.Contains("."))
            {                
                if (!Functions.documentImageList.Contains(Doc.OriginalFileName.Substring(Doc.OriginalFileName.LastIndexOf("."))))
                {
                    Functions.DocImages.Images.Add(ExtractIcon.GetIcon(Doc.OriginalFileName.Substring(Doc.OriginalFileName.LastIndexOf(".")), true));
                    Functions.documentImageList.Add(Doc.OriginalFileName.Substring(Doc.OriginalFileName.LastIndexOf(".")), Functions.DocImages.Images.Count - 1);
                }
                LeftImages.Add(Functions.getDocumentIcon(Doc.OriginalFileName.Substring(Doc.OriginalFileName.LastIndexOf("."))));
            }
            // This is the Key the node ends with: for tleveltype 2 and DocumentID 57 it is
            // "ProjDocs57-2".
            Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Ctlindicator + "Docs", Tag), "-"), tleveltype));
            Text = Doc.DocumentName;
            // Removes "ID" from the link column name, so "CompanyID" shows as "Attached To:
            // Company".
            Text = Text +"\r\nAttached To: "+ Doc.DocumentMap.MapColumn.Replace("ID", "");
            Text = Text + "\r\nRecord #: " +  Doc.DocumentMap.MapID.ToString();
            if (!string.IsNullOrEmpty(XtraText)){Text += "\r\n" + XtraText;}
        }

    }
}
