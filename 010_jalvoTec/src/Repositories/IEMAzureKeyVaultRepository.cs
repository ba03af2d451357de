namespace jalvoTec
{
    // The interface EMAzureKeyVaultRepository implements; it adds no members of its own.
    public interface IEMAzureKeyVaultRepository
    {
    }
}
