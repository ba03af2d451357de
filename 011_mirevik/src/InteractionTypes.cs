namespace mirevik
{
    /// <summary>What a request on the interest list (CommonFunctions) is about.</summary>
    public enum InteractionTypes
    {
        Installation
    }
}
