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
        public GlobalWeather()
        {
            this.Url = ConfigurationManager.AppSettings["GlobalWeatherUrl"];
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
