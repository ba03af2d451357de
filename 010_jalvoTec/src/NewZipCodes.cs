/*
 * Records a zip code id, the user who created it and a short Handled marker.
 */
namespace jalvoTec;

public class NewZipCodes
{
    public int NewZipCodeId { get; set; }
    public int ZipCodeId { get; set; }
    public string CreatedBy { get; set; } = null!;
    public short Handled { get; set; }
}
