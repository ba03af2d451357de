/*
 * Maps company logo records between the MyCompanyLogos entity and a business object, converting
 * the UseInApp flag between a number and a boolean.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMMyCompanyLogo : EMObject
    {
        public int MyCompanyId { get; set; }
        public string? CompanyText { get; set; }
        public string? Description { get; set; }
        public byte[]? Logo { get; set; }
        public byte[]? Logo256 { get; set; }
        public bool UseInApp { get; set; }

        public EMCompany? MyCompany { get; set; }

        public EMMyCompanyLogo() { }

        /// <summary>
        /// For a numeric column, Convert.ToBoolean turns zero into false and any other number into
        /// true. MyCompanyId and MyCompany are not read, so they keep their defaults.
        /// </summary>
        public static EMMyCompanyLogo ConvertBaseProperties(MyCompanyLogos input)
        {
            return new EMMyCompanyLogo
            {
                ID = input.CrystalLogoCompanyId,
                CompanyText = input.MyCompanyText,
                Description = input.Description,
                Logo = input.Logo,
                Logo256 = input.Logo256,
                UseInApp = Convert.ToBoolean(input.UseInApp)
            };
        }

        /// <summary>
        /// Convert.ToInt16 writes true as 1 and false as 0.
        /// </summary>
        public static MyCompanyLogos ConvertBaseProperties(EMMyCompanyLogo input)
        {
            return new MyCompanyLogos
            {
                CrystalLogoCompanyId = input.ID,
                MyCompanyText = input.CompanyText,
                Description = input.Description,
                Logo = input.Logo,
                Logo256 = input.Logo256,
                UseInApp = Convert.ToInt16(input.UseInApp),
            };
        }
    }
}
