/*
 * Stores a named product type, with a short IsLabor value, keyed by LaborProductTypeId.
 */
namespace jalvoTec;

public class LaborProductTypes
{
    public int LaborProductTypeId { get; set; }
    public string ProductType { get; set; } = null!;
    public short IsLabor { get; set; }
}
