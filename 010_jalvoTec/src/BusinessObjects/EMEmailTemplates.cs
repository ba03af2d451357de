/*
 * Converts an email template, with its name, owner, creation date and HTML body, between the
 * stored EmailTemplates record and EMEmailTemplates. It keeps its own ID and does not derive from
 * EMObject.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMEmailTemplates
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool IsPublic { get; set; }

        public int UserId { get; set; }

        public DateTime CreateDate { get; set; }

        public string HTML { get; set; }

        /// <summary>
        /// IsPublic loads as true only for a stored 1, and the reverse converter saves it as 1 or
        /// 0.
        /// </summary>
        public static EMEmailTemplates ConvertBaseProperties(EmailTemplates input) {
            return new EMEmailTemplates() {
                ID = input.emailTemplateID,
                Name = input.TemplateName,
                IsPublic = input.IsPublic == 1,
                UserId = input.UserID,
                CreateDate = input.CreateDate,
                HTML = input.HTML
            };
        }

        public static EmailTemplates ConvertBaseProperties(EMEmailTemplates input) {
            return new EmailTemplates() {
                emailTemplateID = input.ID,
                TemplateName = input.Name,
                IsPublic = (short)(input.IsPublic ? 1 : 0),
                UserID = input.UserId,
                CreateDate = input.CreateDate,
                HTML = input.HTML
            };
        }
    }
}
