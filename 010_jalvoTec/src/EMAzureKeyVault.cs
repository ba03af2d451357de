/*
 * Plain name and value pair with no mapping attributes.
 */
namespace jalvoTec
{
    public class EMAzureKeyVault
    {
        public string KeyName { get; set; }
        public string Value { get; set; }
    }
}
