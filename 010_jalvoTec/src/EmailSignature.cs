namespace jalvoTec
{
    // EmailSignature
    public class EmailSignature 
    {
        public int  EmailSignatureId { get; set; } // EmailSignatureID (Primary key)
        public int UserId { get; set; } // UserID
        public string Name { get; set; } // Name
        public string Signature { get; set; } // Signature
        /// <summary>
        /// Flags are short, 0 or non-zero, matching the column type rather than bool.
        /// </summary>
        public short IsDefault { get; set; } // IsDefault
        public short UseforNew { get; set; } // UseforNew
        public short UseForReply { get; set; } // UseForReply
        /// <summary>
        /// Optional image bytes stored inline with the signature row.
        /// </summary>
        public byte[] Image { get; set; } // Image
    }

}
