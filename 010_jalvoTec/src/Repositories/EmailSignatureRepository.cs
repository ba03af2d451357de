/*
 * Reads and writes email signature rows through a shared EMDataContext, turning each row into an
 * EMEmailSignature business object (or back) with ConvertBaseProperties. Every write method calls
 * SaveChanges before returning, so no change waits for a later call. A user's default signature is
 * kept through the IsDefault flag. Calling UpdateDefaultTemplates to clear the flag on all of a
 * user's signatures, and then UpdateEmailTemplate with isDefault 1 for one of them, leaves exactly
 * one default for that user.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{
    public class EmailSignatureRepository : IEMEmailSignatureRepository
    {
        /// <summary>
        /// Supplied by the caller and kept for the repository's whole lifetime; every query, change
        /// and SaveChanges in this class goes through it.
        /// </summary>
        private EMDataContext context;

        public EmailSignatureRepository(EMDataContext _context)
        {
            context = _context;
        }

        /// <summary>
        /// Gets an Email Signature based upon the emailSignatureID
        /// </summary>
        public EMEmailSignature Get(int emailSignatureID)
        {
            // SingleOrDefault throws if two rows share the ID and yields null when none match; the
            // result goes straight to ConvertBaseProperties.
            return EMEmailSignature.ConvertBaseProperties(context.EmailSignature.Where(d => d.EmailSignatureId == emailSignatureID).SingleOrDefault());
        }

        /// <summary>
        /// Gets all signatures for the user passed in.
        /// </summary>
        public List<EMEmailSignature> GetAllForUser(int userId)
        {
            // The user's rows are loaded with ToList first, so the conversion loop below runs in
            // memory rather than inside the query; a user with no signatures gets an empty list.
            List<EmailSignature> EmailTempList = context.EmailSignature.Where(e => e.UserId == userId).ToList();
            List<EMEmailSignature> ReturnList = new List<EMEmailSignature>();

            foreach (EmailSignature temp in EmailTempList)
            {
                EMEmailSignature e = EMEmailSignature.ConvertBaseProperties(temp);
                ReturnList.Add(e);
            }

            return ReturnList;
        }

        /// <summary>
        /// Deletes an email signature based upon its ID.  
        /// </summary>
        public void DeleteEmailSig(int emailSignatureID)
        {
            // Find looks the row up by primary key and can return an entity the context already
            // tracks without querying the database.
            EmailSignature obj = context.EmailSignature.Find(emailSignatureID);
            if (obj != null)
            {
                context.EmailSignature.Remove(obj);
                context.SaveChanges();
            }
            else
            {
                // A missing ID is an error rather than a no-op, so deleting the same signature
                // twice throws on the second call.
                throw new Exception("There is no Email Signature with an ID of " + emailSignatureID + ". The Deposit may have already been deleted.");
            }
        }

        /// <summary>
        /// Adds a Signature.  Uses the structure of the business 
        /// object for an email signature.
        /// </summary>
        public EMEmailSignature Add(EMEmailSignature entity)
        {
            //  Check for required parameters to ensure that the
            //  transaction will succeed.
            if (entity.Name == null)
            {
                throw new EMMissingRequiredFieldException("Name is a required field");
            }

            if (entity.Signature == null)
            {
                throw new EMMissingRequiredFieldException("Signature is a required field.");
            }

            // Convert BO Signature to DataBase Object.
            EmailSignature dbo = EMEmailSignature.ConvertBaseProperties(entity);

            context.EmailSignature.Add(dbo);
            context.SaveChanges();

            // SaveChanges has written the database-generated key back into dbo, so copying it here
            // lets the caller use the returned object's ID.
            entity.ID = dbo.EmailSignatureId;

            return entity;
        }

        /// <summary>
        /// Sets all email signatures to not be the default template.
        /// </summary>
        public void UpdateDefaultTemplates(int userId)
        {
            // Every signature of the user is loaded and its IsDefault set to 0 in memory; the
            // single SaveChanges below then writes them all, e.g. three signatures become three
            // updates in one call.
            context.EmailSignature.Where(e => e.UserId == userId).ToList().ForEach(e => e.IsDefault = 0);
            context.SaveChanges();
        }

        /// <summary>
        /// Updates an existing email signature from the edit form
        /// </summary>
        public EMEmailSignature UpdateEmailTemplate(int emailSigID, int userId, string name, string sig, int isDefault, int useForNew, int useForReply)
        {
            EmailSignature existingSig = context.EmailSignature.Where(e => e.EmailSignatureId == emailSigID).FirstOrDefault();
            existingSig.Name = name;
            existingSig.Signature = sig;
            // The int arguments are narrowed to short and stored as given; isDefault 1 marks this
            // signature as default without clearing the flag on the user's other signatures.
            existingSig.IsDefault = (short)isDefault;

            existingSig.UseforNew = (short)useForNew;
            existingSig.UseForReply = (short)useForReply;

            context.SaveChanges();
            return EMEmailSignature.ConvertBaseProperties(existingSig);
        }
    }
}
