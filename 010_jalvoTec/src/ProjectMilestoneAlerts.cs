/*
 * Tracks an alert on a project milestone: who it is for, when it was created, and whether and when
 * it was acknowledged, plus activity, trigger, notification and expiry fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    // ProjectMilestoneAlerts
    public class ProjectMilestoneAlerts 
    {
        [Key]
        public int ProjectMilestoneAlertId { get; set; } 
        public int ProjectMilestoneId { get; set; }
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; } 
        /// <summary>
        /// Acknowledged is a short flag, and AcknowledgedDate is nullable so it can stay empty
        /// until a date is set.
        /// </summary>
        public short Acknowledged { get; set; } 
        [Column(TypeName = "datetime")]
        public DateTime? AcknowledgedDate { get; set; } 
        // Columns, links and values the data layer's callers use.
        public int AlertActive { get; set; }
        /// <summary>
        /// AlertActive, AlertTriggered and NotificationSent are int flags rather than bool.
        /// </summary>
        public int AlertTriggered { get; set; }
        public int ChangedBy { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public int NotificationSent { get; set; }
        public int NotificationTypeActionId { get; set; }
        public int NotificationTypeId { get; set; }
        public int ProjectId { get; set; }
    }
}
