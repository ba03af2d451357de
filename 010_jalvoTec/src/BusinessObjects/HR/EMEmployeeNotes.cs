/*
 * Converts an employee note between the EmployeeNotes data model and this business object, in both
 * directions. The model's EmployeeNoteId becomes Id. Pub is a bool here but a number in the model:
 * reading maps any nonzero value to true, and writing maps true to 1 and false to 0. The
 * constructor that takes a model and the first ConvertBaseProperties overload fill the same fields
 * the same way.
 */
using System;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects.HR
{
    public class EMEmployeeNotes
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public string NoteType { get; set; }

        public string Note { get; set; }

        public int UserId { get; set; }

        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Private, so only this class's constructor and converters can set or read it, yet the
        /// outbound converter still writes it back to the model.
        /// </summary>
        private bool UseAsPopUp { get; set; }

        private bool Pub { get; set; }


        public EMEmployeeNotes()
        {
        }

        public EMEmployeeNotes(EmployeeNotes dbEmployeesNotes)
        {
            Id = dbEmployeesNotes.EmployeeNoteId;
            EmployeeId = dbEmployeesNotes.EmployeeId;
            NoteType = dbEmployeesNotes.NoteType;
            Note = dbEmployeesNotes.Note;
            UserId = dbEmployeesNotes.UserId;
            CreateDate = dbEmployeesNotes.CreateDate;
            UseAsPopUp = dbEmployeesNotes.UseAsPopUp;
            Pub = Convert.ToBoolean(dbEmployeesNotes.Pub);
        }

        public static EMEmployeeNotes ConvertBaseProperties(EmployeeNotes input)
        {
            var tempModel = new EMEmployeeNotes
            {
                Id = input.EmployeeNoteId,
                EmployeeId = input.EmployeeId,
                NoteType = input.NoteType,
                Note = input.Note,
                UserId = input.UserId,
                CreateDate = input.CreateDate,
                UseAsPopUp = input.UseAsPopUp,
                Pub = Convert.ToBoolean(input.Pub),
            };


            return tempModel;
        }

        /// <summary>
        /// A model note with Pub 5 reads in as true and is written back here as 1, while a Pub of 0
        /// stays 0.
        /// </summary>
        public static EmployeeNotes ConvertBaseProperties(EMEmployeeNotes input)
        {
            var tempModel = new EmployeeNotes
            {
                EmployeeNoteId = input.Id,
                EmployeeId = input.EmployeeId,
                NoteType = input.NoteType,
                Note = input.Note,
                UserId = input.UserId,
                CreateDate = input.CreateDate,
                UseAsPopUp = input.UseAsPopUp,
                Pub = Convert.ToInt16(input.Pub),
            };


            return tempModel;
        }
    }
}
