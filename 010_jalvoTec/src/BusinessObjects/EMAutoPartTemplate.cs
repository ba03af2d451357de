/*
 * Represents an auto-part template that can be bound to a UI with a selectable Use flag. It
 * converts to and from the AutoPartTemplates entity. Use is the only property that raises
 * PropertyChanged, and only when its value actually changes. The set of part IDs is owned by the
 * object and never replaced, and PartCount is derived from it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace jalvoTec.BusinessObjects
{
    public class EMAutoPartTemplate : INotifyPropertyChanged
    {
        private bool _use;

        public int ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Category { get; set; }

        public int UserID { get; set; }

        public DateTime CreateDate { get; set; }

        public short QuickQuote { get; set; }

        public int CorporateDivisionID { get; set; }

        /// <summary>
        /// Read-only reference to a set that callers fill in place. Adding an ID twice keeps one
        /// entry. Neither conversion method fills it.
        /// </summary>
        public HashSet<int> AutoPartIDs { get; } = new HashSet<int>();

        public bool AllDivisions { get; set; }

        /// <summary>
        /// Computed on each read from AutoPartIDs, so it always matches the set.
        /// </summary>
        public int PartCount { get { return AutoPartIDs.Count; } }

        public short? UseFilters { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool Use
        {
            get
            {
                return _use;
            }
            set
            {
                // Returns early when the value is unchanged, so a binding that sets the same value
                // again does not raise another notification.
                if (_use == value)
                    return;
                _use = value;
                OnPropertyChanged(nameof(Use));
            }
        }

        /// <summary>
        /// Category falls back to an empty string when null. AllDivisions becomes true only when
        /// the stored short equals 1; any other value reads as false.
        /// </summary>
        public static EMAutoPartTemplate ConvertBaseProperties(AutoPartTemplates input)
        {
            return new EMAutoPartTemplate
            {
                ID = input.AutoPartTemplateID,
                Name = input.TemplateName,
                Description = input.TemplateDescription,
                Category = input.Category ?? string.Empty,
                UserID = input.UserID,
                CreateDate = input.CreateDate,
                QuickQuote = input.QuickQuote,
                CorporateDivisionID = input.CorporateDivisionID,
                UseFilters = input.UseFilters,
                AllDivisions = input.AllDivisions == 1
            };
        }

        /// <summary>
        /// Writes AllDivisions back as 1 or 0, and passes Category through as it stands. A Category
        /// that was null when read in therefore goes back as an empty string.
        /// </summary>
        public static AutoPartTemplates ConvertBaseProperties(EMAutoPartTemplate input)
        {
            return new AutoPartTemplates
            {
                AutoPartTemplateID = input.ID,
                TemplateName = input.Name,
                TemplateDescription = input.Description,
                Category = input.Category,
                UserID = input.UserID,
                CreateDate = input.CreateDate,
                QuickQuote = input.QuickQuote,
                CorporateDivisionID = input.CorporateDivisionID,
                UseFilters = input.UseFilters,
                AllDivisions = (short)(input.AllDivisions ? 1 : 0)
            };
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
