/*
 * Drives the real WeatherSideShow form through its named controls and checks control text,
 * registry values and the page files written to the device folder. Test parallelization is turned
 * off because every test shares the registry, the device folder and MySideShowGadget's static
 * state. Before each test, the constructor removes the saved settings, the gadget registration and
 * the device folder. Each test then calls Start and interacts with the form through helper
 * methods.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    /// <summary>
    /// Each test drives the real form as Program creates it, clicking its controls, against the
    /// GlobalWeather stand-in (stubs/with-weather.sh starts it) and the SideShow stand-in.
    /// </summary>
    public class WeatherSideShowTests : IDisposable
    {
        /// <summary>
        /// Each run gets its own temporary folder, so registry data and device files from other
        /// runs cannot leak in.
        /// </summary>
        static readonly string sTestPath = Path.Combine(Path.GetTempPath(), "WeatherSideShow.Tests-" + Guid.NewGuid());
        static readonly string sDevicePath = Path.Combine(sTestPath, "device");
        /// <summary>
        /// The form reads saved settings from this key and writes them on Save; SaveSetting fills
        /// it to simulate an earlier save.
        /// </summary>
        const string sSettingsKey = @"Software\PrineRa\WebSideShow";
        /// <summary>
        /// Must equal the gadget Guid in MySideShowGadget, because both the registration key and
        /// the device page folder are named with it.
        /// </summary>
        const string sGadgetGuid = "{035d6e7b-9f2a-4e23-a9ea-d20f07dad650}";
        const string sGadgetKey = @"SOFTWARE\Microsoft\SideShow\Gadgets\" + sGadgetGuid;

        /// <summary>
        /// The static constructor runs before the first test, so both variables are set before any
        /// registry access or device write.
        /// </summary>
        static WeatherSideShowTests()
        {
            // Mono keeps LocalMachine in this folder; it is read once, at the first registry use.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(sTestPath, "registry"));
            // Device pages land under this folder, in a subfolder named by the gadget Guid, which
            // DevicePage reads.
            Environment.SetEnvironmentVariable("SIDESHOW_DEVICE_PATH", sDevicePath);
        }

        WeatherSideShow m_oForm;

        /// <summary>
        /// xUnit creates a new instance for each test, so this cleanup runs before every test;
        /// passing false avoids an exception when a key is already gone.
        /// </summary>
        public WeatherSideShowTests()
        {
            Registry.LocalMachine.DeleteSubKeyTree(sSettingsKey, false);
            Registry.LocalMachine.DeleteSubKeyTree(sGadgetKey, false);
            if (Directory.Exists(sDevicePath))
                Directory.Delete(sDevicePath, true);
        }

        public void Dispose()
        {
            if (m_oForm != null)
                m_oForm.Dispose();
        }

        void Start()
        {
            // Showing the form runs its load-time work, and DoEvents then handles queued messages
            // before the test reads any controls.
            m_oForm = new WeatherSideShow();
            m_oForm.Show();
            Application.DoEvents();
        }

        T Find<T>(string sName)
        {
            // Searches nested controls too; indexing with [0] throws if no control has that name,
            // and casting through object lets T be any control type.
            return (T)(object)m_oForm.Controls.Find(sName, true)[0];
        }

        string Text(string sName)
        {
            return Find<Control>(sName).Text;
        }

        object[] Items(string sName)
        {
            // Copied into an array so Assert.Equal compares both the items and their order.
            return Find<ComboBox>(sName).Items.Cast<object>().ToArray();
        }

        void Click(string sName)
        {
            // PerformClick runs the handler synchronously; DoEvents then processes any messages
            // the handler posted.
            Find<Button>(sName).PerformClick();
            Application.DoEvents();
        }

        string Status()
        {
            // The status label is a ToolStrip item, not a control, so Controls.Find cannot reach
            // it directly.
            return ((StatusStrip)Find<Control>("statusStrip")).Items["toolStripStatusLabel1"].Text;
        }

        Timer Timer1()
        {
            // timer1 is a private field, so it is read by reflection; renaming it breaks this
            // lookup.
            return (Timer)typeof(WeatherSideShow).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_oForm);
        }

        string DevicePage(int iContentId)
        {
            // Content ids are used as file names; for example, DevicePage(2) reads the weather
            // page.
            return File.ReadAllText(Path.Combine(sDevicePath, sGadgetGuid, iContentId.ToString()));
        }

        void Choose(string sCountry, string sCity)
        {
            // The city list is filled from the chosen country, so the country must be set first or
            // the city will not be in the list.
            Find<ComboBox>("cboCountry").SelectedItem = sCountry;
            Find<ComboBox>("cboCity").SelectedItem = sCity;
        }

        void AssertReadings(string sLocation, string sSky, string sPressure)
        {
            Assert.Equal(sLocation, Text("txtlocation"));
            Assert.Equal(sSky, Text("txtSkyConditions"));
            Assert.Equal(sPressure, Text("txtPressure"));
        }

        static void SaveSetting(string sCountry, string sCity, string sRefresh, string sTimer)
        {
            // Values are stored as strings such as "5" and "true", the form in which the form
            // reads them back.
            RegistryKey rkWeatherApp = Registry.LocalMachine.CreateSubKey(sSettingsKey);
            rkWeatherApp.SetValue("Country", sCountry);
            rkWeatherApp.SetValue("City", sCity);
            rkWeatherApp.SetValue("Refresh", sRefresh);
            rkWeatherApp.SetValue("Timer", sTimer);
        }

        [Fact]
        public void StartShowsDefaultsAndDisablesTestAndSave()
        {
            Start();

            Assert.Equal("No country saved", Text("lblCountrySelected"));
            Assert.Equal("No location data", Text("txtlocation"));
            Assert.Equal("No pressure data", Text("txtPressure"));
            Assert.NotNull(Find<PictureBox>("pictureWeather").Image);
            Assert.NotNull(m_oForm.Icon);
            Assert.Equal("", Status());
            Assert.False(Find<Button>("btnTestWeather").Enabled);
            Assert.False(Find<Button>("btnSave").Enabled);
            Assert.Equal("Info: Disable since 'Get all data'", Text("txtTestBtn"));
            Assert.Equal("Info: Disable since 'Get all data'", Text("txtSaveBtn"));
        }

        [Fact]
        public void StartWithSavedSettingRestoresThem()
        {
            // A saved refresh of "5" minutes is expected to become a timer interval of 5 × 60 ×
            // 1000 = 300000 ms.
            SaveSetting("Canada", "Montreal", "5", "true");
            Start();

            Assert.Equal("Canada", Text("lblCountrySelected"));
            Assert.Equal("Montreal", Text("lblCitySelected"));
            Assert.Equal("5", Text("lblRefreshSaved"));
            Assert.Equal("true", Text("lblAutoRefreshSaved"));
            Assert.True(Find<CheckBox>("chkEnableAutoRefresh").Checked);
            Assert.Equal(5m, Find<NumericUpDown>("numRefresh").Value);
            Assert.Equal(5 * 60 * 1000, Timer1().Interval);
            Assert.Equal("Get weather for Montreal, Canada", Text("lblCheckWeather"));
        }

        [Fact]
        public void AutoRefreshCheckboxSwitchesTimerAndMinutes()
        {
            Start();
            CheckBox chkEnableAutoRefresh = Find<CheckBox>("chkEnableAutoRefresh");

            // The Checked setter raises the change handler synchronously, so no DoEvents is needed
            // before the asserts.
            chkEnableAutoRefresh.Checked = true;
            Assert.True(Timer1().Enabled);
            Assert.True(Find<NumericUpDown>("numRefresh").Enabled);

            chkEnableAutoRefresh.Checked = false;
            Assert.False(Timer1().Enabled);
            Assert.False(Find<NumericUpDown>("numRefresh").Enabled);
        }

        [Fact]
        public void GetAllCountriesFillsCountriesAndTheirCities()
        {
            Start();
            Click("btnGetcountry");

            // One GetCitiesByCountry reply fills both the country list and each country's cities.
            Assert.Equal(new object[] { "Australia", "Canada", "Japan", "Norway" }, Items("cboCountry"));
            Find<ComboBox>("cboCountry").SelectedItem = "Canada";
            Assert.Equal(new object[] { "Montreal", "Toronto Pearson", "Vancouver" }, Items("cboCity"));
            Assert.True(Find<Button>("btnSave").Enabled);
        }

        [Fact]
        public void LastCountryOfTheReplyListsItsCities()
        {
            Start();
            Click("btnGetcountry");

            // Japan is the service's last group.
            Find<ComboBox>("cboCountry").SelectedItem = "Japan";
            Assert.Equal(new object[] { "Sapporo", "Tokyo" }, Items("cboCity"));
        }

        [Fact]
        public void SaveWritesRegistryLabelsAndTimer()
        {
            Start();
            Click("btnGetcountry");
            Choose("Norway", "Bergen");
            // The refresh value is set before the checkbox is checked and before Save, so Save
            // stores 7.
            Find<NumericUpDown>("numRefresh").Enabled = true;
            Find<NumericUpDown>("numRefresh").Value = 7;
            Find<CheckBox>("chkEnableAutoRefresh").Checked = true;
            Click("btnSave");

            RegistryKey rkWeatherApp = Registry.LocalMachine.OpenSubKey(sSettingsKey);
            Assert.Equal("Norway", rkWeatherApp.GetValue("Country"));
            Assert.Equal("Bergen", rkWeatherApp.GetValue("City"));
            Assert.Equal("7", rkWeatherApp.GetValue("Refresh"));
            Assert.Equal("true", rkWeatherApp.GetValue("Timer"));
            Assert.Equal("Norway", Text("lblCountrySelected"));
            Assert.Equal("Bergen", Text("lblCitySelected"));
            Assert.Equal("7", Text("lblRefreshSaved"));
            Assert.Equal("true", Text("lblAutoRefreshSaved"));
            Assert.Equal("Get weather for Norway/Bergen", Text("lblCheckWeather"));
            // 7 minutes gives 7 × 60 × 1000 = 420000 ms.
            Assert.Equal(7 * 60 * 1000, Timer1().Interval);
        }

        [Fact]
        public void TestWeatherNowShowsReadingsAndSendsThemToTheDevice()
        {
            Start();
            Click("btnGetcountry");
            Choose("Australia", "Perth Airport");
            Click("btnSave");
            // The save comes first, then the test click fetches the readings and sends pages 2
            // (weather) and 3 (options) to the device.
            Click("btnTestWeather");

            AssertReadings("Perth Airport, Australia (YPPH) 31-56S 115-57E 20M", "clear", "29.88 in. Hg (1012 hPa)");
            Assert.Equal("84 F (29 C)", Text("txtTemperature"));
            Assert.NotNull(Find<PictureBox>("pictureWeather").Image);
            Assert.Equal("", Status());
            string sWeatherPage = DevicePage(2);
            Assert.Contains("<txt>City: Perth Airport</txt>", sWeatherPage);
            Assert.Contains("<txt>Sky conditions: clear</txt>", sWeatherPage);
            Assert.Contains("<txt>Pressure: 29.88 in. Hg (1012 hPa)</txt>", sWeatherPage);
            Assert.Contains("<img id=\"4\"", sWeatherPage);
            // The refresh value was never changed here, so the options page shows the default of
            // 1.
            Assert.Contains("<txt>Refresh every: 1</txt>", DevicePage(3));

            // A city with no reading restores the defaults.
            Choose("Australia", "Alice Springs");
            Click("btnTestWeather");
            AssertReadings("No location data", "No sky condition data", "No pressure data");
            // The status names the failed country and city in the form Country/City.
            Assert.Equal("Error: Data not available for Australia/Alice Springs", Status());
        }

        [Fact]
        public void CheckWeatherOfSavedDataNeedsASaveThenShowsItsReadings()
        {
            Start();
            Click("btnGetweather");
            // With no saved setting, the button only reports an error.
            Assert.Equal("Error: Select a Country and a City in the combobox, and save.", Status());

            Click("btnGetcountry");
            Choose("Canada", "Toronto Pearson");
            Click("btnSave");
            // The selection changes without a save, and the readings still belong to Toronto,
            // which shows the saved setting is used rather than the combo boxes.
            Choose("Japan", "Tokyo");
            Click("btnGetweather");
            AssertReadings("Toronto Pearson International Airport, Canada (CYYZ) 43-40N 079-38W 173M", "light snow", "30.12 in. Hg (1020 hPa)");
        }

        [Fact]
        public void RegisterGadgetRegistersAndSendsTheHomePage()
        {
            Start();
            Click("btnRegister");

            RegistryKey rkGadget = Registry.LocalMachine.OpenSubKey(sGadgetKey);
            Assert.Equal("Weather SideShow", rkGadget.GetValue("FriendlyName"));
            // Registering also sends the home menu as content 1, whose first item targets the
            // weather page.
            Assert.Contains("<item target=\"2\">Weather</item>", DevicePage(1));
        }

        [Fact]
        public void UnregisterGadgetRemovesTheRegistration()
        {
            Start();
            Click("btnRegister");
            Click("btnUnregister");

            // OpenSubKey returns null once the key is deleted.
            Assert.Null(Registry.LocalMachine.OpenSubKey(sGadgetKey));
        }
    }
}
