/*
 * Lets the user pick a country and city from the GlobalWeather web service, fetch that place's
 * current weather, show it in the form's labels and picture box, and push the same data to the
 * SideShow gadget. The chosen place, refresh minutes and auto-refresh flag are kept under a
 * LocalMachine registry key; LoadRegistryData reads them at startup and SaveRegistryData writes
 * them. Getcountry_Click must run first: it fills the country combo and the gadget's
 * country-to-city lists, which InsertCboCity later reads, and only then enables the test and save
 * buttons. Weather is fetched through Getweather from two sources: the saved-value labels (the
 * saved-data button and timer ticks) or the live combo selection (the test button). Each fetch
 * parses the XML reply, updates the labels and icon, then sends everything on to the device.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication1.Weather;
using System.Xml;
using System.IO;
using Microsoft.Win32;

namespace WindowsApplication1
{
    public partial class WeatherSideShow : Form
    {
        /// <summary>
        /// Registry path under LocalMachine, both read at startup and written on save.
        /// </summary>
        static string m_sRegKey = @"Software\PrineRa\WebSideShow";
        /// <summary>
        /// Instance used for registration and for the country/city lists; the weather upload calls
        /// are static members of MySideShowGadget.
        /// </summary>
        MySideShowGadget m_oGadget = new MySideShowGadget();

        /// <summary>
        /// InitializeComponent must run before any control is touched. The two buttons that use the
        /// combo boxes stay disabled until the country list has been fetched.
        /// </summary>
        public WeatherSideShow()
        {
            InitializeComponent();
            LoadRegistryData();
            LoadLabelDefault();
            txtSaveBtn.Text = "Info: Disable since 'Get all data'";
            txtTestBtn.Text = "Info: Disable since 'Get all data'";
            btnTestWeather.Enabled = false;
            btnSave.Enabled = false;
        }

        /// <summary>
        /// When the key is absent, the saved-value labels keep their designer texts ("No country
        /// saved", "No city saved"), which Getweather_Click treats as nothing saved. Values are
        /// read as strings, matching how SaveRegistryData writes them.
        /// </summary>
        private void LoadRegistryData()
        {
            RegistryKey rkWeatherApp = Registry.LocalMachine.OpenSubKey(m_sRegKey);

            if (rkWeatherApp != null)
            {
                string sCountry = (string) rkWeatherApp.GetValue("Country");
                string sCity    = (string)rkWeatherApp.GetValue("City");
                string sRefresh = (string)rkWeatherApp.GetValue("Refresh");
                string sAutoRefresh = (string)rkWeatherApp.GetValue("Timer");

                lblCountrySelected.Text = sCountry;
                lblCitySelected.Text    = sCity;
                lblRefreshSaved.Text    = sRefresh;

                // Setting Checked to true raises chkEnableAutoRefresh_CheckedChanged, which
                // enables timer1, so a saved "true" starts auto refresh as soon as the form is
                // built.
                if (sAutoRefresh.Equals("true"))
                {
                    chkEnableAutoRefresh.Checked = true;
                    numRefresh.Enabled = true;
                }
                else
                {
                    chkEnableAutoRefresh.Checked = false;
                    numRefresh.Enabled = false;
                }

                lblAutoRefreshSaved.Text = sAutoRefresh;
                // The saved value came from numRefresh, so it should already lie within the
                // control's 1 to 100 range.
                numRefresh.Value = Convert.ToDecimal(sRefresh);

                CalcTimer(sRefresh);

                lblCheckWeather.Text = "Get weather for " + sCity + ", " + sCountry;
                rkWeatherApp.Close();

            }
        }

        /// <summary>
        /// Converts minutes to milliseconds for the timer. For example, "5" gives 5 * 1000 * 60 =
        /// 300000. At the 100-minute maximum this is 6,000,000, well within int range. The value
        /// must be at least 1, because a zero interval is rejected by the timer.
        /// </summary>
        private void CalcTimer(string sRefresh)
        {
            timer1.Interval = (Convert.ToInt16(sRefresh) * 1000) * 60;
        }

        private void SaveRegistryData(string sCountry, string sCity, string sRefresh)
        {
            // CreateSubKey opens the key or creates it; writing under LocalMachine throws without
            // administrator rights, which btnSave_Click catches.
            RegistryKey rkWeatherApp = Registry.LocalMachine.CreateSubKey(m_sRegKey);
            
            //Save the data
            rkWeatherApp.SetValue("Country", sCountry);
            rkWeatherApp.SetValue("City", sCity);
            rkWeatherApp.SetValue("Refresh", sRefresh);

            // The stored flag follows timer1.Enabled, while the label below follows the checkbox;
            // the two agree because CheckedChanged switches them together.
            if (timer1.Enabled)
                rkWeatherApp.SetValue("Timer", "true");
            else
                rkWeatherApp.SetValue("Timer", "false");
            rkWeatherApp.Close();

            Registry.LocalMachine.Flush();

            //Show the save data
            if (chkEnableAutoRefresh.Checked)
                lblAutoRefreshSaved.Text = "true";
            else
                lblAutoRefreshSaved.Text = "false";

            lblCountrySelected.Text = sCountry;
            lblCitySelected.Text = sCity;
            lblRefreshSaved.Text = sRefresh;
        }

        /// <summary>
        /// An empty string contains none of ChangeIco's keywords, so the call falls through to the
        /// no-info image.
        /// </summary>
        private void LoadLabelDefault()
        {
            txtlocation.Text = "No location data";
            txtTime.Text = "No time data";
            txtWind.Text = "No wind data";
            txtVisibility.Text = "No Visibility data";
            txtSkyConditions.Text = "No sky condition data";
            txtTemperature.Text = "No temperature data";
            txtDewPoint.Text = "No dew point data";
            txtHumidity.Text = "No humidity data";
            txtPressure.Text = "No pressure data";
            ChangeIco("","");
        }

        /// <summary>
        /// Evaluates sTextToFind as a relative XPath, here a child element name. When no node
        /// matches, Item(0) is null and the resulting exception is caught. The status bar then
        /// names the missing field and "" is returned, so a later missing field overwrites an
        /// earlier message.
        /// </summary>
        private string SelectNode(XmlNode xmlNode, string sTextToFind)
        {
            try
            {
                return xmlNode.SelectNodes(sTextToFind).Item(0).InnerText;
            }
            catch
            {
                toolStripStatusLabel1.Text = "Error: No info for: " + sTextToFind;
            }

            return "";
        }

        private void Register_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            // DefaultContent runs after Register so content goes to a gadget that is already
            // registered.
            m_oGadget.Register();
            m_oGadget.DefaultContent();
        }

        private void Unregister_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            m_oGadget.Unregister();
        }


            
        private void Getcountry_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                GlobalWeather objWeather = new GlobalWeather();
                // An empty country argument is passed to ask for the whole list. Each child of the
                // reply's root is read as a row whose first child is the country and whose next
                // sibling is the city.
                string sCitiesByCountry = objWeather.GetCitiesByCountry("");

                StringReader theReader = new StringReader(sCitiesByCountry);
                XmlTextReader xmlreader = new XmlTextReader(theReader);
                xmlreader.XmlResolver = null;
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(xmlreader);

                XmlNode xmlWeatherInfo = xDoc.FirstChild;
                string sCountryTemp = "";
                ArrayList arrCity = new ArrayList();

                // Groups consecutive rows by country. For rows (A,x), (A,y), (B,z): at i=0 A is
                // new but nothing is flushed; x and y are collected; at i=2 B triggers
                // AddCountryCity(A,[x,y]) and a fresh list; after the loop the final
                // AddCountryCity(B,[z]) stores the last group.
                for (int i = 0; i < xmlWeatherInfo.ChildNodes.Count; i++)
                {
                    string sInnerCountry = xmlWeatherInfo.ChildNodes.Item(i).FirstChild.InnerText;
                    string sInnerCity = xmlWeatherInfo.ChildNodes.Item(i).FirstChild.NextSibling.InnerText;

                    if (sCountryTemp != sInnerCountry)
                    {
                        if (m_oGadget.CountryExist(sInnerCountry) == false)
                        {
                            if (i != 0)
                            {
                                m_oGadget.AddCountryCity(sCountryTemp, arrCity);
                                arrCity = new ArrayList();
                            }
                            sCountryTemp = sInnerCountry;
                            cboCountry.Items.Add(sInnerCountry);
                        }
                    }

                    arrCity.Add(sInnerCity);
                }
                m_oGadget.AddCountryCity(sCountryTemp, arrCity);

                // Selecting index 0 raises cboCountry_SelectedIndexChanged, which fills the city
                // combo. With an empty list this throws and lands in the generic catch.
                cboCountry.SelectedIndex = 0;

            }
            catch { toolStripStatusLabel1.Text = "Error: Generic catch."; }

            // Reached whether or not the fetch succeeded, so the buttons are enabled even after an
            // error. Their handlers then guard against empty combos.
            Cursor.Current = Cursors.Default;
            txtTestBtn.Text = "";
            txtSaveBtn.Text = "";
            btnTestWeather.Enabled = true;
            btnSave.Enabled = true;
        }     

        /// <summary>
        /// Fills the city combo from the list the gadget stored for this country. Items are added
        /// last to first, but cboCity is Sorted, so the displayed order is alphabetical either way.
        /// </summary>
        private void InsertCboCity(string sCountry)
        {
            cboCity.Items.Clear();
            ArrayList arrCity = m_oGadget.GetCity(sCountry);

            for (int i = 0; i < arrCity.Count; i++)
            {
                cboCity.Items.Add(arrCity[(arrCity.Count- i) - 1]);
            }

            cboCity.SelectedIndex = 0;
        }

        private Stream ChangeIco(string sSkyConditions, string sTimeCountry)
        {
            // The image shown before is released once a new one has replaced it.
            Image imgPrevious = pictureWeather.Image;
            try
            {
                Stream stream;

                // Keywords are tested in order and the first match wins. For example, "Mostly
                // Cloudy" lowercases to "mostly cloudy" and picks the MostlyCloudy image before
                // the "clear" or "partly cloudy" tests run. Text matching no keyword gets the
                // no-info image.
                string sImageWeather = sSkyConditions.ToLower();
                if (sImageWeather.Contains("mostly cloudy") || sImageWeather.Contains("overcast"))
                {
                    stream = this.GetType().Assembly.GetManifestResourceStream("WindowsApplication1.Image_MostlyCloudy.JPG");
                    // The stream is returned and left open because GDI+ needs the source stream to
                    // stay open for the lifetime of an Image made by Image.FromStream. The same
                    // stream is also handed to the gadget.
                    pictureWeather.Image = Image.FromStream(stream);
                    return stream;
                }
                if (sImageWeather.Contains("clear"))
                {
                    stream = this.GetType().Assembly.GetManifestResourceStream("WindowsApplication1.Image_Clear_Day.JPG");
                    pictureWeather.Image = Image.FromStream(stream);
                    return stream;
                }
                if (sImageWeather.Contains("partly cloudy"))
                {
                    stream = this.GetType().Assembly.GetManifestResourceStream("WindowsApplication1.Image_PartlyCloudy_Day.JPG");
                    pictureWeather.Image = Image.FromStream(stream);
                    return stream;
                }
                if (sImageWeather.Contains("overcast"))
                {
                    stream = this.GetType().Assembly.GetManifestResourceStream("WindowsApplication1.Image_Overcast.JPG");
                    pictureWeather.Image = Image.FromStream(stream);
                    return stream;
                }
                if (sImageWeather.Contains("rain"))
                {
                    stream = this.GetType().Assembly.GetManifestResourceStream("WindowsApplication1.Image_Rain.JPG");
                    pictureWeather.Image = Image.FromStream(stream);
                    return stream;
                }
                if (sImageWeather.Contains("snow"))
                {
                    stream = this.GetType().Assembly.GetManifestResourceStream("WindowsApplication1.Image_Snow.JPG");
                    pictureWeather.Image = Image.FromStream(stream);
                    return stream;
                }

                stream = this.GetType().Assembly.GetManifestResourceStream("WindowsApplication1.Image_NoInfo.JPG");
                pictureWeather.Image = Image.FromStream(stream);
                return stream;
            }
            catch { toolStripStatusLabel1.Text = "Error: Error Loading Image."; }
            finally
            {
                if (imgPrevious != null && imgPrevious != pictureWeather.Image)
                    imgPrevious.Dispose();
            }
            
            // Reached only when loading failed. It clears the picture and returns null, and that
            // null is still passed on to DownloadToSideshow.
            pictureWeather.Image = null;
            return null;
        }


        private void Getweather(string sCountry, string sCity)
        {
            GlobalWeather objWeather = new GlobalWeather();
            // The service signals an unknown place with the literal reply "Data Not Found" rather
            // than an exception. Any other reply is parsed as XML.
            string sWeather = objWeather.GetWeather(sCity, sCountry);

            if (sWeather != "Data Not Found")
            {
                toolStripStatusLabel1.Text = "";

                StringReader theReader = new StringReader(sWeather);
                XmlTextReader xmlreader = new XmlTextReader(theReader);
                xmlreader.XmlResolver = null;
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(xmlreader);

                // Skips the document's first node and takes the node after it as the element
                // holding the weather fields.
                XmlNode xmlWeatherInfo = xDoc.FirstChild.NextSibling;

                txtlocation.Text = SelectNode(xmlWeatherInfo, "Location");
                txtTime.Text = SelectNode(xmlWeatherInfo, "Time");
                txtWind.Text = SelectNode(xmlWeatherInfo, "Wind");
                txtVisibility.Text = SelectNode(xmlWeatherInfo, "Visibility");
                txtSkyConditions.Text = SelectNode(xmlWeatherInfo, "SkyConditions");
                txtTemperature.Text = SelectNode(xmlWeatherInfo, "Temperature");
                txtDewPoint.Text = SelectNode(xmlWeatherInfo, "DewPoint");
                txtHumidity.Text = SelectNode(xmlWeatherInfo, "RelativeHumidity");
                txtPressure.Text = SelectNode(xmlWeatherInfo, "Pressure");

                // Uses the label text just set, so a missing sky-conditions field ("") yields the
                // no-info icon.
                Stream stream = ChangeIco(txtSkyConditions.Text, txtTime.Text);

                DownloadToSideshow(stream, sCountry, sCity);
            }
            else
            {
                LoadLabelDefault();
                toolStripStatusLabel1.Text = "Error: Data not available for " + sCountry + "/" + sCity;
            }
        }

        /// <summary>
        /// Uses the saved-value labels rather than the combos, so it fetches what was last saved or
        /// loaded from the registry. Timer ticks call it with null arguments, which it never reads.
        /// </summary>
        private void Getweather_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                string sCountry = lblCountrySelected.Text;
                string sCity    = lblCitySelected.Text;

                if (sCountry.Equals("No country saved") || sCity.Equals("No city saved"))
                {
                    toolStripStatusLabel1.Text = "Error: Select a Country and a City in the combobox, and save.";
                    return;
                }

                Getweather(sCountry, sCity);
            }
            catch { toolStripStatusLabel1.Text = "Error: Generic catch."; }

            Cursor.Current = Cursors.Default;
                       
        }

        /// <summary>
        /// Keeps the city list in step with the chosen country.
        /// </summary>
        private void cboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sCountry = cboCountry.Text;
            InsertCboCity(sCountry);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            string sCountry = cboCountry.Text;
            string sCity = cboCity.Text;
            // For example, a spinner value of 5 gives "5", the text stored in the registry and
            // later parsed by CalcTimer.
            string sRefresh = numRefresh.Value.ToString();

            if (sRefresh == "0")
            {
                toolStripStatusLabel1.Text = "Error: Zero miunte refresh can cause instability. Change to a minute appropriate.";
                return;
            }

            // Empty combos mean the country list was never fetched.
            if (sCountry.Equals("") || sCity.Equals(""))
            {
                toolStripStatusLabel1.Text = "Error: Retrive the data before save. Use the button 'Get Data'.";
                return;
            }

            toolStripStatusLabel1.Text = "";
            try
            {
                SaveRegistryData(sCountry, sCity, sRefresh);
            }
            // Writing under LocalMachine needs administrator rights; Mono reports their lack as a
            // SecurityException.
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is System.Security.SecurityException)
            {
                toolStripStatusLabel1.Text = "Error: No rights to save the data. Run as administrator.";
                return;
            }
            // Updated only after the registry write succeeds, so the label and timer interval
            // never get ahead of what is stored.
            lblCheckWeather.Text = "Get weather for " + sCountry + "/" + sCity;
            CalcTimer(sRefresh);
        }

        /// <summary>
        /// Hands the displayed captions and values to the gadget in pairs, along with the saved
        /// refresh minutes and the live timer state. The setters run first and DownloadDataToDevice
        /// is called last, after every value has been set.
        /// </summary>
        private void DownloadToSideshow(Stream streamWeatherJPG, string sCountry, string sCity)
        {
            MySideShowGadget.SetCountryCity(sCountry, sCity);

            MySideShowGadget.WeatherData(
            lbllocation.Text, txtlocation.Text,
            lblTime.Text, txtTime.Text,
            lblWind.Text, txtWind.Text,
            lblVisibility.Text, txtVisibility.Text,
            lblSkyCondition.Text, txtSkyConditions.Text,
            lblTemperature.Text, txtTemperature.Text,
            lblDewPoint.Text, txtDewPoint.Text,
            lblHumidity.Text, txtHumidity.Text,
            lblPressure.Text, txtPressure.Text);

            string sTimerState;
            
            if (timer1.Enabled)
                sTimerState = "true";
            else
                sTimerState = "false";

            // lblRefreshSaved holds the saved refresh value, not the spinner's current value.
            MySideShowGadget.SetOption(lblRefresh.Text, lblRefreshSaved.Text,
                chkEnableAutoRefresh.Text + ":", sTimerState);

            MySideShowGadget.SetGifWeather(streamWeatherJPG);

            MySideShowGadget.DownloadDataToDevice();
        }

        private void timerRefresh(object sender, EventArgs e)
        {
            // Each tick re-runs the saved-data fetch, so auto refresh always uses the saved
            // country and city.
            Getweather_Click(null, null);
        }
               
        /// <summary>
        /// Keeps the timer and the refresh spinner enabled together. timer1.Enabled is the state
        /// that SaveRegistryData stores and DownloadToSideshow reports.
        /// </summary>
        private void chkEnableAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableAutoRefresh.Checked)
            {
                timer1.Enabled = true;
                numRefresh.Enabled = true;
            }
            else
            {
                numRefresh.Enabled = false;
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Fetches weather for the current combo selection without saving it. Because it goes
        /// through Getweather, the result is still sent to the gadget.
        /// </summary>
        private void btnTestWeather_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                string sCountry = cboCountry.Text;
                string sCity = cboCity.Text;

                // The combo boxes stay empty when the country list could not be fetched.
                if (sCountry.Equals("") || sCity.Equals(""))
                {
                    toolStripStatusLabel1.Text = "Error: Select a Country and a City in the combobox, and save.";
                    return;
                }

                Getweather(sCountry, sCity);
            }
            catch { toolStripStatusLabel1.Text = "Error: Generic catch."; }

            Cursor.Current = Cursors.Default;
        }


    }
}
