/// <summary>
/// Holds a location's code and name, both null until set.
/// </summary>
public class LocationItem
{
    public string Code { get; set; }
    public string Name { get; set; }
}
