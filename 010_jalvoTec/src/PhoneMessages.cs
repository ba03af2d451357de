/*
 * Maps a phone message and its callback details. Three links point at Users, as creator, recipient
 * and the user who called back, each through its own key column, and SentToGroup points at
 * UserGroups through MessageGroup. Every key column is a nullable int, so each link is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class PhoneMessages
    {
        [ForeignKey("UserId")]
        public Users CreatedBy { get; set; }
        [ForeignKey("ProjectPaymentId")]
        public ProjectPayments Invoice { get; set; }
        [ForeignKey("MessageUser")]
        public Users SentToUser { get; set; }
        [ForeignKey("MessageGroup")]
        public UserGroups SentToGroup { get; set; }
        /// <summary>
        /// The attribute string must keep the CalbackUser spelling to match the property below.
        /// </summary>
        [ForeignKey("CalbackUser")]
        public Users CalledBackBy { get; set; }

        [Key]
        public int PhoneMessageId { get; set; }
        public int? MessageUser { get; set; }
        public int? MessageGroup { get; set; }
        public Int16? RequiresCallback { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? RequiredCallBackDate { get; set; }
        public int? CalbackUser { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CallbackDateTime { get; set; }
        [StringLength(1200)]
        public string MessageType { get; set; }
        /// <summary>
        /// Mapped to the text type, so it has no length cap, unlike MessageType at 1200.
        /// </summary>
        [Column(TypeName = "text")]
        public string Notes { get; set; }
        public int? UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CreateDate { get; set; }
        public Int16? HighPriority { get; set; }
        public Int16? InTransit { get; set; }
        public int? ProjectPaymentId { get; set; }
    }
}
