using System;
using System.Threading.Tasks;

namespace jalvoTec.BusinessObjects
{
    // For EMPMXReader: a secret fetched once on first use and then kept.
    public class CachedSecret
    {
        private readonly Lazy<Task<string>> _value;

        public CachedSecret(Func<Task<string>> fetch)
        {
            _value = new Lazy<Task<string>>(fetch);
        }

        public Task<string> GetAsync() => _value.Value;
    }
}
