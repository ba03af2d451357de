using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Subgurim.Controles;

namespace mirevik
{
    /// <summary>
    /// Turns an address into map coordinates through Google's geocoding service, with the user's Google key
    /// (em7User.CurrentUser.GoogleKey), as the contact import reaches Google's place service.
    /// </summary>
    public static class GeoCoding
    {
        /// <summary>
        /// "latitude%longitude%accuracy%level", or "" when the address is not found. Accuracy runs from 0 (unknown)
        /// to 9 (a building); level names what the address resolved to (e.g. street_address, locality).
        /// Nothing is stored: the callers decide (the customer form keeps only accurate coordinates).
        /// </summary>
        public static string GeocodeByAddressForMap(string address, int companyID)
        {
            var result = Lookup(address);
            if (result == null) return "";
            var (lat, lng, level) = result.Value;
            return lat.ToString(CultureInfo.InvariantCulture) + "%" + lng.ToString(CultureInfo.InvariantCulture) + "%" + Accuracy(level) + "%" + level;
        }

        /// <summary>True when the address was found; a company id above 0 gets the coordinates stored on its row.</summary>
        public static bool GeocodeByAddress(string address, int companyID)
        {
            var result = Lookup(address);
            if (result == null) return false;
            StoreOnCompany(companyID, result.Value.lat, result.Value.lng);
            return true;
        }

        /// <summary>The address's placemark with its coordinates, or null when the address is not found.</summary>
        public static GeoCode geoCodingRequest(string address)
        {
            var result = Lookup(address);
            if (result == null) return null;
            return new GeoCode { Placemark = new Placemark { coordinates = new GLatLng { lat = result.Value.lat, lng = result.Value.lng } } };
        }

        private static (double lat, double lng, string level)? Lookup(string address)
        {
            if (string.IsNullOrWhiteSpace(address)) return null;
            try
            {
                string url = "https://maps.googleapis.com/maps/api/geocode/xml?address=" + Uri.EscapeDataString(address.Trim()) +
                             "&key=" + Uri.EscapeDataString(em7User.CurrentUser?.GoogleKey ?? "");
                XDocument doc;
                using (var client = new WebClient())
                    doc = XDocument.Parse(client.DownloadString(url));
                var root = doc.Root;
                if ((string)root?.Element("status") != "OK") return null;
                var first = root.Element("result");
                var location = first?.Element("geometry")?.Element("location");
                if (location == null) return null;
                string level = (string)first.Elements("type").FirstOrDefault() ?? "";
                return (double.Parse((string)location.Element("lat"), CultureInfo.InvariantCulture),
                        double.Parse((string)location.Element("lng"), CultureInfo.InvariantCulture), level);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        private static int Accuracy(string level)
        {
            switch (level)
            {
                case "premise": case "subpremise": return 9;
                case "street_address": return 8;
                case "intersection": return 7;
                case "route": return 6;
                case "postal_code": return 5;
                case "locality": case "sublocality": case "neighborhood": return 4;
                case "administrative_area_level_2": return 3;
                case "administrative_area_level_1": return 2;
                case "country": return 1;
                default: return 0;
            }
        }

        private static void StoreOnCompany(int companyID, double lat, double lng)
        {
            if (companyID <= 0) return;
            using (var cn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("Update Companies set Latitude=@Latitude, Longitude=@Longitude where companyid = @CompanyID", cn))
            {
                cmd.Parameters.AddWithValue("@Latitude", lat.ToString(CultureInfo.InvariantCulture));
                cmd.Parameters.AddWithValue("@Longitude", lng.ToString(CultureInfo.InvariantCulture));
                cmd.Parameters.AddWithValue("@CompanyID", companyID);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
