namespace QBPIntegration
{
    /// <summary>
    /// A QuickBooks list or transaction type that can be looked up by its full name. The object
    /// returned is the edition's own answer (a Task for the dual-mode types).
    /// </summary>
    public interface IQBObject
    {
        object GetQueryObjectAsync(string FullName);
    }
}
