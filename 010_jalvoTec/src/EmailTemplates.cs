/*
 * Carries an email template's HTML body, name, owner and creation time; IsPublic is a short flag,
 * not a bool.
 */
namespace jalvoTec
{
    // EmailTemplate
    public class EmailTemplates
    {
        public string HTML { get; set; }
        public System.DateTime  CreateDate { get; set; }
        public int  emailTemplateID { get; set; }
        public string TemplateName { get; set; }
        public short IsPublic { get; set; }
        public int UserID { get; set; }
    }
}
