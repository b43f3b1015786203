namespace WindowsApplication1
{
    partial class WeatherSideShow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Button btnGetcountry;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeatherSideShow));
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnUnregister = new System.Windows.Forms.Button();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.cboCity = new System.Windows.Forms.ComboBox();
            this.numRefresh = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSaveBtn = new System.Windows.Forms.Label();
            this.txtTestBtn = new System.Windows.Forms.Label();
            this.btnTestWeather = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.chkEnableAutoRefresh = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtCountry = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCheckWeather = new System.Windows.Forms.Label();
            this.btnGetweather = new System.Windows.Forms.Button();
            this.lblPressure = new System.Windows.Forms.Label();
            this.lblHumidity = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblDewPoint = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lbllocation = new System.Windows.Forms.Label();
            this.lblSkyCondition = new System.Windows.Forms.Label();
            this.lblVisibility = new System.Windows.Forms.Label();
            this.lblWind = new System.Windows.Forms.Label();
            this.txtPressure = new System.Windows.Forms.Label();
            this.txtHumidity = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.Label();
            this.txtDewPoint = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.Label();
            this.txtlocation = new System.Windows.Forms.Label();
            this.txtSkyConditions = new System.Windows.Forms.Label();
            this.txtVisibility = new System.Windows.Forms.Label();
            this.txtWind = new System.Windows.Forms.Label();
            this.lblRefreshSaved = new System.Windows.Forms.Label();
            this.lblRefresh = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblCitySelected = new System.Windows.Forms.Label();
            this.lblCountrySelected = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblAutoRefreshSaved = new System.Windows.Forms.Label();
            this.lblAutoRefresh = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictureWeather = new System.Windows.Forms.PictureBox();
            btnGetcountry = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numRefresh)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWeather)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGetcountry
            // 
            btnGetcountry.Location = new System.Drawing.Point(6, 19);
            btnGetcountry.Name = "btnGetcountry";
            btnGetcountry.Size = new System.Drawing.Size(167, 23);
            btnGetcountry.TabIndex = 2;
            btnGetcountry.Text = "Get all countries";
            btnGetcountry.UseVisualStyleBackColor = true;
            btnGetcountry.Click += new System.EventHandler(this.Getcountry_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(9, 19);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(167, 23);
            this.btnRegister.TabIndex = 0;
            this.btnRegister.Text = "Register Gadget";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.Register_Click);
            // 
            // btnUnregister
            // 
            this.btnUnregister.Location = new System.Drawing.Point(9, 45);
            this.btnUnregister.Name = "btnUnregister";
            this.btnUnregister.Size = new System.Drawing.Size(167, 23);
            this.btnUnregister.TabIndex = 1;
            this.btnUnregister.Text = "Unregister  Gadget";
            this.btnUnregister.UseVisualStyleBackColor = true;
            this.btnUnregister.Click += new System.EventHandler(this.Unregister_Click);
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(103, 47);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(269, 21);
            this.cboCountry.Sorted = true;
            this.cboCountry.TabIndex = 4;
            this.cboCountry.SelectedIndexChanged += new System.EventHandler(this.cboCountry_SelectedIndexChanged);
            // 
            // cboCity
            // 
            this.cboCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCity.FormattingEnabled = true;
            this.cboCity.Location = new System.Drawing.Point(103, 73);
            this.cboCity.Name = "cboCity";
            this.cboCity.Size = new System.Drawing.Size(269, 21);
            this.cboCity.Sorted = true;
            this.cboCity.TabIndex = 5;
            // 
            // numRefresh
            // 
            this.numRefresh.Location = new System.Drawing.Point(280, 128);
            this.numRefresh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRefresh.Name = "numRefresh";
            this.numRefresh.Size = new System.Drawing.Size(40, 20);
            this.numRefresh.TabIndex = 7;
            this.numRefresh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRegister);
            this.groupBox1.Controls.Add(this.btnUnregister);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 76);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Install/Uninstall";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSaveBtn);
            this.groupBox2.Controls.Add(this.txtTestBtn);
            this.groupBox2.Controls.Add(this.btnTestWeather);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.chkEnableAutoRefresh);
            this.groupBox2.Controls.Add(this.btnSave);
            this.groupBox2.Controls.Add(this.txtCountry);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtCity);
            this.groupBox2.Controls.Add(btnGetcountry);
            this.groupBox2.Controls.Add(this.cboCity);
            this.groupBox2.Controls.Add(this.numRefresh);
            this.groupBox2.Controls.Add(this.cboCountry);
            this.groupBox2.Location = new System.Drawing.Point(12, 179);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(520, 185);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data";
            // 
            // txtSaveBtn
            // 
            this.txtSaveBtn.AutoSize = true;
            this.txtSaveBtn.Location = new System.Drawing.Point(178, 157);
            this.txtSaveBtn.Name = "txtSaveBtn";
            this.txtSaveBtn.Size = new System.Drawing.Size(31, 13);
            this.txtSaveBtn.TabIndex = 32;
            this.txtSaveBtn.Text = "        ";
            // 
            // txtTestBtn
            // 
            this.txtTestBtn.AutoSize = true;
            this.txtTestBtn.Location = new System.Drawing.Point(177, 104);
            this.txtTestBtn.Name = "txtTestBtn";
            this.txtTestBtn.Size = new System.Drawing.Size(61, 13);
            this.txtTestBtn.TabIndex = 31;
            this.txtTestBtn.Text = "                  ";
            // 
            // btnTestWeather
            // 
            this.btnTestWeather.Location = new System.Drawing.Point(6, 99);
            this.btnTestWeather.Name = "btnTestWeather";
            this.btnTestWeather.Size = new System.Drawing.Size(166, 23);
            this.btnTestWeather.TabIndex = 30;
            this.btnTestWeather.Text = "Test weather now";
            this.btnTestWeather.UseVisualStyleBackColor = true;
            this.btnTestWeather.Click += new System.EventHandler(this.btnTestWeather_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(324, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Min";
            // 
            // chkEnableAutoRefresh
            // 
            this.chkEnableAutoRefresh.AutoSize = true;
            this.chkEnableAutoRefresh.Location = new System.Drawing.Point(6, 129);
            this.chkEnableAutoRefresh.Name = "chkEnableAutoRefresh";
            this.chkEnableAutoRefresh.Size = new System.Drawing.Size(118, 17);
            this.chkEnableAutoRefresh.TabIndex = 14;
            this.chkEnableAutoRefresh.Text = "Enable auto refresh";
            this.chkEnableAutoRefresh.UseVisualStyleBackColor = true;
            this.chkEnableAutoRefresh.CheckedChanged += new System.EventHandler(this.chkEnableAutoRefresh_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 152);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(166, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save new data";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCountry
            // 
            this.txtCountry.AutoSize = true;
            this.txtCountry.Location = new System.Drawing.Point(7, 50);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(46, 13);
            this.txtCountry.TabIndex = 9;
            this.txtCountry.Text = "Country:";
            this.txtCountry.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(182, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Refresh every:";
            // 
            // txtCity
            // 
            this.txtCity.AutoSize = true;
            this.txtCity.Location = new System.Drawing.Point(7, 76);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(27, 13);
            this.txtCity.TabIndex = 8;
            this.txtCity.Text = "City:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblCheckWeather);
            this.groupBox3.Controls.Add(this.btnGetweather);
            this.groupBox3.Location = new System.Drawing.Point(12, 361);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(520, 49);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Test weather now";
            // 
            // lblCheckWeather
            // 
            this.lblCheckWeather.AutoSize = true;
            this.lblCheckWeather.Location = new System.Drawing.Point(182, 24);
            this.lblCheckWeather.Name = "lblCheckWeather";
            this.lblCheckWeather.Size = new System.Drawing.Size(189, 13);
            this.lblCheckWeather.TabIndex = 29;
            this.lblCheckWeather.Text = "Select Contry and City from combobox.";
            // 
            // btnGetweather
            // 
            this.btnGetweather.Location = new System.Drawing.Point(6, 19);
            this.btnGetweather.Name = "btnGetweather";
            this.btnGetweather.Size = new System.Drawing.Size(170, 23);
            this.btnGetweather.TabIndex = 3;
            this.btnGetweather.Text = "Check weather of saved data";
            this.btnGetweather.UseVisualStyleBackColor = true;
            this.btnGetweather.Click += new System.EventHandler(this.Getweather_Click);
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.Location = new System.Drawing.Point(6, 156);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Size = new System.Drawing.Size(51, 13);
            this.lblPressure.TabIndex = 28;
            this.lblPressure.Text = "Pressure:";
            // 
            // lblHumidity
            // 
            this.lblHumidity.AutoSize = true;
            this.lblHumidity.Location = new System.Drawing.Point(6, 143);
            this.lblHumidity.Name = "lblHumidity";
            this.lblHumidity.Size = new System.Drawing.Size(50, 13);
            this.lblHumidity.TabIndex = 27;
            this.lblHumidity.Text = "Humidity:";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Location = new System.Drawing.Point(6, 117);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(70, 13);
            this.lblTemperature.TabIndex = 26;
            this.lblTemperature.Text = "Temperature:";
            // 
            // lblDewPoint
            // 
            this.lblDewPoint.AutoSize = true;
            this.lblDewPoint.Location = new System.Drawing.Point(6, 130);
            this.lblDewPoint.Name = "lblDewPoint";
            this.lblDewPoint.Size = new System.Drawing.Size(58, 13);
            this.lblDewPoint.TabIndex = 25;
            this.lblDewPoint.Text = "Dew point:";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(6, 65);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(33, 13);
            this.lblTime.TabIndex = 24;
            this.lblTime.Text = "Time:";
            // 
            // lbllocation
            // 
            this.lbllocation.AutoSize = true;
            this.lbllocation.Location = new System.Drawing.Point(6, 52);
            this.lbllocation.Name = "lbllocation";
            this.lbllocation.Size = new System.Drawing.Size(51, 13);
            this.lbllocation.TabIndex = 23;
            this.lbllocation.Text = "Location:";
            // 
            // lblSkyCondition
            // 
            this.lblSkyCondition.AutoSize = true;
            this.lblSkyCondition.Location = new System.Drawing.Point(6, 104);
            this.lblSkyCondition.Name = "lblSkyCondition";
            this.lblSkyCondition.Size = new System.Drawing.Size(79, 13);
            this.lblSkyCondition.TabIndex = 22;
            this.lblSkyCondition.Text = "Sky conditions:";
            // 
            // lblVisibility
            // 
            this.lblVisibility.AutoSize = true;
            this.lblVisibility.Location = new System.Drawing.Point(6, 91);
            this.lblVisibility.Name = "lblVisibility";
            this.lblVisibility.Size = new System.Drawing.Size(46, 13);
            this.lblVisibility.TabIndex = 21;
            this.lblVisibility.Text = "Visibility:";
            // 
            // lblWind
            // 
            this.lblWind.AutoSize = true;
            this.lblWind.Location = new System.Drawing.Point(6, 78);
            this.lblWind.Name = "lblWind";
            this.lblWind.Size = new System.Drawing.Size(35, 13);
            this.lblWind.TabIndex = 20;
            this.lblWind.Text = "Wind:";
            // 
            // txtPressure
            // 
            this.txtPressure.AutoSize = true;
            this.txtPressure.Location = new System.Drawing.Point(105, 156);
            this.txtPressure.Name = "txtPressure";
            this.txtPressure.Size = new System.Drawing.Size(88, 13);
            this.txtPressure.TabIndex = 15;
            this.txtPressure.Text = "No pressure data";
            // 
            // txtHumidity
            // 
            this.txtHumidity.AutoSize = true;
            this.txtHumidity.Location = new System.Drawing.Point(105, 143);
            this.txtHumidity.Name = "txtHumidity";
            this.txtHumidity.Size = new System.Drawing.Size(127, 13);
            this.txtHumidity.TabIndex = 12;
            this.txtHumidity.Text = "No RelativeHumidity data";
            // 
            // txtTemperature
            // 
            this.txtTemperature.AutoSize = true;
            this.txtTemperature.Location = new System.Drawing.Point(105, 117);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(104, 13);
            this.txtTemperature.TabIndex = 10;
            this.txtTemperature.Text = "No temperature data";
            // 
            // txtDewPoint
            // 
            this.txtDewPoint.AutoSize = true;
            this.txtDewPoint.Location = new System.Drawing.Point(105, 130);
            this.txtDewPoint.Name = "txtDewPoint";
            this.txtDewPoint.Size = new System.Drawing.Size(70, 13);
            this.txtDewPoint.TabIndex = 9;
            this.txtDewPoint.Text = "No dew point";
            // 
            // txtTime
            // 
            this.txtTime.AutoSize = true;
            this.txtTime.Location = new System.Drawing.Point(105, 65);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(67, 13);
            this.txtTime.TabIndex = 8;
            this.txtTime.Text = "No time data";
            // 
            // txtlocation
            // 
            this.txtlocation.AutoSize = true;
            this.txtlocation.Location = new System.Drawing.Point(105, 52);
            this.txtlocation.Name = "txtlocation";
            this.txtlocation.Size = new System.Drawing.Size(85, 13);
            this.txtlocation.TabIndex = 7;
            this.txtlocation.Text = "No location data";
            // 
            // txtSkyConditions
            // 
            this.txtSkyConditions.AutoSize = true;
            this.txtSkyConditions.Location = new System.Drawing.Point(105, 104);
            this.txtSkyConditions.Name = "txtSkyConditions";
            this.txtSkyConditions.Size = new System.Drawing.Size(91, 13);
            this.txtSkyConditions.TabIndex = 6;
            this.txtSkyConditions.Text = "No sky conditions";
            // 
            // txtVisibility
            // 
            this.txtVisibility.AutoSize = true;
            this.txtVisibility.Location = new System.Drawing.Point(105, 91);
            this.txtVisibility.Name = "txtVisibility";
            this.txtVisibility.Size = new System.Drawing.Size(83, 13);
            this.txtVisibility.TabIndex = 5;
            this.txtVisibility.Text = "No visibility data";
            // 
            // txtWind
            // 
            this.txtWind.AutoSize = true;
            this.txtWind.Location = new System.Drawing.Point(105, 78);
            this.txtWind.Name = "txtWind";
            this.txtWind.Size = new System.Drawing.Size(70, 13);
            this.txtWind.TabIndex = 4;
            this.txtWind.Text = "No wind data";
            // 
            // lblRefreshSaved
            // 
            this.lblRefreshSaved.AutoSize = true;
            this.lblRefreshSaved.Location = new System.Drawing.Point(100, 42);
            this.lblRefreshSaved.Name = "lblRefreshSaved";
            this.lblRefreshSaved.Size = new System.Drawing.Size(88, 13);
            this.lblRefreshSaved.TabIndex = 29;
            this.lblRefreshSaved.Text = "No refresh saved";
            // 
            // lblRefresh
            // 
            this.lblRefresh.AutoSize = true;
            this.lblRefresh.Location = new System.Drawing.Point(7, 42);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(76, 13);
            this.lblRefresh.TabIndex = 14;
            this.lblRefresh.Text = "Refresh every:";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(7, 29);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(27, 13);
            this.lblCity.TabIndex = 19;
            this.lblCity.Text = "City:";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(7, 16);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(46, 13);
            this.lblCountry.TabIndex = 18;
            this.lblCountry.Text = "Country:";
            // 
            // lblCitySelected
            // 
            this.lblCitySelected.AutoSize = true;
            this.lblCitySelected.Location = new System.Drawing.Point(100, 29);
            this.lblCitySelected.Name = "lblCitySelected";
            this.lblCitySelected.Size = new System.Drawing.Size(72, 13);
            this.lblCitySelected.TabIndex = 17;
            this.lblCitySelected.Text = "No city saved";
            // 
            // lblCountrySelected
            // 
            this.lblCountrySelected.AutoSize = true;
            this.lblCountrySelected.Location = new System.Drawing.Point(100, 16);
            this.lblCountrySelected.Name = "lblCountrySelected";
            this.lblCountrySelected.Size = new System.Drawing.Size(91, 13);
            this.lblCountrySelected.TabIndex = 16;
            this.lblCountrySelected.Text = "No country saved";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timerRefresh);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblAutoRefreshSaved);
            this.groupBox4.Controls.Add(this.lblAutoRefresh);
            this.groupBox4.Controls.Add(this.lblRefreshSaved);
            this.groupBox4.Controls.Add(this.lblRefresh);
            this.groupBox4.Controls.Add(this.lblCountry);
            this.groupBox4.Controls.Add(this.lblCountrySelected);
            this.groupBox4.Controls.Add(this.lblCitySelected);
            this.groupBox4.Controls.Add(this.lblCity);
            this.groupBox4.Location = new System.Drawing.Point(12, 94);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(522, 79);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Value Saved";
            // 
            // lblAutoRefreshSaved
            // 
            this.lblAutoRefreshSaved.AutoSize = true;
            this.lblAutoRefreshSaved.Location = new System.Drawing.Point(100, 54);
            this.lblAutoRefreshSaved.Name = "lblAutoRefreshSaved";
            this.lblAutoRefreshSaved.Size = new System.Drawing.Size(112, 13);
            this.lblAutoRefreshSaved.TabIndex = 31;
            this.lblAutoRefreshSaved.Text = "No auto refresh saved";
            // 
            // lblAutoRefresh
            // 
            this.lblAutoRefresh.AutoSize = true;
            this.lblAutoRefresh.Location = new System.Drawing.Point(7, 54);
            this.lblAutoRefresh.Name = "lblAutoRefresh";
            this.lblAutoRefresh.Size = new System.Drawing.Size(67, 13);
            this.lblAutoRefresh.TabIndex = 30;
            this.lblAutoRefresh.Text = "Auto refresh:";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip.Location = new System.Drawing.Point(0, 592);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(546, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 12;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pictureWeather);
            this.groupBox5.Controls.Add(this.lbllocation);
            this.groupBox5.Controls.Add(this.lblPressure);
            this.groupBox5.Controls.Add(this.txtWind);
            this.groupBox5.Controls.Add(this.lblHumidity);
            this.groupBox5.Controls.Add(this.txtVisibility);
            this.groupBox5.Controls.Add(this.lblTemperature);
            this.groupBox5.Controls.Add(this.txtSkyConditions);
            this.groupBox5.Controls.Add(this.lblDewPoint);
            this.groupBox5.Controls.Add(this.txtlocation);
            this.groupBox5.Controls.Add(this.lblTime);
            this.groupBox5.Controls.Add(this.txtTime);
            this.groupBox5.Controls.Add(this.txtDewPoint);
            this.groupBox5.Controls.Add(this.lblSkyCondition);
            this.groupBox5.Controls.Add(this.txtTemperature);
            this.groupBox5.Controls.Add(this.lblVisibility);
            this.groupBox5.Controls.Add(this.txtHumidity);
            this.groupBox5.Controls.Add(this.lblWind);
            this.groupBox5.Controls.Add(this.txtPressure);
            this.groupBox5.Location = new System.Drawing.Point(12, 416);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(520, 173);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Last weather data recived";
            // 
            // pictureWeather
            // 
            this.pictureWeather.Location = new System.Drawing.Point(10, 19);
            this.pictureWeather.Name = "pictureWeather";
            this.pictureWeather.Size = new System.Drawing.Size(51, 30);
            this.pictureWeather.TabIndex = 29;
            this.pictureWeather.TabStop = false;
            // 
            // WeatherSideShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 614);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WeatherSideShow";
            this.Text = "WeatherSideShow";
            ((System.ComponentModel.ISupportInitialize)(this.numRefresh)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureWeather)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnUnregister;
        private System.Windows.Forms.ComboBox cboCountry;
        private System.Windows.Forms.ComboBox cboCity;
        private System.Windows.Forms.NumericUpDown numRefresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label txtTime;
        private System.Windows.Forms.Label txtlocation;
        private System.Windows.Forms.Label txtSkyConditions;
        private System.Windows.Forms.Label txtVisibility;
        private System.Windows.Forms.Label txtWind;
        private System.Windows.Forms.Label txtHumidity;
        private System.Windows.Forms.Label txtTemperature;
        private System.Windows.Forms.Label txtDewPoint;
        private System.Windows.Forms.Label txtPressure;
        private System.Windows.Forms.Label txtCountry;
        private System.Windows.Forms.Label txtCity;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblCitySelected;
        private System.Windows.Forms.Label lblCountrySelected;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblPressure;
        private System.Windows.Forms.Label lblHumidity;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lblDewPoint;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lbllocation;
        private System.Windows.Forms.Label lblSkyCondition;
        private System.Windows.Forms.Label lblVisibility;
        private System.Windows.Forms.Label lblWind;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblRefreshSaved;
        private System.Windows.Forms.Label lblRefresh;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chkEnableAutoRefresh;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblCheckWeather;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button btnGetweather;
        private System.Windows.Forms.Button btnTestWeather;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label txtTestBtn;
        private System.Windows.Forms.Label txtSaveBtn;
        private System.Windows.Forms.Label lblAutoRefresh;
        private System.Windows.Forms.Label lblAutoRefreshSaved;
        private System.Windows.Forms.PictureBox pictureWeather;
    }
}
