/*
 * Builds a phone-message business object from a PhoneMessages record. Ids, dates and notes are
 * copied as they stand, and the HighPriority and InTransit shorts become bools, where only 1 is
 * true. The related creating user, recipient, callback user and invoice are each converted through
 * their own ConvertBaseProperties only when the record carries them. Any that are not loaded stay
 * null.
 */
using jalvoTec.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace jalvoTec.BusinessObjects
{
    public class EMPhoneMessage : EMObject
    {
        public int? MessageUserID { get; set; }
        public int? MessageGroupID { get; set; }
        /// <summary>
        /// RequiresCallback is kept as a nullable short, unlike HighPriority and InTransit, which
        /// become bools.
        /// </summary>
        public short? RequiresCallback { get; set; }
        public DateTime? RequiredCallBackDate { get; set; }
        public int? CallbackUserID { get; set; }
        public DateTime? CallBackDateTime { get; set; }
        /// <summary>
        /// The 1200-character limit is a data-annotation rule for validators; ConvertBaseProperties
        /// does not check it and stores the trimmed value whatever its length.
        /// </summary>
        [StringLength(1200)] public string MessageType { get; set; }
        public string Notes { get; set; }
        public int? UserId { get; set; }
        public DateTime? CreateDate { get; set; }
        public bool HighPriority { get; set; }
        public bool InTransit { get; set; }
        public int? ProjectPaymentId { get; set; }
        /// <summary>
        /// ConvertBaseProperties does not fill these four name strings; they stay null unless a
        /// caller sets them.
        /// </summary>
        public string CreatedByName { get; set; }
        public string CalledBackByName { get; set; }
        public string AssignedToName { get; set; }
        public string AssignedToGroupName { get; set; }

        public EMUser CreatedBy { get; set; }
        public EMCustomerInvoice Invoice { get; set; }
        public EMUser SentToUser { get; set; }
        public EMUser CalledBackBy { get; set; }

        /// <summary>
        /// The input must not be null, since its members are read directly. Each related object is
        /// checked separately, so any mix of loaded and missing relations is handled.
        /// </summary>
        public static EMPhoneMessage ConvertBaseProperties(PhoneMessages input)
        {
            EMPhoneMessage returnValue = new()
            {
                ID = input.PhoneMessageId,
                MessageUserID = input.MessageUser,
                MessageGroupID = input.MessageGroup,
                RequiresCallback = input.RequiresCallback,
                RequiredCallBackDate = input.RequiredCallBackDate,
                CallbackUserID = input.CalbackUser,
                CallBackDateTime = input.CallbackDateTime,
                MessageType = input.MessageType?.Trim(),
                Notes = input.Notes,
                UserId = input.UserId,
                CreateDate = input.CreateDate,
                HighPriority = input.HighPriority == 1,
                InTransit = input.InTransit == 1,
                ProjectPaymentId = input.ProjectPaymentId,
            };

            if (input.CreatedBy != null)
            {
                returnValue.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }
            if (input.SentToUser != null)
            {
                returnValue.SentToUser = EMUser.ConvertBaseProperties(input.SentToUser);
            }
            if (input.CalledBackBy != null)
            {
                returnValue.CalledBackBy = EMUser.ConvertBaseProperties(input.CalledBackBy);
            }
            if (input.Invoice != null)
            {
                returnValue.Invoice = EMCustomerInvoice.ConvertBaseProperties(input.Invoice);
            }

            return returnValue;
        }
    }
}
