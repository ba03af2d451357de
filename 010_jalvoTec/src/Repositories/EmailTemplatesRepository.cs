/*
 * Stores and reads email templates through a shared EMDataContext, mapping rows to and from
 * EMEmailTemplates with ConvertBaseProperties. Reads come in two forms: full objects, for one
 * template or for a user's list, and a light ID-and-name projection for drop-downs. Every write
 * calls SaveChanges at once. A template is visible to a user when it is public or when its UserID
 * matches. Updating a template sets its owner to the userId passed in.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{

    public class EmailTemplatesRepository : IEMEmailTemplatesRepository
    {
        /// <summary>
        /// Supplied by the caller and held for the repository's lifetime; all template queries and
        /// saves use it.
        /// </summary>
        private EMDataContext context;

        public EmailTemplatesRepository(EMDataContext _context)
        {
            context = _context;
        }

        /// <summary>
        /// Gets an Email Template based upon the EmailTemplatesID
        /// </summary>
        public EMEmailTemplates Get(int EmailTemplatesID)
        {
            // SingleOrDefault throws when two rows share the ID and yields null when none match,
            // and that result is passed on to ConvertBaseProperties.
            return EMEmailTemplates.ConvertBaseProperties(context.EmailTemplates.Where(d => d.emailTemplateID == EmailTemplatesID).SingleOrDefault());
        }

        /// <summary>
        /// Gets all public templates and the templates of the user passed in.
        /// </summary>
        public List<EMEmailTemplates> GetAllForUser(int userId)
        {
            // The filter is tested per row, so a template the user owns that is also public passes
            // both tests but appears only once.
            List<EmailTemplates> EmailTempList = context.EmailTemplates.Where(e => e.IsPublic == 1 || e.UserID == userId).ToList();
            List<EMEmailTemplates> ReturnList = new List<EMEmailTemplates>();

            foreach (EmailTemplates temp in EmailTempList)
            {
                EMEmailTemplates e = EMEmailTemplates.ConvertBaseProperties(temp);
                ReturnList.Add(e);
            }

            return ReturnList;
        }

        /// <summary>
        /// Gets the Public Email Templates to be used in the Email Template Drop Down
        /// </summary>
        public List<EMEmailTemplates> GetPublicTemplatesForDropDown()
        {
            // The projection runs inside the query, so only the ID and name columns are read;
            // every other property of the returned objects keeps its default value.
            return context.EmailTemplates.Where(e => e.IsPublic == 1).Select(e => new EMEmailTemplates()
            {
                ID = e.emailTemplateID,
                Name = e.TemplateName
            }).ToList();
        }

        /// <summary>
        /// Deletes an emailTemplate based upon its ID.  
        /// </summary>
        public void DeleteEmailTemplate(int EmailTemplatesID)
        {
            EmailTemplates obj = context.EmailTemplates.Find(EmailTemplatesID);
            if (obj != null)
            {
                context.EmailTemplates.Remove(obj);
                context.SaveChanges();
            }
            else
            {
                // A missing ID throws instead of being ignored, so a second delete of the same
                // template fails.
                throw new Exception("There is no Email Template with an ID of " + EmailTemplatesID + ". The Template may have already been deleted.");
            }
        }

        /// <summary>
        /// Adds a Template.  Uses the structure of the business 
        /// object for an email template.
        /// </summary>
        public EMEmailTemplates Add(EMEmailTemplates EmailTemplate)
        {
            //  Check for required parameters to ensure that the
            //  transaction will succeed.
            if (EmailTemplate.Name == null)
            {
                throw new EMMissingRequiredFieldException("Name is a required field");
            }

            // HTML carries the template body, which the message calls the template text.
            if (EmailTemplate.HTML == null)
            {
                throw new EMMissingRequiredFieldException("Template text is a required field.");
            }

            // Convert BO Templs to DataBase Object.
            EmailTemplates dbo = EMEmailTemplates.ConvertBaseProperties(EmailTemplate);

            context.EmailTemplates.Add(dbo);
            context.SaveChanges();

            // After SaveChanges the generated key is present on dbo, so the caller receives the
            // new template's ID.
            EmailTemplate.ID = dbo.emailTemplateID;

            return EmailTemplate;
        }

        /// <summary>
        /// Updates a Email template form the edit form.
        /// </summary>
        public EMEmailTemplates UpdateEmailTemplate(int emailTemplateID, int userId, string name, string template, int isPublic)
        {
            EmailTemplates existingTemplate = context.EmailTemplates.Where(e => e.emailTemplateID == emailTemplateID).FirstOrDefault();
            existingTemplate.TemplateName = name;
            existingTemplate.HTML = template;
            // Stored as short; only the value 1 counts as public in GetAllForUser and
            // GetPublicTemplatesForDropDown, so 2 would hide the template from other users.
            existingTemplate.IsPublic = (short)isPublic;
            // The owner is overwritten with the userId given, so saving another user's public
            // template through this method moves it to the caller's ID.
            existingTemplate.UserID = userId;

            context.SaveChanges();

            return EMEmailTemplates.ConvertBaseProperties(existingTemplate);
        }
    }
}
