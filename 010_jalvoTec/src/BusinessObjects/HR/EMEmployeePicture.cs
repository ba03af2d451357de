using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects.HR
{
    // An employee's picture.
    public class EMEmployeePicture
    {
        // Values the data layer's callers use.
        public int ID { get; set; }
        public byte[] Picture { get; set; }
        public short? Printed { get; set; }

        // The row's EmployeeId becomes the ID, as the picture repository keys pictures by employee.
        public static EMEmployeePicture ConvertBaseProperties(jalvoTec.Models.EmployeePictures input)
        {
            return new EMEmployeePicture { ID = input.EmployeeId, Picture = input.Picture, Printed = input.Printed };
        }

        /// <summary>The row that stores a picture for the employee of its ID.</summary>
        public static jalvoTec.Models.EmployeePictures ConvertBaseProperties(EMEmployeePicture input)
        {
            return new jalvoTec.Models.EmployeePictures { EmployeeId = input.ID, Picture = input.Picture, Printed = input.Printed };
        }
    }
}
