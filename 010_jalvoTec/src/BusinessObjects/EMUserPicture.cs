/*
 * Holds a user's picture and thumbnail bytes together with the file name, size and update time,
 * read from the UserPictures entity.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMUserPicture
    {
        public int UserID { get; set; }
        public byte[]? PictureBytes { get; set; }
        public byte[]? ThumbBytes { get; set; }
        public string Name { get; set; }
        public int Length { get; set; }
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Null input gives null. The file name loses its surrounding spaces, and a null ByteLength
        /// becomes a Length of 0.
        /// </summary>
        public static EMUserPicture? ConvertBaseProperties(UserPictures input)
        {
            if (input == null) return null;

            return new EMUserPicture
            {
                UserID = input.UserId,
                PictureBytes = input.PictureBytes,
                ThumbBytes = input.ThumbBytes,
                Name = input.FileName.Trim(),
                Length = input.ByteLength.GetValueOrDefault(),
                UpdatedAt = input.UpdatedAt,
            };
        }
    }
}
