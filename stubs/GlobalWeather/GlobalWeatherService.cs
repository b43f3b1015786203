// Stand-in for the GlobalWeather SOAP web service, which can't be reached from here. It listens on
// the address given as its argument (the program's App.config points at http://localhost:8931/) and
// answers the two operations the program calls, GetCitiesByCountry and GetWeather, from the data
// file weather.tsv beside it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace GlobalWeather
{
    static class GlobalWeatherService
    {
        static readonly XNamespace nsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace nsWeather = "http://www.webserviceX.NET";
        static readonly string[] arrReadings = { "Location", "Time", "Wind", "Visibility", "SkyConditions",
            "Temperature", "DewPoint", "RelativeHumidity", "Pressure" };

        // One row a city: country, city, then the nine readings where the city has them.
        static string[][] arrRows;

        static void Main(string[] args)
        {
            string sDataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "weather.tsv");
            arrRows = File.ReadAllLines(sDataFile).Where(s => s != "" && !s.StartsWith("#"))
                .Select(s => s.Split('\t')).ToArray();

            HttpListener oListener = new HttpListener();
            oListener.Prefixes.Add(args[0]);
            oListener.Start();
            Console.WriteLine("GlobalWeather stand-in listening on " + args[0]);
            while (true)
                Answer(oListener.GetContext());
        }

        static void Answer(HttpListenerContext oContext)
        {
            XElement xRequest = XDocument.Load(oContext.Request.InputStream).Root
                .Element(nsSoap + "Body").Elements().First();
            string sOperation = xRequest.Name.LocalName;
            string sCountry = (string)xRequest.Element(nsWeather + "CountryName") ?? "";
            string sResult;

            if (sOperation == "GetCitiesByCountry")
                sResult = GetCitiesByCountry(sCountry);
            else if (sOperation == "GetWeather")
                sResult = GetWeather((string)xRequest.Element(nsWeather + "CityName") ?? "", sCountry);
            else
            {
                oContext.Response.StatusCode = 400;
                oContext.Response.Close();
                return;
            }

            XDocument xReply = new XDocument(new XElement(nsSoap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", nsSoap.NamespaceName),
                new XElement(nsSoap + "Body", new XElement(nsWeather + (sOperation + "Response"),
                    new XElement(nsWeather + (sOperation + "Result"), sResult)))));
            byte[] arrBytes = Encoding.UTF8.GetBytes(xReply.ToString(SaveOptions.DisableFormatting));
            oContext.Response.ContentType = "text/xml; charset=utf-8";
            oContext.Response.OutputStream.Write(arrBytes, 0, arrBytes.Length);
            oContext.Response.Close();
        }

        /// <summary>Every city of the country, or of every country when it is empty, in file order.</summary>
        static string GetCitiesByCountry(string sCountry)
        {
            return new XElement("NewDataSet", arrRows.Where(arrRow => sCountry == "" || arrRow[0] == sCountry)
                .Select(arrRow => new XElement("Table", new XElement("Country", arrRow[0]), new XElement("City", arrRow[1]))))
                .ToString();
        }

        static string GetWeather(string sCity, string sCountry)
        {
            string[] arrRow = arrRows.FirstOrDefault(arrFound => arrFound[0] == sCountry && arrFound[1] == sCity
                && arrFound.Length == 2 + arrReadings.Length);
            if (arrRow == null)
                return "Data Not Found";

            XElement xWeather = new XElement("CurrentWeather",
                arrReadings.Select((sName, i) => new XElement(sName, arrRow[2 + i])),
                new XElement("Status", "Success"));
            return "<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n" + xWeather;
        }
    }
}
