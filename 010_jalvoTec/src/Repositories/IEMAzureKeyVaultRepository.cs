namespace jalvoTec
{
    // Written from its caller: EMAzureKeyVaultRepository's declaration names this interface; nothing calls through it, so it adds no members.
    public interface IEMAzureKeyVaultRepository
    {
    }
}
