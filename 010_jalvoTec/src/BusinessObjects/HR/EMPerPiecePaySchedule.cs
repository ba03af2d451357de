/*
 * Copies a per-piece pay schedule between the PerPiecePaySchedule data model and this business
 * object: a name, a creation date, a user id and a decimal piece rate. The only renamed field is
 * the key, which is PerPiecePayScheduleId in the model and ID here. All other fields match by name
 * and are copied unchanged by the two ConvertBaseProperties overloads, one for each direction.
 */
using System;
using jalvoTec.Models;


namespace jalvoTec.BusinessObjects.HR
{
    public class EMPerPiecePaySchedule
    {
        public int ID { get; set; }

        public string ScheduleName { get; set; }

        public DateTime CreateDate { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// The rate is decimal on both sides, so a value such as 0.35 passes through either
        /// conversion without rounding.
        /// </summary>
        public decimal PieceRate { get; set; }


        public EMPerPiecePaySchedule()
        {
        }

        public EMPerPiecePaySchedule(PerPiecePaySchedule dbSalary)
        {
        }

        public static EMPerPiecePaySchedule ConvertBaseProperties(PerPiecePaySchedule input)
        {
            var tempModel = new EMPerPiecePaySchedule
            {
                ID = input.PerPiecePayScheduleId,
                ScheduleName = input.ScheduleName,
                CreateDate = input.CreateDate,
                UserId = input.UserId,
                PieceRate = input.PieceRate
            };


            return tempModel;
        }

        public static PerPiecePaySchedule ConvertBaseProperties(EMPerPiecePaySchedule input)
        {
            var tempModel = new PerPiecePaySchedule
            {
                PerPiecePayScheduleId = input.ID,
                ScheduleName = input.ScheduleName,
                CreateDate = input.CreateDate,
                UserId = input.UserId,
                PieceRate = input.PieceRate
            };


            return tempModel;
        }
    }
}
