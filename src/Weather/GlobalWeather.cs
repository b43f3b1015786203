using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace WindowsApplication1.Weather
{
    /// <summary>
    /// Client of the GlobalWeather SOAP web service. Its address is the GlobalWeatherUrl setting
    /// in the program's App.config.
    /// </summary>
    [WebServiceBinding(Name = "GlobalWeatherSoap", Namespace = "http://www.webserviceX.NET")]
    public class GlobalWeather : SoapHttpClientProtocol
    {
        // Read once, before the first base constructor runs: under Mono, System.Web.Services then
        // takes over the configuration system, and a host with no entry assembly (the test runner)
        // no longer sees the program's appSettings.
        static string m_sUrl = ConfigurationManager.AppSettings["GlobalWeatherUrl"];

        public GlobalWeather()
        {
            this.Url = m_sUrl;
        }

        [SoapDocumentMethod("http://www.webserviceX.NET/GetWeather", RequestNamespace = "http://www.webserviceX.NET",
            ResponseNamespace = "http://www.webserviceX.NET", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetWeather(string CityName, string CountryName)
        {
            object[] results = this.Invoke("GetWeather", new object[] { CityName, CountryName });
            return (string)results[0];
        }

        [SoapDocumentMethod("http://www.webserviceX.NET/GetCitiesByCountry", RequestNamespace = "http://www.webserviceX.NET",
            ResponseNamespace = "http://www.webserviceX.NET", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetCitiesByCountry(string CountryName)
        {
            object[] results = this.Invoke("GetCitiesByCountry", new object[] { CountryName });
            return (string)results[0];
        }
    }
}
