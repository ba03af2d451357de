/*
 * Copies a per-pool pay schedule between the PerPoolPaySchedule data model and this business
 * object, with one ConvertBaseProperties overload for each direction. Two fields change name on
 * the way. The key is PerPoolScheduleId in the model and ID here, and the model's PerPool rate is
 * held in PieceRate.
 */
using System;
using jalvoTec.Models;


namespace jalvoTec.BusinessObjects.HR
{
    public class EMPerPoolPaySchedule
    {
        public int ID { get; set; }

        public string ScheduleName { get; set; }

        public DateTime CreateDate { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// Filled from the model's PerPool and written back to it, so renaming either side means
        /// updating both converters.
        /// </summary>
        public decimal PieceRate { get; set; }


        public EMPerPoolPaySchedule()
        {
        }

        public EMPerPoolPaySchedule(PerPoolPaySchedule dbSalary)
        {
        }

        public static EMPerPoolPaySchedule ConvertBaseProperties(PerPoolPaySchedule input)
        {
            var tempModel = new EMPerPoolPaySchedule
            {
                ID = input.PerPoolScheduleId,
                ScheduleName = input.ScheduleName,
                CreateDate = input.CreateDate,
                UserId = input.UserId,
                PieceRate = input.PerPool
            };


            return tempModel;
        }

        public static PerPoolPaySchedule ConvertBaseProperties(EMPerPoolPaySchedule input)
        {
            var tempModel = new PerPoolPaySchedule
            {
                PerPoolScheduleId = input.ID,
                ScheduleName = input.ScheduleName,
                CreateDate = input.CreateDate,
                UserId = input.UserId,
                PerPool = input.PieceRate
            };


            return tempModel;
        }
    }
}
