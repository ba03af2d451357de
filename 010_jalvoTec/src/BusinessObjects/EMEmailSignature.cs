/*
 * Converts a user's email signature between the stored EmailSignature record, which keeps its
 * three flags as short numbers, and EMEmailSignature, which uses bool flags. It does not derive
 * from EMObject and declares its own ID.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMEmailSignature
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public bool IsDefault { get; set; }

        public bool UseforNew { get; set; }

        public string Signature { get; set; }

        public bool UseForReply { get; set; }

        public int UserId { get; set; }

        public static EMEmailSignature ConvertBaseProperties(EmailSignature input)
        {
            // A flag loads as true only when the stored value is exactly 1, so both 0 and 2 load
            // as false.
            return new EMEmailSignature() 
            {
                ID = input.EmailSignatureId,
                Name = input.Name,
                IsDefault = input.IsDefault == 1,
                UseforNew = input.UseforNew == 1,
                Signature = input.Signature,
                UseForReply = input.UseForReply == 1,
                UserId = input.UserId
            };
        }

        public static EmailSignature ConvertBaseProperties(EMEmailSignature input)
        {
            // Each flag is written back as 1 or 0, so a stored 2 becomes 0 after a load and save.
            return new EmailSignature() 
            {
                EmailSignatureId = input.ID,
                Name = input.Name,
                Signature = input.Signature,
                UseforNew = (short)(input.UseforNew ? 1 : 0),
                IsDefault = (short)(input.IsDefault ? 1 : 0),
                UseForReply = (short)(input.UseForReply ? 1 : 0),                
                UserId = input.UserId
            };
        }

    }
}
