/*
 * Reads a DefaultInstallNotes row into EMDefaultInstallNote, which holds a note's name, its type
 * and one on/off flag for the desktop and for each of three apps.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMDefaultInstallNote : EMObject
    {
        public string Name { get; set; }
        public bool OnDesktop { get; set; }
        public bool OnGoApp { get; set; }
        public bool OnCrewApp { get; set; }
        public bool OnPartnerApp { get; set; }
        public string Type { get; set; }

        public static EMDefaultInstallNote ConvertBaseProperties(DefaultInstallNotes input)
        {
            // OnDesktop comes from the row's OnOff column through Convert.ToBoolean, while the app
            // flags are copied unchanged. Name maps from NoteType and Type from TypeName.
            return new EMDefaultInstallNote
            {
                ID = input.DefaultNoteId,
                Name = input.NoteType,
                OnDesktop = Convert.ToBoolean(input.OnOff),
                OnGoApp = input.OnGoApp,
                OnCrewApp = input.OnCrewApp,
                OnPartnerApp = input.OnPartnerApp,
                Type = input.TypeName
            };
        }
    }
}
