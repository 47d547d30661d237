namespace JAW
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Vout_dataGridView = new System.Windows.Forms.DataGridView();
            this.Get_Cal_Val_button = new System.Windows.Forms.Button();
            this.CalVal_textBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Download_button = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDatalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Header_dataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.ComPort_combobox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Firmware_Update_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Calibrate_button = new System.Windows.Forms.Button();
            this.Write_Cal_Val_button = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Delimiter_textBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.BL_Version_textBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.HW_Version_textBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Hz_comboBox = new System.Windows.Forms.ComboBox();
            this.Datalogging_button = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Device_ID_textBox = new System.Windows.Forms.TextBox();
            this.FW_Version_textBox = new System.Windows.Forms.TextBox();
            this.Query_Device_button = new System.Windows.Forms.Button();
            this.openFirmwareDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Vout2_comboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Vout1_comboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.AFR_textBox = new System.Windows.Forms.TextBox();
            this.RPM_textBox = new System.Windows.Forms.TextBox();
            this.Volt1_textBox = new System.Windows.Forms.TextBox();
            this.Volt2_textBox = new System.Windows.Forms.TextBox();
            this.Heat_textBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Rows_textBox = new System.Windows.Forms.TextBox();
            this.Save_Datalog_FileDialog = new System.Windows.Forms.SaveFileDialog();
            this.label16 = new System.Windows.Forms.Label();
            this.RPM_Conv_comboBox = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.AFR_Lambda_Ext_Disp_comboBox = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Ext_Display_Hz_comboBox = new System.Windows.Forms.ComboBox();
            this.Write_Display_Settings_button = new System.Windows.Forms.Button();
            this.Lambda_textBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Write_IPR_button = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.IPR_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.Enable_Debug_Messages_checkBox = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.Vout2_Interp_button = new System.Windows.Forms.Button();
            this.Vout1_Interp_button = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.Interp_Volts_Per_AFR_textBox = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Interp_Stoich_Volt_textBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Vout_dataGridView)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Header_dataGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // Vout_dataGridView
            // 
            this.Vout_dataGridView.AllowUserToAddRows = false;
            this.Vout_dataGridView.AllowUserToDeleteRows = false;
            this.Vout_dataGridView.AllowUserToResizeColumns = false;
            this.Vout_dataGridView.AllowUserToResizeRows = false;
            this.Vout_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Vout_dataGridView.ColumnHeadersVisible = false;
            this.Vout_dataGridView.Location = new System.Drawing.Point(7, 42);
            this.Vout_dataGridView.Name = "Vout_dataGridView";
            this.Vout_dataGridView.RowHeadersVisible = false;
            this.Vout_dataGridView.Size = new System.Drawing.Size(190, 687);
            this.Vout_dataGridView.TabIndex = 0;
            // 
            // Get_Cal_Val_button
            // 
            this.Get_Cal_Val_button.Location = new System.Drawing.Point(95, 18);
            this.Get_Cal_Val_button.Name = "Get_Cal_Val_button";
            this.Get_Cal_Val_button.Size = new System.Drawing.Size(83, 23);
            this.Get_Cal_Val_button.TabIndex = 1;
            this.Get_Cal_Val_button.Text = "Get Cal Val";
            this.Get_Cal_Val_button.UseVisualStyleBackColor = true;
            this.Get_Cal_Val_button.Click += new System.EventHandler(this.Get_Cal_button_Click);
            // 
            // CalVal_textBox
            // 
            this.CalVal_textBox.Location = new System.Drawing.Point(95, 42);
            this.CalVal_textBox.Name = "CalVal_textBox";
            this.CalVal_textBox.Size = new System.Drawing.Size(32, 20);
            this.CalVal_textBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Calibration Value";
            // 
            // Download_button
            // 
            this.Download_button.Location = new System.Drawing.Point(9, 147);
            this.Download_button.Name = "Download_button";
            this.Download_button.Size = new System.Drawing.Size(135, 23);
            this.Download_button.TabIndex = 4;
            this.Download_button.Text = "Download Vout to JAW";
            this.Download_button.UseVisualStyleBackColor = true;
            this.Download_button.Click += new System.EventHandler(this.Download_button_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(133, 44);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(51, 17);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "Save";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(842, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.saveDatalogToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveToolStripMenuItem.Text = "Save Settings";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.loadToolStripMenuItem.Text = "Load Settings";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveDatalogToolStripMenuItem
            // 
            this.saveDatalogToolStripMenuItem.Name = "saveDatalogToolStripMenuItem";
            this.saveDatalogToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.saveDatalogToolStripMenuItem.Text = "Save Datalog";
            this.saveDatalogToolStripMenuItem.Click += new System.EventHandler(this.saveDatalogToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // Header_dataGridView
            // 
            this.Header_dataGridView.AllowUserToAddRows = false;
            this.Header_dataGridView.AllowUserToDeleteRows = false;
            this.Header_dataGridView.AllowUserToResizeColumns = false;
            this.Header_dataGridView.AllowUserToResizeRows = false;
            this.Header_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Header_dataGridView.ColumnHeadersVisible = false;
            this.Header_dataGridView.Enabled = false;
            this.Header_dataGridView.Location = new System.Drawing.Point(7, 27);
            this.Header_dataGridView.Name = "Header_dataGridView";
            this.Header_dataGridView.RowHeadersVisible = false;
            this.Header_dataGridView.Size = new System.Drawing.Size(173, 16);
            this.Header_dataGridView.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(212, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 46);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Legend";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Vout1: [Volts], Vout2:[Volts]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "AFR: Air to Fuel Ratio";
            // 
            // serialPort1
            // 
            this.serialPort1.BaudRate = 14400;
            this.serialPort1.ReadTimeout = 1000;
            this.serialPort1.WriteTimeout = 250;
            // 
            // ComPort_combobox
            // 
            this.ComPort_combobox.FormattingEnabled = true;
            this.ComPort_combobox.Items.AddRange(new object[] {
            "Com1",
            "Com2",
            "Com3",
            "Com4",
            "Com5",
            "Com6",
            "Com7",
            "Com8",
            "Com9",
            "Com10",
            "Com11",
            "Com12"});
            this.ComPort_combobox.Location = new System.Drawing.Point(57, 13);
            this.ComPort_combobox.Name = "ComPort_combobox";
            this.ComPort_combobox.Size = new System.Drawing.Size(60, 21);
            this.ComPort_combobox.TabIndex = 9;
            this.ComPort_combobox.Text = "Com1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "ComPort";
            // 
            // Firmware_Update_button
            // 
            this.Firmware_Update_button.Location = new System.Drawing.Point(9, 174);
            this.Firmware_Update_button.Name = "Firmware_Update_button";
            this.Firmware_Update_button.Size = new System.Drawing.Size(95, 23);
            this.Firmware_Update_button.TabIndex = 11;
            this.Firmware_Update_button.Text = "Firmware Update";
            this.Firmware_Update_button.UseVisualStyleBackColor = true;
            this.Firmware_Update_button.Click += new System.EventHandler(this.Firmware_Update_button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Calibrate_button);
            this.groupBox2.Controls.Add(this.Write_Cal_Val_button);
            this.groupBox2.Controls.Add(this.Get_Cal_Val_button);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.CalVal_textBox);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new System.Drawing.Point(212, 90);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 92);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Free Air Calibration";
            // 
            // Calibrate_button
            // 
            this.Calibrate_button.Location = new System.Drawing.Point(6, 18);
            this.Calibrate_button.Name = "Calibrate_button";
            this.Calibrate_button.Size = new System.Drawing.Size(83, 23);
            this.Calibrate_button.TabIndex = 7;
            this.Calibrate_button.Text = "Calibrate";
            this.Calibrate_button.UseVisualStyleBackColor = true;
            this.Calibrate_button.Click += new System.EventHandler(this.Calibrate_button_Click);
            // 
            // Write_Cal_Val_button
            // 
            this.Write_Cal_Val_button.Location = new System.Drawing.Point(6, 61);
            this.Write_Cal_Val_button.Name = "Write_Cal_Val_button";
            this.Write_Cal_Val_button.Size = new System.Drawing.Size(83, 23);
            this.Write_Cal_Val_button.TabIndex = 6;
            this.Write_Cal_Val_button.Text = "Write Cal Val";
            this.Write_Cal_Val_button.UseVisualStyleBackColor = true;
            this.Write_Cal_Val_button.Click += new System.EventHandler(this.Write_Cal_button_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.Delimiter_textBox);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.BL_Version_textBox);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.HW_Version_textBox);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.Hz_comboBox);
            this.groupBox3.Controls.Add(this.Datalogging_button);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.Device_ID_textBox);
            this.groupBox3.Controls.Add(this.FW_Version_textBox);
            this.groupBox3.Controls.Add(this.Query_Device_button);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.ComPort_combobox);
            this.groupBox3.Controls.Add(this.Firmware_Update_button);
            this.groupBox3.Controls.Add(this.Download_button);
            this.groupBox3.Location = new System.Drawing.Point(212, 188);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 272);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Communications";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 13);
            this.label6.TabIndex = 31;
            this.label6.Text = "Datalog save file delimiter";
            // 
            // Delimiter_textBox
            // 
            this.Delimiter_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Delimiter_textBox.Location = new System.Drawing.Point(139, 229);
            this.Delimiter_textBox.Name = "Delimiter_textBox";
            this.Delimiter_textBox.Size = new System.Drawing.Size(21, 31);
            this.Delimiter_textBox.TabIndex = 30;
            this.Delimiter_textBox.Text = ",";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 105);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 13);
            this.label19.TabIndex = 29;
            this.label19.Text = "Bootloader Version";
            // 
            // BL_Version_textBox
            // 
            this.BL_Version_textBox.Location = new System.Drawing.Point(9, 121);
            this.BL_Version_textBox.Name = "BL_Version_textBox";
            this.BL_Version_textBox.Size = new System.Drawing.Size(61, 20);
            this.BL_Version_textBox.TabIndex = 28;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(73, 66);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 13);
            this.label18.TabIndex = 27;
            this.label18.Text = "HW Version";
            // 
            // HW_Version_textBox
            // 
            this.HW_Version_textBox.Location = new System.Drawing.Point(76, 82);
            this.HW_Version_textBox.Name = "HW_Version_textBox";
            this.HW_Version_textBox.Size = new System.Drawing.Size(61, 20);
            this.HW_Version_textBox.TabIndex = 26;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(120, 208);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "Hz";
            // 
            // Hz_comboBox
            // 
            this.Hz_comboBox.FormattingEnabled = true;
            this.Hz_comboBox.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.Hz_comboBox.Location = new System.Drawing.Point(142, 205);
            this.Hz_comboBox.Name = "Hz_comboBox";
            this.Hz_comboBox.Size = new System.Drawing.Size(51, 21);
            this.Hz_comboBox.TabIndex = 24;
            this.Hz_comboBox.Text = "10";
            // 
            // Datalogging_button
            // 
            this.Datalogging_button.Location = new System.Drawing.Point(9, 203);
            this.Datalogging_button.Name = "Datalogging_button";
            this.Datalogging_button.Size = new System.Drawing.Size(106, 23);
            this.Datalogging_button.TabIndex = 23;
            this.Datalogging_button.Text = "Start Datalogging";
            this.Datalogging_button.UseVisualStyleBackColor = true;
            this.Datalogging_button.Click += new System.EventHandler(this.Datalogging_button_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Device ID";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(108, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Firmware Version";
            // 
            // Device_ID_textBox
            // 
            this.Device_ID_textBox.Location = new System.Drawing.Point(9, 82);
            this.Device_ID_textBox.Name = "Device_ID_textBox";
            this.Device_ID_textBox.Size = new System.Drawing.Size(61, 20);
            this.Device_ID_textBox.TabIndex = 20;
            // 
            // FW_Version_textBox
            // 
            this.FW_Version_textBox.Location = new System.Drawing.Point(111, 121);
            this.FW_Version_textBox.Name = "FW_Version_textBox";
            this.FW_Version_textBox.Size = new System.Drawing.Size(67, 20);
            this.FW_Version_textBox.TabIndex = 19;
            // 
            // Query_Device_button
            // 
            this.Query_Device_button.Location = new System.Drawing.Point(9, 40);
            this.Query_Device_button.Name = "Query_Device_button";
            this.Query_Device_button.Size = new System.Drawing.Size(87, 23);
            this.Query_Device_button.TabIndex = 18;
            this.Query_Device_button.Text = "Query Device";
            this.Query_Device_button.UseVisualStyleBackColor = true;
            this.Query_Device_button.Click += new System.EventHandler(this.Query_Device_button_Click);
            // 
            // openFirmwareDialog
            // 
            this.openFirmwareDialog.FileName = "openFileDialog1";
            this.openFirmwareDialog.Filter = "bin Files|*.bin|All Files|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "Dat";
            this.saveFileDialog.Filter = "CSV Files|*.CSV|All Files|*.*";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            this.openFileDialog.Filter = "CSV Files|*.CSV|All Files|*.*";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.Vout2_comboBox);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.Vout1_comboBox);
            this.groupBox4.Location = new System.Drawing.Point(212, 466);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 45);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Voltage out Preset";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(102, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "VO2";
            // 
            // Vout2_comboBox
            // 
            this.Vout2_comboBox.FormattingEnabled = true;
            this.Vout2_comboBox.Items.AddRange(new object[] {
            "V Meter",
            "LC1",
            "NB"});
            this.Vout2_comboBox.Location = new System.Drawing.Point(133, 13);
            this.Vout2_comboBox.Name = "Vout2_comboBox";
            this.Vout2_comboBox.Size = new System.Drawing.Size(60, 21);
            this.Vout2_comboBox.TabIndex = 2;
            this.Vout2_comboBox.Text = "none";
            this.Vout2_comboBox.SelectedIndexChanged += new System.EventHandler(this.Vout2_comboBox_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "VO1";
            // 
            // Vout1_comboBox
            // 
            this.Vout1_comboBox.FormattingEnabled = true;
            this.Vout1_comboBox.Items.AddRange(new object[] {
            "V Meter",
            "LC1",
            "NB"});
            this.Vout1_comboBox.Location = new System.Drawing.Point(36, 13);
            this.Vout1_comboBox.Name = "Vout1_comboBox";
            this.Vout1_comboBox.Size = new System.Drawing.Size(60, 21);
            this.Vout1_comboBox.TabIndex = 0;
            this.Vout1_comboBox.Text = "none";
            this.Vout1_comboBox.SelectedIndexChanged += new System.EventHandler(this.Vout1_comboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(413, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(163, 73);
            this.label4.TabIndex = 15;
            this.label4.Text = "AFR";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(413, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(177, 73);
            this.label5.TabIndex = 16;
            this.label5.Text = "RPM";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(413, 288);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(201, 73);
            this.label12.TabIndex = 17;
            this.label12.Text = "V in 1";
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(413, 369);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(201, 73);
            this.label13.TabIndex = 18;
            this.label13.Text = "V in 2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(413, 452);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(172, 73);
            this.label14.TabIndex = 19;
            this.label14.Text = "Heat";
            // 
            // AFR_textBox
            // 
            this.AFR_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AFR_textBox.Location = new System.Drawing.Point(615, 35);
            this.AFR_textBox.Name = "AFR_textBox";
            this.AFR_textBox.Size = new System.Drawing.Size(186, 80);
            this.AFR_textBox.TabIndex = 20;
            this.AFR_textBox.Text = "14.70";
            // 
            // RPM_textBox
            // 
            this.RPM_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RPM_textBox.Location = new System.Drawing.Point(615, 200);
            this.RPM_textBox.Name = "RPM_textBox";
            this.RPM_textBox.Size = new System.Drawing.Size(186, 80);
            this.RPM_textBox.TabIndex = 21;
            this.RPM_textBox.Text = "99999";
            // 
            // Volt1_textBox
            // 
            this.Volt1_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Volt1_textBox.Location = new System.Drawing.Point(615, 283);
            this.Volt1_textBox.Name = "Volt1_textBox";
            this.Volt1_textBox.Size = new System.Drawing.Size(186, 80);
            this.Volt1_textBox.TabIndex = 22;
            this.Volt1_textBox.Text = "5.00";
            // 
            // Volt2_textBox
            // 
            this.Volt2_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Volt2_textBox.Location = new System.Drawing.Point(615, 366);
            this.Volt2_textBox.Name = "Volt2_textBox";
            this.Volt2_textBox.Size = new System.Drawing.Size(186, 80);
            this.Volt2_textBox.TabIndex = 23;
            this.Volt2_textBox.Text = "5.00";
            // 
            // Heat_textBox
            // 
            this.Heat_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Heat_textBox.Location = new System.Drawing.Point(615, 449);
            this.Heat_textBox.Name = "Heat_textBox";
            this.Heat_textBox.Size = new System.Drawing.Size(186, 80);
            this.Heat_textBox.TabIndex = 24;
            this.Heat_textBox.Text = "16";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(413, 536);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(196, 73);
            this.label15.TabIndex = 25;
            this.label15.Text = "Rows";
            // 
            // Rows_textBox
            // 
            this.Rows_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rows_textBox.Location = new System.Drawing.Point(615, 533);
            this.Rows_textBox.Name = "Rows_textBox";
            this.Rows_textBox.Size = new System.Drawing.Size(186, 80);
            this.Rows_textBox.TabIndex = 26;
            this.Rows_textBox.Text = "16";
            // 
            // Save_Datalog_FileDialog
            // 
            this.Save_Datalog_FileDialog.DefaultExt = "Dat";
            this.Save_Datalog_FileDialog.Filter = "CSV Files|*.CSV|All Files|*.*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(804, 227);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "RPM Conv";
            this.label16.Visible = false;
            // 
            // RPM_Conv_comboBox
            // 
            this.RPM_Conv_comboBox.FormattingEnabled = true;
            this.RPM_Conv_comboBox.Items.AddRange(new object[] {
            "15",
            "30",
            "60",
            "120"});
            this.RPM_Conv_comboBox.Location = new System.Drawing.Point(807, 243);
            this.RPM_Conv_comboBox.Name = "RPM_Conv_comboBox";
            this.RPM_Conv_comboBox.Size = new System.Drawing.Size(50, 21);
            this.RPM_Conv_comboBox.TabIndex = 28;
            this.RPM_Conv_comboBox.Text = "60";
            this.RPM_Conv_comboBox.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.AFR_Lambda_Ext_Disp_comboBox);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.Ext_Display_Hz_comboBox);
            this.groupBox5.Controls.Add(this.Write_Display_Settings_button);
            this.groupBox5.Location = new System.Drawing.Point(418, 618);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 111);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "External Display";
            // 
            // AFR_Lambda_Ext_Disp_comboBox
            // 
            this.AFR_Lambda_Ext_Disp_comboBox.FormattingEnabled = true;
            this.AFR_Lambda_Ext_Disp_comboBox.Items.AddRange(new object[] {
            "AFR",
            "Lambda"});
            this.AFR_Lambda_Ext_Disp_comboBox.Location = new System.Drawing.Point(53, 19);
            this.AFR_Lambda_Ext_Disp_comboBox.Name = "AFR_Lambda_Ext_Disp_comboBox";
            this.AFR_Lambda_Ext_Disp_comboBox.Size = new System.Drawing.Size(64, 21);
            this.AFR_Lambda_Ext_Disp_comboBox.TabIndex = 31;
            this.AFR_Lambda_Ext_Disp_comboBox.Text = "AFR";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Display";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(147, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Hz";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Refresh Rate";
            // 
            // Ext_Display_Hz_comboBox
            // 
            this.Ext_Display_Hz_comboBox.FormattingEnabled = true;
            this.Ext_Display_Hz_comboBox.Items.AddRange(new object[] {
            "8",
            "16",
            "32",
            "50",
            "100"});
            this.Ext_Display_Hz_comboBox.Location = new System.Drawing.Point(82, 46);
            this.Ext_Display_Hz_comboBox.Name = "Ext_Display_Hz_comboBox";
            this.Ext_Display_Hz_comboBox.Size = new System.Drawing.Size(59, 21);
            this.Ext_Display_Hz_comboBox.TabIndex = 0;
            this.Ext_Display_Hz_comboBox.Text = "8";
            // 
            // Write_Display_Settings_button
            // 
            this.Write_Display_Settings_button.Location = new System.Drawing.Point(9, 73);
            this.Write_Display_Settings_button.Name = "Write_Display_Settings_button";
            this.Write_Display_Settings_button.Size = new System.Drawing.Size(135, 23);
            this.Write_Display_Settings_button.TabIndex = 3;
            this.Write_Display_Settings_button.Text = "Write Display Settings";
            this.Write_Display_Settings_button.UseVisualStyleBackColor = true;
            this.Write_Display_Settings_button.Click += new System.EventHandler(this.Write_Refresh_Rate_button_Click);
            // 
            // Lambda_textBox
            // 
            this.Lambda_textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lambda_textBox.Location = new System.Drawing.Point(615, 117);
            this.Lambda_textBox.Name = "Lambda_textBox";
            this.Lambda_textBox.Size = new System.Drawing.Size(186, 80);
            this.Lambda_textBox.TabIndex = 31;
            this.Lambda_textBox.Text = "1.00";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(417, 138);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(184, 51);
            this.label23.TabIndex = 32;
            this.label23.Text = "Lambda";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.Write_IPR_button);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.IPR_comboBox);
            this.groupBox6.Location = new System.Drawing.Point(212, 606);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 65);
            this.groupBox6.TabIndex = 33;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "RPM";
            // 
            // Write_IPR_button
            // 
            this.Write_IPR_button.Location = new System.Drawing.Point(67, 32);
            this.Write_IPR_button.Name = "Write_IPR_button";
            this.Write_IPR_button.Size = new System.Drawing.Size(63, 23);
            this.Write_IPR_button.TabIndex = 34;
            this.Write_IPR_button.Text = "Write IPR";
            this.Write_IPR_button.UseVisualStyleBackColor = true;
            this.Write_IPR_button.Click += new System.EventHandler(this.Write_IPR_button_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(187, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Ignition Signals Per Engine Revolution";
            // 
            // IPR_comboBox
            // 
            this.IPR_comboBox.FormattingEnabled = true;
            this.IPR_comboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.IPR_comboBox.Location = new System.Drawing.Point(6, 34);
            this.IPR_comboBox.Name = "IPR_comboBox";
            this.IPR_comboBox.Size = new System.Drawing.Size(55, 21);
            this.IPR_comboBox.TabIndex = 0;
            this.IPR_comboBox.Text = "2";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.Enable_Debug_Messages_checkBox);
            this.groupBox7.Location = new System.Drawing.Point(212, 677);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 45);
            this.groupBox7.TabIndex = 36;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Debug";
            // 
            // Enable_Debug_Messages_checkBox
            // 
            this.Enable_Debug_Messages_checkBox.AutoSize = true;
            this.Enable_Debug_Messages_checkBox.Location = new System.Drawing.Point(6, 19);
            this.Enable_Debug_Messages_checkBox.Name = "Enable_Debug_Messages_checkBox";
            this.Enable_Debug_Messages_checkBox.Size = new System.Drawing.Size(188, 17);
            this.Enable_Debug_Messages_checkBox.TabIndex = 0;
            this.Enable_Debug_Messages_checkBox.Text = "Enable Firmware Update Dbg Msg";
            this.Enable_Debug_Messages_checkBox.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.Vout2_Interp_button);
            this.groupBox8.Controls.Add(this.Vout1_Interp_button);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.Interp_Volts_Per_AFR_textBox);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.Interp_Stoich_Volt_textBox);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Location = new System.Drawing.Point(214, 517);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(198, 87);
            this.groupBox8.TabIndex = 37;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Voltage Out Interpolation";
            // 
            // Vout2_Interp_button
            // 
            this.Vout2_Interp_button.Location = new System.Drawing.Point(106, 63);
            this.Vout2_Interp_button.Name = "Vout2_Interp_button";
            this.Vout2_Interp_button.Size = new System.Drawing.Size(85, 20);
            this.Vout2_Interp_button.TabIndex = 7;
            this.Vout2_Interp_button.Text = "Vout2 Interp";
            this.Vout2_Interp_button.UseVisualStyleBackColor = true;
            this.Vout2_Interp_button.Click += new System.EventHandler(this.Vout2_Interp_button_Click);
            // 
            // Vout1_Interp_button
            // 
            this.Vout1_Interp_button.Location = new System.Drawing.Point(15, 63);
            this.Vout1_Interp_button.Name = "Vout1_Interp_button";
            this.Vout1_Interp_button.Size = new System.Drawing.Size(85, 20);
            this.Vout1_Interp_button.TabIndex = 6;
            this.Vout1_Interp_button.Text = "Vout1 Interp";
            this.Vout1_Interp_button.UseVisualStyleBackColor = true;
            this.Vout1_Interp_button.Click += new System.EventHandler(this.Vout1_Interp_button_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(125, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "[V/AFR]";
            // 
            // Interp_Volts_Per_AFR_textBox
            // 
            this.Interp_Volts_Per_AFR_textBox.Location = new System.Drawing.Point(74, 41);
            this.Interp_Volts_Per_AFR_textBox.Name = "Interp_Volts_Per_AFR_textBox";
            this.Interp_Volts_Per_AFR_textBox.Size = new System.Drawing.Size(45, 20);
            this.Interp_Volts_Per_AFR_textBox.TabIndex = 4;
            this.Interp_Volts_Per_AFR_textBox.Text = "0.1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 44);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "Volts/AFR";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(131, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 13);
            this.label26.TabIndex = 2;
            this.label26.Text = "[V]";
            // 
            // Interp_Stoich_Volt_textBox
            // 
            this.Interp_Stoich_Volt_textBox.Location = new System.Drawing.Point(82, 16);
            this.Interp_Stoich_Volt_textBox.Name = "Interp_Stoich_Volt_textBox";
            this.Interp_Stoich_Volt_textBox.Size = new System.Drawing.Size(43, 20);
            this.Interp_Stoich_Volt_textBox.TabIndex = 1;
            this.Interp_Stoich_Volt_textBox.Text = "2.5";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "14.7 AFR @";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 734);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.Lambda_textBox);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.RPM_Conv_comboBox);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.Rows_textBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Heat_textBox);
            this.Controls.Add(this.Volt2_textBox);
            this.Controls.Add(this.Volt1_textBox);
            this.Controls.Add(this.RPM_textBox);
            this.Controls.Add(this.AFR_textBox);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Header_dataGridView);
            this.Controls.Add(this.Vout_dataGridView);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Form1";
            this.Text = "JAW Edit 1.12";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Vout_dataGridView)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Header_dataGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView Vout_dataGridView;
        private System.Windows.Forms.Button Get_Cal_Val_button;
        private System.Windows.Forms.TextBox CalVal_textBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Download_button;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        public System.Windows.Forms.DataGridView Header_dataGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox ComPort_combobox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button Firmware_Update_button;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.OpenFileDialog openFirmwareDialog;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Device_ID_textBox;
        private System.Windows.Forms.TextBox FW_Version_textBox;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox Vout2_comboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox Vout1_comboBox;
        private System.Windows.Forms.Button Write_Cal_Val_button;
        private System.Windows.Forms.Button Query_Device_button;
        private System.Windows.Forms.Button Datalogging_button;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox AFR_textBox;
        private System.Windows.Forms.TextBox RPM_textBox;
        private System.Windows.Forms.TextBox Volt1_textBox;
        private System.Windows.Forms.TextBox Volt2_textBox;
        private System.Windows.Forms.TextBox Heat_textBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Rows_textBox;
        private System.Windows.Forms.ToolStripMenuItem saveDatalogToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog Save_Datalog_FileDialog;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox RPM_Conv_comboBox;
        private System.Windows.Forms.Button Calibrate_button;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox Hz_comboBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox BL_Version_textBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox HW_Version_textBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox Ext_Display_Hz_comboBox;
        private System.Windows.Forms.Button Write_Display_Settings_button;
        private System.Windows.Forms.ComboBox AFR_Lambda_Ext_Disp_comboBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox Lambda_textBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox IPR_comboBox;
        private System.Windows.Forms.Button Write_IPR_button;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox Enable_Debug_Messages_checkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Delimiter_textBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button Vout2_Interp_button;
        private System.Windows.Forms.Button Vout1_Interp_button;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox Interp_Volts_Per_AFR_textBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox Interp_Stoich_Volt_textBox;
        private System.Windows.Forms.Label label25;
    }
}
