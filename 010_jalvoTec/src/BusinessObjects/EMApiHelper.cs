using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// For Globals.APIHelper: puts JSON to and reads JSON entities from
    /// the program's web API, by paths relative to BaseAddress, which the program sets.
    /// </summary>
    public class EMApiHelper
    {
        private static readonly HttpClient Client = new HttpClient();

        public Uri BaseAddress { get; set; }

        public async Task Put(string path, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            using (var response = await Client.PutAsync(new Uri(BaseAddress, path), content))
                response.EnsureSuccessStatusCode();
        }

        public async Task<T> GetEntity<T>(string path)
        {
            using (var response = await Client.GetAsync(new Uri(BaseAddress, path)))
            {
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
