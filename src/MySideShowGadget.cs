/*
 * Registers and unregisters the gadget under one fixed Guid and sends Simple Content Format pages
 * to the device. A per-instance hashtable keeps each country's list of cities. Static fields,
 * shared by every instance, keep the chosen country and city, the weather lines, the option lines
 * and the weather image stream. The static setters must run before DownloadDataToDevice; otherwise
 * its pages carry the empty defaults. DownloadDataToDevice re-encodes the image as GIF and sends
 * the home menu, the weather page and the options page in that order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.SideShow;
using Microsoft.SideShow.SimpleContentFormat;

namespace WindowsApplication1
{
    /// <summary>
    /// The Weather SideShow gadget: its registration with the SideShow platform, the country to
    /// cities store that the form fills from the weather service, and the Simple Content Format
    /// pages built from the form's data and sent to the device.
    /// </summary>
    public class MySideShowGadget
    {
        /// <summary>
        /// The same Guid is used for registration and for every ScfSideShowGadget opened here, so
        /// pages and registration stay under one gadget.
        /// </summary>
        static Guid m_guidGadget = new Guid("{035d6e7b-9f2a-4e23-a9ea-d20f07dad650}");
        /// <summary>
        /// The home menu items target pages 2 and 3, and the weather page's img element refers to
        /// image content 4, so these ids must stay distinct.
        /// </summary>
        const int iWeatherPageId = 2;
        const int iOptionPageId = 3;
        const int iImageWeatherId = 4;

        // Country -> ArrayList of its cities.
        Hashtable m_hashCountryCity = new Hashtable();

        /// <summary>
        /// Until SetCountryCity runs, the weather page shows "Country: " and "City: " with nothing
        /// after them.
        /// </summary>
        static string m_sCountry = "";
        static string m_sCity = "";
        static string[] m_arrWeather = new string[0];
        static string[] m_arrOption = new string[0];
        /// <summary>
        /// Stays null until SetGifWeather is called; while it is null, no image is sent.
        /// </summary>
        static Stream m_streamWeather;

        public void Register()
        {
            // Registers for all users, with no icon and no property page; the KeepNewest cache
            // policy is passed to the platform.
            GadgetRegistration.Register(true, m_guidGadget, ScfSideShowGadget.ScfEndpointId, "Weather SideShow",
                Application.ExecutablePath, null, false, GadgetCachePolicies.KeepNewest, null);
        }

        public void Unregister()
        {
            // The all-users flag must match Register's, so the same registration is found and
            // removed.
            GadgetRegistration.Unregister(true, m_guidGadget);
        }

        public void DefaultContent()
        {
            // Only the home menu is sent here; the pages its items point to arrive with
            // DownloadDataToDevice.
            using (ScfSideShowGadget oGadget = new ScfSideShowGadget(m_guidGadget))
            {
                oGadget.AddContent(HomePage());
            }
        }

        public bool CountryExist(string sCountry)
        {
            // Hashtable compares string keys with Equals, so the match is exact and
            // case-sensitive.
            return m_hashCountryCity.ContainsKey(sCountry);
        }

        public void AddCountryCity(string sCountry, ArrayList arrCity)
        {
            // Uses the indexer rather than Add, so adding a country again replaces its cities
            // instead of throwing.
            m_hashCountryCity[sCountry] = arrCity;
        }

        public ArrayList GetCity(string sCountry)
        {
            // Returns null for a country that was never added.
            return (ArrayList)m_hashCountryCity[sCountry];
        }

        public static void SetCountryCity(string sCountry, string sCity)
        {
            m_sCountry = sCountry;
            m_sCity = sCity;
        }

        public static void WeatherData(
            string sLocationLabel, string sLocation, string sTimeLabel, string sTime,
            string sWindLabel, string sWind, string sVisibilityLabel, string sVisibility,
            string sSkyLabel, string sSky, string sTemperatureLabel, string sTemperature,
            string sDewPointLabel, string sDewPoint, string sHumidityLabel, string sHumidity,
            string sPressureLabel, string sPressure)
        {
            // Each line is the label, a space, then the value, in fixed order; for example "Sky
            // conditions:" and "clear" give "Sky conditions: clear".
            m_arrWeather = new string[] {
                sLocationLabel + " " + sLocation, sTimeLabel + " " + sTime,
                sWindLabel + " " + sWind, sVisibilityLabel + " " + sVisibility,
                sSkyLabel + " " + sSky, sTemperatureLabel + " " + sTemperature,
                sDewPointLabel + " " + sDewPoint, sHumidityLabel + " " + sHumidity,
                sPressureLabel + " " + sPressure };
        }

        public static void SetOption(string sRefreshLabel, string sRefresh, string sAutoRefreshLabel, string sTimerState)
        {
            // For example, "Refresh every:" with "1" gives "Refresh every: 1".
            m_arrOption = new string[] { sRefreshLabel + " " + sRefresh, sAutoRefreshLabel + " " + sTimerState };
        }

        /// <summary>The stream may be null when the form could not load its image.</summary>
        public static void SetGifWeather(Stream streamWeather)
        {
            m_streamWeather = streamWeather;
        }

        public static void DownloadDataToDevice()
        {
            // The title and the country and city lines come first; the image and the readings are
            // appended below them in that order.
            XElement xWeather = new XElement("content", new XAttribute("id", iWeatherPageId),
                new XAttribute("title", m_sCity), Txt("Country: " + m_sCountry), Txt("City: " + m_sCity));

            using (ScfSideShowGadget oGadget = new ScfSideShowGadget(m_guidGadget))
            {
                // When there is no stream, the img element is left out too, so the page never
                // refers to content 4 unless it was sent.
                if (m_streamWeather != null)
                {
                    // The form's picture was built from this stream, so it is read again from the start.
                    m_streamWeather.Position = 0;
                    // The image is decoded from whatever format it was in and saved as GIF into
                    // memory, then reloaded so the Image handed to the device is a GIF.
                    MemoryStream streamGif = new MemoryStream();
                    using (Image imgWeather = Image.FromStream(m_streamWeather))
                        imgWeather.Save(streamGif, ImageFormat.Gif);
                    // The Image is disposed once AddContent returns, so AddContent must be done
                    // with it by then.
                    using (Image imgGif = Image.FromStream(streamGif))
                        oGadget.AddContent(iImageWeatherId, ImageContentTransforms.None, imgGif);
                    xWeather.Add(new XElement("img", new XAttribute("id", iImageWeatherId), new XAttribute("alt", m_sCity)));
                }
                foreach (string sLine in m_arrWeather)
                    xWeather.Add(Txt(sLine));

                XElement xOption = new XElement("content", new XAttribute("id", iOptionPageId), new XAttribute("title", "Options"));
                foreach (string sLine in m_arrOption)
                    xOption.Add(Txt(sLine));

                // The home menu is sent again with each download, ahead of the two pages it links
                // to.
                oGadget.AddContent(HomePage());
                oGadget.AddContent(Body(xWeather));
                oGadget.AddContent(Body(xOption));
            }
        }

        static string HomePage()
        {
            // The menu takes the platform's home page content id; its two items target the weather
            // page and the options page.
            return Body(new XElement("menu", new XAttribute("id", ScfSideShowGadget.HomePageContentId),
                new XAttribute("title", "Weather SideShow"),
                new XElement("item", new XAttribute("target", iWeatherPageId), "Weather"),
                new XElement("item", new XAttribute("target", iOptionPageId), "Options")));
        }

        static XElement Txt(string sText)
        {
            return new XElement("txt", sText);
        }

        static string Body(XElement xPage)
        {
            // Wraps a page in body and writes it without indentation; the device side reads the
            // content id from the body's first child.
            return new XElement("body", xPage).ToString(SaveOptions.DisableFormatting);
        }
    }
}
