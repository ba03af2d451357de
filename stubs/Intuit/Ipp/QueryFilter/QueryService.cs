// Stand-in for the QuickBooks Online SDK's QueryService (Intuit.Ipp.* is not served): sends a query to the company's
// query endpoint at the context's address and reads the entities of type T out of the XML answer.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using System.Xml.Serialization;
using Intuit.Ipp.Core;

namespace Intuit.Ipp.QueryFilter
{
    public class QueryService<T>
    {
        private const string Ns = "http://schema.intuit.com/finance/v3";
        private readonly ServiceContext _context;

        public QueryService(ServiceContext context)
        {
            _context = context;
        }

        public ReadOnlyCollection<T> ExecuteIdsQuery(string query)
        {
            var url = new Uri(_context.BaseUrl, "v3/company/" + Uri.EscapeDataString(_context.RealmId) + "/query?query=" + Uri.EscapeDataString(query));
            var request = WebRequest.Create(url);
            request.Method = "GET";
            ((HttpWebRequest)request).Accept = "application/xml";
            _context.RequestValidator?.Authorize(request);

            XDocument answer;
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
                answer = XDocument.Load(stream);

            var serializer = new XmlSerializer(typeof(T), Ns);
            var found = new List<T>();
            foreach (var element in answer.Descendants(XName.Get(typeof(T).Name, Ns)))
                using (var reader = element.CreateReader())
                    found.Add((T)serializer.Deserialize(reader));
            return found.AsReadOnly();
        }
    }
}
