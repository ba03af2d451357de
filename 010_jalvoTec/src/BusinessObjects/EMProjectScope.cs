/*
 * Carries a project's scope text and creation date. Two static conversions copy those two values
 * to and from the ProjectScope model, where the text lives in ProjectScope1; neither sets Project.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMProjectScope
    {
        public string ProjectScope { get; set; }
        public DateTime CreateDate { get; set; }
        public EMProject Project { get; set; }

        public static EMProjectScope ConvertBaseProperties(ProjectScope input)
        {
            return new EMProjectScope
            {
                ProjectScope = input.ProjectScope1,
                CreateDate = input.CreateDate
            };
        }
        public static ProjectScope ConvertBaseProperties(EMProjectScope input)
        {
            return new ProjectScope
            {
                ProjectScope1 = input.ProjectScope,
                CreateDate = input.CreateDate
            };
        }
    }
}
