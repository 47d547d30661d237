/*
 * Edits, stores and sends the output-voltage tables of a JAW device over a serial port, and logs
 * its live readings. At load, an 85-row DataTable pairs each AFR and Lambda entry with two voltage
 * columns. The user can edit these, fill them from preset tables or a straight-line interpolation,
 * save or load them as a text file, and send them to the device at 51 counts per volt. Each device
 * action closes the shared serialPort1 if it is open, reopens it on the selected port name,
 * exchanges single bytes and closes it when done. Datalogging instead leaves the port open so
 * timer1 can poll it, fills the static DL_Data buffer, shows each sample through Disp and lets the
 * save handler write the stored rows out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Globalization;

namespace JAW
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The designer controls exist only after InitializeComponent; the tables are built later,
        /// in Form1_Load, once the grids are available.
        /// </summary>
        public Form1()
        {
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            InitializeComponent();
        }

        //****************//
        // DECLARATIONS
        //**************//
        
        
     
        //all the tables, you only care about Lambda and AFR in here.
        public static class Tables
        {
            /// <summary>
            /// AFR values in descending order, from lean at index 0 (34.28) to rich at index 84
            /// (10.18), with 14.7 at index 36. The first byte of each datalog packet is used
            /// directly as an index into this array and into Lambda.
            /// </summary>
            public static double[] AFR = { 34.28,  33.26,   32.28,  31.33,  30.43,  29.56,  28.73,  27.93,  27.17,  26.43,  25.73,  25.06,  24.41,  23.80,  23.21,  22.64,  22.10,  21.59,  21.10,  20.62,  20.17,  19.74,  19.32,  18.93,  18.55,  18.18,  17.83,  17.49,  17.16,  16.84,  16.53,  16.23,  15.94,  15.65,  15.37,  15.10,  14.7,   14.68,  14.53,  14.38,  14.24,  14.10,  13.97,  13.84,  13.71,  13.59,  13.47,  13.35,  13.23,  13.12,  13.01,  12.91,  12.8,   12.7,   12.6,   12.51,  12.41,  12.32,  12.23,  12.14,  12.05,  11.96,  11.88,  11.8,   11.72,  11.64,  11.56,  11.48,  11.4,   11.32,  11.25,  11.17,  11.1,   11.02,  10.95,  10.87,  10.8,   10.72,  10.64,  10.57,  10.49,  10.42,  10.34,  10.26,  10.18 };
            /// <summary>
            /// Parallel to AFR with the same 85-entry indexing, so index 36 gives 1.00 next to 14.7
            /// AFR.
            /// </summary>
            public static double[] Lambda = { 2.33,  2.26,   2.2,    2.13,   2.07,   2.01,   1.95,   1.9,    1.85,   1.80,   1.75,   1.7,    1.66,   1.62,   1.58,   1.54,   1.50,   1.47,   1.44,   1.40,   1.37,   1.34,   1.31,   1.29,   1.26,   1.24,   1.21,   1.19,   1.17,   1.15,   1.12,   1.10,   1.08,   1.06,   1.05,   1.03,   1.00,   1.00,   0.99,   0.98,   0.97,   0.96,   0.95,   0.94,   0.93,   0.92,   0.92,   0.91,   0.90,   0.89,   0.89,   0.88,   0.87,   0.86,   0.86,   0.85,   0.84,   0.84,   0.83,   0.83,   0.82,   0.81,   0.81,   0.80,   0.80,   0.79,   0.79,   0.78,   0.78,   0.77,   0.77,   0.76,   0.75,   0.75,   0.74,   0.74,   0.73,   0.73,   0.72,   0.72,   0.71,   0.71,   0.70,   0.70,   0.69 };
           //this is the default table populated on device reset for measuring free air voltage out
            public static double[] Vout_Initial_Value = { 3.43,  3.33,   3.23,   3.13,   3.04,   2.96,   2.87,   2.79,   2.72,   2.64,   2.57,   2.51,   2.44,   2.38,   2.32,   2.26,   2.21,   2.16,   2.11,   2.06,   2.02,   1.97,   1.93,   1.89,   1.85,   1.82,   1.78,   1.75,   1.72,   1.68,   1.65,   1.62,   1.59,   1.57,   1.54,   1.51,   1.47,   1.47,   1.45,   1.44,   1.42,   1.41,   1.40,   1.38,   1.37,   1.36,   1.35,   1.33,   1.32,   1.31,   1.30,   1.29,   1.28,   1.27,   1.26,   1.25,   1.24,   1.23,   1.22,   1.21,   1.21,   1.20,   1.19,   1.18,   1.17,   1.16,   1.16,   1.15,   1.14,   1.13,   1.12,   1.12,   1.11,   1.10,   1.09,   1.09,   1.08,   1.07,   1.06,   1.06,   1.05,   1.04,   1.03,   1.03,   1.02 };
            //this is the old NTK Linear calibration table adjusted to be voltage out and not wide band
            public static double[] LC1 = { 5.00,  5.00,    5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   5.00,   4.84,   4.71,   4.51,   4.35,   4.20,   4.06,   3.94,   3.80,   3.71,   3.55,   3.45,   3.35,   3.25,   3.10,   3.00,   2.90,   2.80,   2.75,   2.65,   2.51,   2.51,   2.45,   2.39,   2.35,   2.29,   2.25,   2.20,   2.16,   2.10,   2.10,   2.06,   2.00,   1.94,   1.94,   1.90,   1.84,   1.80,   1.80,   1.75,   1.71,   1.71,   1.65,   1.65,   1.61,   1.55,   1.55,   1.51,   1.51,   1.45,   1.45,   1.39,   1.39,   1.35,   1.35,   1.29,   1.25,   1.25,   1.20,   1.20,   1.16,   1.16,   1.10,   1.10,   1.06,   1.06,   1.00,   1.00,   0.94 };
             //this is a narrow band sensor voltage out table
            public static double[] NB = { 0.029,  0.029,   0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.029,  0.031,  0.031,  0.031,  0.031,  0.032,  0.034,  0.035,  0.038,  0.045,  0.050,  0.055,  0.063,  0.080,  0.101,  0.130,  0.163,  0.197,  0.353,  0.372,  0.512,  0.610,  0.641,  0.683,  0.688,  0.718,  0.730,  0.741,  0.763,  0.770,  0.780,  0.785,  0.792,  0.797,  0.805,  0.810,  0.818,  0.825,  0.832,  0.837,  0.841,  0.848,  0.852,  0.852,  0.869,  0.871,  0.871,  0.871,  0.871,  0.871,  0.872,  0.872,  0.872,  0.872,  0.873,  0.873,  0.873,  0.873,  0.873,  0.874,  0.874,  0.874,  0.874,  0.875,  0.875,  0.875,  0.875 };
            /// <summary>
            /// Bound to Vout_dataGridView, so grid edits land here. Columns 0 to 3 hold AFR,
            /// Lambda, Vout1 and Vout2 as doubles, and the download, save, load, preset and
            /// interpolation handlers all read or write these rows. Vout_Table_Init replaces this
            /// instance.
            /// </summary>
            public static DataTable Vout = new DataTable();
            /// <summary>
            /// One-row table of column titles bound to Header_dataGridView. Header_Init adds its
            /// columns, so it is called once, from Form1_Load.
            /// </summary>
            public static DataTable Col_Header = new DataTable();
        }

        //this stores all of the Datalog Vout and the calculated AFR and lambda. it is fuly independent from the Tables sturct above.
        public static class DL_Data
        {
            /// <summary>
            /// 65535 sample rows of six columns: AFR, Lambda, RPM, input voltage 1, input voltage 2
            /// and heat, in the order Disp and the datalog file use. It takes about 3.1 MB of
            /// doubles. If every tick at 10 Hz yields a sample, a full buffer holds about 109
            /// minutes.
            /// </summary>
            public static double[,] Data = new double[65535, 6];
            /// <summary>
            /// Index of the next row to fill, and so also the count of filled rows. Starting a
            /// datalog resets it, and timer1_Tick compares it with the buffer length to stop
            /// logging.
            /// </summary>
            public static int RowCounter = 0;
        }
        //****************//
        // INTIALIZATION
        //****************//

        //this function setups the header in the Vout matrix, it's basically just a shortcut to help users
        //to know what each column is about.
        public void Header_Init()
        {
            // Each column is a string whose DefaultValue is its title, so the single row added
            // below picks up all four titles without any cell being set.
            DataColumn Col0 = new DataColumn();
            Col0.DataType = System.Type.GetType("System.String");
            Col0.DefaultValue = "AFR";
            Tables.Col_Header.Columns.Add(Col0);

            DataColumn Col1 = new DataColumn();
            Col1.DataType = System.Type.GetType("System.String");
            Col1.DefaultValue = "Lambda";
            Tables.Col_Header.Columns.Add(Col1);

            DataColumn Col2 = new DataColumn();
            Col2.DataType = System.Type.GetType("System.String");
            Col2.DefaultValue = "Vout1";
            Tables.Col_Header.Columns.Add(Col2);

            DataColumn Col3 = new DataColumn();
            Col3.DataType = System.Type.GetType("System.String");
            Col3.DefaultValue = "Vout2";
            Tables.Col_Header.Columns.Add(Col3);

            DataRow Header0 = Tables.Col_Header.NewRow();
            Tables.Col_Header.Rows.Add(Header0);
            
            // Binding creates the grid columns and row, so the width, height and font settings
            // below must come after it.
            Header_dataGridView.DataSource = Tables.Col_Header;

            // Widths 40, 50, 40 and 40 match the Vout grid columns, so each title sits above its
            // value column.
            Header_dataGridView.Columns[0].Width = 40;
            Header_dataGridView.Columns[1].Width = 50;
            Header_dataGridView.Columns[2].Width = 40;
            Header_dataGridView.Columns[3].Width = 40; 

           
            // Height 14 and a 5.5 point font match the Vout grid rows, so the header looks like
            // one more row of the table.
            Header_dataGridView.Rows[0].Height = 14;
            Header_dataGridView.DefaultCellStyle.Font = new Font("system", 5.5f);
        }

        //this function sets up the Vout table as a data grid view this lets us modify the table in real time like a noraml excel sheet.
        private void Vout_Table_Init()
        {     
            // A new table on each call, so columns are never added twice to an existing one.
            Tables.Vout = new DataTable();

            DataColumn Vout0 = new DataColumn();
            Vout0.DataType = System.Type.GetType("System.Double");//AFR
            Tables.Vout.Columns.Add(Vout0);

            DataColumn Vout1 = new DataColumn();
            Vout1.DataType = System.Type.GetType("System.Double");//Lambda
            Tables.Vout.Columns.Add(Vout1);

            DataColumn Vout2 = new DataColumn();
            Vout2.DataType = System.Type.GetType("System.Double");//Vout1
            Tables.Vout.Columns.Add(Vout2);

            DataColumn Vout3 = new DataColumn();
            Vout3.DataType = System.Type.GetType("System.Double");//Vout2
            Tables.Vout.Columns.Add(Vout3);


            //add the data into the Vout table, just populate with the free air values (Vout_Initial_Value's)
            for (int i = 0; i < 85; i++)
            {
                // Fills the 85 rows from the parallel static arrays by index. Both voltage columns
                // start from the free-air table, so Vout1 and Vout2 are the same until edited or
                // replaced.
                DataRow newrow = Tables.Vout.NewRow();

                newrow[0] = Tables.AFR[i];
                newrow[1] = Tables.Lambda[i];
                newrow[2] = Tables.Vout_Initial_Value[i];
                newrow[3] = Tables.Vout_Initial_Value[i];
               Tables.Vout.Rows.Add(newrow);
            }
            // As with the header, the grid columns exist only after this binding, so the sizing
            // code follows it.
            Vout_dataGridView.DataSource = Tables.Vout;

            Vout_dataGridView.Columns[0].Width = 40;
            Vout_dataGridView.Columns[1].Width = 50;
            Vout_dataGridView.Columns[2].Width = 40;
            Vout_dataGridView.Columns[3].Width = 40;

            for (int i = 0; i < 85; i++)
            {
                // A row height of 14 and the small font keep all 85 rows compact in the
                // 687-pixel-high grid.
                Vout_dataGridView.Rows[i].Height = 14;
            }
            Vout_dataGridView.DefaultCellStyle.Font = new Font("system", 5.5f);
            Vout_dataGridView.Columns[0].ReadOnly = true;//Don't allow the AFR's to be modifyed
            Vout_dataGridView.Columns[1].ReadOnly = true;//Don't allow the Lambda's to be modifyed
        }




        //this happens when the program opens
        private void Form1_Load(object sender, EventArgs e)
        {
            // The Vout table is built before the header. Both need the grid controls created in
            // the constructor.
            Vout_Table_Init();
            Header_Init();
        }



        //****************//
        // BUTTONS
        //****************//



        //this happens when the firmware update button is pushed
        private void Firmware_Update_button_Click(object sender, EventArgs e)
        {
        
            // Sends a 7168-byte firmware image in 112 blocks of 64 bytes, reads every byte back,
            // and compares the copy at the end. The order is: wake byte 0xaa, a 50 ms pause, 0x00,
            // a 0x80 reply followed by three more bytes, command 0x02, the blocks, then 0xff to
            // boot. MessageByte holds the result: 0 for success, 1 if a read-back byte differed, 2
            // if no 0x80 reply came. Exceptions, including a read that waits past the port's 1000
            // ms ReadTimeout, are shown in a message box.
            try
            {
                string MessageString;
                byte MessageByte = 0;
                byte[] serial_read = new byte[1];
                // bin_file's first byte also carries the one-byte commands, so the file is read
                // into it only after those commands have been sent.
                byte[] bin_file = new byte [7168];
                byte[] flash_read = new byte[7168];

                // Cancelling the dialog returns before the port is opened.
                if (openFirmwareDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                FileStream fs = new FileStream(openFirmwareDialog.FileName,FileMode.Open,FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                // Files shorter than 7168 bytes are rejected before the port is touched. Longer
                // files are accepted, and only their first 7168 bytes are sent.
                if (fs.Length < 7168)
                {
                    fs.Close();
                    MessageBox.Show("Firmware file is shorter than 7168 bytes, data was not downloaded");
                    return;
                }
                // Closing first lets PortName be changed, since SerialPort does not allow that
                // while the port is open.
                if(serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }
                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open ();

              
                //start bootloader
                bin_file[0] = 0xaa;
                if(Enable_Debug_Messages_checkBox.Checked == true)
                {
                    MessageBox.Show("Start Firmware update, press ok to trigger bootloader");
                }
                    serialPort1.Write(bin_file ,0,1);
                    Thread.Sleep(50);
                //synch with the bootloader
                bin_file[0] = 0x00;
                if(Enable_Debug_Messages_checkBox.Checked == true)
                    {
                       MessageBox.Show("Bootloader triggered, press ok to request firmware update");
                     }
                    serialPort1.Write(bin_file,0,1);

                //send command to update firmware
                if(Enable_Debug_Messages_checkBox.Checked == true)
                {
                    MessageBox.Show("Firmware update requested, press ok to read synch byte");
                }
                     // This first reply byte picks the branch: 0x80 means the device answered the
                     // sync.
                     serialPort1.Read (flash_read, 0, 1);
                //check the bytes for synch

               
                if ( flash_read[0] == 0x80)
                {
                    // The three bytes after 0x80 are read and discarded. Query_Device_button_Click
                    // reads the same three bytes as device ID, hardware version and bootloader
                    // version.
                    serialPort1.Read (flash_read, 0, 1);
                    serialPort1.Read (flash_read, 0, 1);
                    serialPort1.Read (flash_read, 0, 1);
                    if (Enable_Debug_Messages_checkBox.Checked == true)
                    {
                        MessageBox.Show("Synch ok, press ok to read binary file");
                    }
                
                

                
                //MSP 430 firmware update request byte
                bin_file[0] = 0x02;
                serialPort1.Write(bin_file,0,1);

                //read in all the bin file bytes
                for(int i = 0; i < 7168; i++)
                {
                   
                     // ReadByte returns an int. The length check above ensures it is never -1
                     // here, so the parse always gets a value from 0 to 255.
                     bin_file[i] = byte.Parse(fs.ReadByte().ToString());
                    
                }

                    //done with file
                    if (Enable_Debug_Messages_checkBox.Checked == true)
                    {
                        MessageBox.Show("Reading binary file ok, press ok to download");
                    }
                Thread.Sleep(50);
                //loop will download all the data 64 bytes at a time
                for(int k = 0; k < 7168; k+=64)
                {

                    for (int i = 0; i < 64; i++) //must transmit singe bytes, using .write with multiple write over 64 bytes causes issues
                    {
                        serialPort1.Write(bin_file, k+i, 1);
                    }
                    


                    for (int j = 0; j<64; j++) //must read back data single bytes, using .read, with multiple read over 64 bytes causes issues
                    {
                        // Echoed bytes go into flash_read at the same offset k+j, so the verify
                        // loop can compare the two arrays index by index.
                        serialPort1.Read(flash_read, k+j, 1);
                    }


                    // One more byte follows each echoed block. It is read and not inspected, which
                    // keeps the next block's echo aligned.
                    serialPort1.Read(serial_read, 0, 1);

                    if (Enable_Debug_Messages_checkBox.Checked == true)
                    {
                         // k/64 counts blocks from 0, so the last message reads block 111 of 112.
                         MessageString = "Download of Block " + (k/64).ToString() + " of 112 blocks ok, press ok for next block";
                        MessageBox.Show(MessageString);
                    }


                }
               
                    //verify download
                for (int i = 0; i < 7168; i++)
                {
                    // The loop keeps going after a mismatch, so with debug messages on, every
                    // differing byte is reported.
                    if (bin_file[i] != flash_read[i])
                    {
                        MessageByte = 1;
                        if (Enable_Debug_Messages_checkBox.Checked == true)
                        {
                            MessageString = "Verification of byte" + (i).ToString() + "failed";
                            MessageBox.Show(MessageString);
                        }
                    }
                }
                   
                }
                else
                {
                    // No 0x80 reply: no block was sent. The 0xff below is still written.
                    MessageByte = 2;//insync
                }


                

                //updata done, boot system
                bin_file[0] = 0xff;
                // Sent on both branches, so the device gets the boot byte even when the sync
                // failed.
                serialPort1.Write(bin_file, 0, 1);

                serialPort1.Close();

                fs.Close ();

                //show message
                if(MessageByte == 0)
                {
                    MessageBox.Show("Firmware Update Success");
                }

                if (MessageByte == 1)
                {
                    MessageBox.Show("Validation Failed");
                }
                if (MessageByte == 2)
                {
                    MessageBox.Show("Problem Synching with JAW, data was not downloaded, please try again");
                }
                

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }

        //this happens when the download to D/A button is pushed
        private void Download_button_Click(object sender, EventArgs e)
        {
            // Sends both voltage columns as one 1024-byte image. It uses the firmware update's
            // handshake but command byte 0x01, sends 16 blocks of 64 bytes, and verifies the
            // read-back. Bytes 0 to 84 are Vout1, bytes 85 to 169 are Vout2, and the rest are
            // zero. MessageByte uses the same 0, 1 and 2 codes as the firmware update.
            try
            {
                byte MessageByte = 0;
                byte[] serial_write = new byte[1];
                byte[] tmp = new byte[1024];
                byte[] flash_read = new byte[1024];

                int array_index=0;
                double Vout_to_DA;

                if(serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }

                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open ();

                //send sync byte
                tmp[0] = 0xaa;
                // Same wake, pause and 0x00 sequence as the firmware update. The device must reply
                // 0x80 for anything to be written.
                serialPort1.Write(tmp,0,1);
                Thread.Sleep(50);
                //send sync acknowledge byte
                tmp[0] = 0x00;
                serialPort1.Write(tmp,0,1);
                //read back sync from msp
                serialPort1.Read (flash_read, 0, 1);

                if(flash_read[0] == 0x80)//if msp returns SYNCH do this part
                {
                    //must read back each 
                    serialPort1.Read (flash_read, 0, 1);
                    // These complete the three bytes that follow 0x80; they are discarded here as
                    // in the firmware update.
                    serialPort1.Read (flash_read, 0, 1);
                    serialPort1.Read (flash_read, 0, 1);

                    tmp[0] = 0x01;//command byte 0x01 = save value in msp432 flash
                    serialPort1.Write(tmp,0,1);

                    
                    ////full the first 2 columns of bytes
                    ////convert each double to bytes
                    for (int i=0; i<85; i++)
                    {

                        // Multiplying by 51 maps 0 to 5.00 V onto 0 to 255: 1.47 V gives 74.97,
                        // which rounds to 75, and 5.00 V gives 255. Math.Round rounds halves to
                        // even, so 2.50 V (127.5) becomes 128. A cell above 5.00 V or below 0
                        // gives a number outside 0 to 255, so byte.Parse throws and the catch
                        // shows the exception.
                        Vout_to_DA = double.Parse(Tables.Vout.Rows[i][2].ToString())*51; //this converts the Voltage into a 8 bit number for th D/A
                        Vout_to_DA = Math.Round(Vout_to_DA, 0);//rounds the value
                        tmp[array_index] = byte.Parse(Vout_to_DA.ToString());//puts it into byte array
                        array_index++;
                    }
                    for (int i = 0; i < 85; i++)
                    {

                        // array_index continues from 85 after the first loop, so Vout2 fills bytes
                        // 85 to 169.
                        Vout_to_DA = double.Parse(Tables.Vout.Rows[i][3].ToString()) * 51; //this converts the Voltage into a 8 bit number for th D/A
                        Vout_to_DA = Math.Round(Vout_to_DA, 0);//rounds the value
                        tmp[array_index] = byte.Parse(Vout_to_DA.ToString());//puts it into byte array
                        array_index++;

                    }

                    // Zeros pad the image out to the 1024 bytes that the block loop sends.
                    for (int i = array_index; i < 1024; i++)//fill the rest with null
                    {
                        tmp[i] = 0;
                    }

                        
                        // 1024 / 64 gives 16 blocks. Each is written and echoed one byte at a time
                        // and followed by one status byte, which is read into serial_write and not
                        // inspected.
                        for (int i = 0; i < 1024; i += 64)
                        {
                       
                            for (int j = 0; j < 64; j++)
                            {
                                 serialPort1.Write(tmp, i + j, 1);
                            }
                            for (int j = 0; j < 64; j++)
                            {
                                 serialPort1.Read(flash_read, i + j, 1);
                            }

                        
                            serialPort1.Read(serial_write, 0, 1);
                        }
                       
                   
                    
                    //verify download
                    for (int i = 0; i < 1024; i++)
                    {
                        // Any differing byte sets code 1. The device still gets the 0xff below
                        // either way.
                        if (tmp[i] != flash_read[i])
                        {
                            MessageByte = 1;
                        }
                    }
                
                }
                else
                {
                    MessageByte = 2;//if nothing in sync
                }
                
                
                tmp[0] = 0xff;
                serialPort1.Write(tmp,0,1);

                serialPort1.Close ();

                if(MessageByte == 0)
                {
                    MessageBox.Show("Table Update Success");
                }
                if (MessageByte == 1)
                {
                    MessageBox.Show("Validation Failed");
                }
                if (MessageByte == 2)
                {
                    MessageBox.Show("Problem Synching with JAW, data was not downloaded, please try again");
                }
                

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }

        //happens when get button is pushed
        private void Get_Cal_button_Click(object sender, EventArgs e)
        {
            // Sends command 0x02 without the 0xaa sync used by the transfer handlers, then shows
            // the single reply byte as a signed value.
            try
            {
                byte[] serial_write = new byte[1];
                byte[] cal_read = new byte[1];
            
                if(serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }

                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open();
                serial_write[0] = 0x02;
                serialPort1.Write (serial_write,0,1);


                serialPort1.Read(cal_read, 0, 1);

                // Two's complement decoding: bytes 0 to 127 show as they are, and 128 to 255 have
                // 256 subtracted, so 200 shows as -56.
                if (cal_read[0] < 128)
                {
                    CalVal_textBox.Text = cal_read[0].ToString();
                }
                else
                {
                    CalVal_textBox.Text = (cal_read[0] - 256).ToString();
                }

                serialPort1.Close();
               
               
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }

        }
        //save settings button
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes one comma-separated line, with a comma after every field, then '&'. The
            // fields are 85 Vout1 values, 85 Vout2 values, the com port list index, datalog Hz,
            // external display mode, external display Hz and the RPM factor.
            // loadToolStripMenuItem_Click reads up to the '&' and assigns the fields in this
            // order.
            try
            {
    
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // StreamWriter on a path replaces any existing file with that name.
                StreamWriter tw = new StreamWriter(saveFileDialog.FileName);

                for (int i = 0; i < 85; i++)
                {
                    // InvariantCulture keeps '.' as the decimal sign, so commas only ever separate
                    // fields. The load handler parses with the same culture.
                    tw.Write(Convert.ToString(Tables.Vout.Rows[i][2], CultureInfo.InvariantCulture));
                    tw.Write(",");
                    
                }
                for (int i = 0; i < 85; i++)
                {
                    tw.Write(Convert.ToString(Tables.Vout.Rows[i][3], CultureInfo.InvariantCulture));
                    tw.Write(",");

                }

                // The port is stored as its list index, not its text, so a typed name that is not
                // in the list is saved as -1.
                tw.Write(ComPort_combobox.SelectedIndex.ToString ());
                tw.Write(",");
                tw.Write(Hz_comboBox.Text);
                tw.Write(",");
                tw.Write(AFR_Lambda_Ext_Disp_comboBox.Text);
                tw.Write(",");
                tw.Write(Ext_Display_Hz_comboBox.Text);
                tw.Write(",");
                tw.Write(RPM_Conv_comboBox.Text);
                tw.Write(",");
                tw.Write("&");
                tw.Close();

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }

        }

        //load seetings
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the file one character at a time up to the '&' marker, splits on commas and
            // line breaks, drops empty fields, and assigns the fields back in the order the save
            // handler wrote them.
            try
            {
                int j = 0;
                int i = 0;
                char[] byte_read = new char[1];
                char[] file_read = new char[10000];
                string[] file_tmp = new string[2000];
                string[] file_data = new string[2000];

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                FileStream fs = new FileStream(openFileDialog.FileName,FileMode.Open,FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                // Two characters are read before the loop, so file_read[i-1] is already the last
                // character read when the loop test first runs.
                sr.Read(byte_read, 0, 1);
                file_read[i] = byte_read[0];
                i++;
                sr.Read(byte_read, 0, 1);
                file_read[i] = byte_read[0];
                i++;

           
                   
                // Stops at '&'; anything after it in the file is ignored.
                while(file_read[i-1] != '&')
                {
                    sr.Read(byte_read, 0, 1);
                    file_read[i] = byte_read[0];
                    i++;
                }

                // The string also holds the unused '\0' tail of file_read. Because the save writes
                // a comma before '&', the '&' and that tail form one last field, which is never
                // read.
                string File_String = new string (file_read);

                char [] delimiter_charachters = { ',', '\n', '\r' };
                i = 0;

                foreach (string word in File_String.Split(delimiter_charachters))
                {
                    file_tmp[i] = word;
                    i++;
                }


                //get rid of blank fields
                j = 0;
                // Compacting removes the empty strings Split returns for a "\r\n" pair or adjacent
                // separators, so line breaks in the file do not shift the field order.
                for(int k = 0; k < 2000; k++)
                {
                    if (!string.IsNullOrEmpty(file_tmp[k]))
                    {
                        file_data[j] = file_tmp[k];
                        j++;
                    }
                }
                    
                

                j = 0;

                for(int k = 0; k < 85; k++)
                {
                    // Fields 0 to 84 go to Vout1 and fields 85 to 169 to Vout2. Writing into
                    // Tables.Vout also updates the bound grid.
                    Tables.Vout.Rows[k][2] = double.Parse(file_data[j], CultureInfo.InvariantCulture);
                    j++;
                }

                for(int k = 0; k < 85; k++)
                {
                    Tables.Vout.Rows[k][3] = double.Parse(file_data[j], CultureInfo.InvariantCulture);
                    j++;

                }

                // Field 170 is the com port list index. The next four set the remaining combo
                // boxes by their text.
                ComPort_combobox.SelectedIndex = int.Parse(file_data[j]);
                j++;
                Hz_comboBox.Text = file_data[j];
                j++;
                AFR_Lambda_Ext_Disp_comboBox.Text = file_data[j];
                j++;
                Ext_Display_Hz_comboBox.Text = file_data[j];
                j++;
                RPM_Conv_comboBox.Text = file_data[j];

                fs.Close();
            

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }

        //write cal button
        private void Write_Cal_button_Click(object sender, EventArgs e)
        {
            // Sends command 0x03 and then the calibration value as one byte, the reverse of the
            // decoding in Get_Cal_button_Click.
            try { 
                byte[] serial_write = new byte[1];
                byte[] cal_read = new byte[1];
            
                if(serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }

                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open();
                serial_write[0] = 0x03;
                serialPort1.Write (serial_write,0,1);
                // Negative values get 256 added, so -56 is sent as 200, and 0 to 255 are sent as
                // they are. Anything outside -256 to 255 makes byte.Parse throw, after the 0x03
                // command has already gone out.
                if(int.Parse(CalVal_textBox.Text) > -1)
                {
                    cal_read[0] = byte.Parse(int.Parse(CalVal_textBox.Text).ToString());
                }
                else
                {
                    cal_read[0] = byte.Parse((int.Parse(CalVal_textBox.Text)+256).ToString());
                }
                serialPort1.Write (cal_read,0,1);
                serialPort1.Close();
               
               
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }
        //start and stop datalogging
        private void Datalogging_button_Click(object sender, EventArgs e)
        {
            // The button text holds the on/off state. Start resets RowCounter, opens the port,
            // sends 0x00, disables the controls that use the port, and starts timer1. Stop
            // reverses these steps.
            try
            {
                if (Datalogging_button.Text == "Start Datalogging")
                {
                    byte[] serial_write = new byte[1];

                    DL_Data.RowCounter = 0;

                    if (serialPort1.IsOpen == true)
                    {
                        serialPort1.Close();
                    }

                    serialPort1.PortName = ComPort_combobox.Text;
                    serialPort1.Open();
                    
                    serial_write[0] = 0x00;
                    serialPort1.Write(serial_write, 0, 1);

                    Datalogging_button.Text = "Stop Datalogging";

                    // Each of these handlers closes and reopens serialPort1, which would break the
                    // polling done by timer1_Tick, so they stay disabled while logging.
                    Get_Cal_Val_button.Enabled = false;
                    Write_Cal_Val_button.Enabled = false;
                    Download_button.Enabled = false;
                    Firmware_Update_button.Enabled = false;
                    Calibrate_button.Enabled = false;
                    Query_Device_button.Enabled = false;
                    Hz_comboBox.Enabled = false;
                    ComPort_combobox.Enabled = false;
                    Write_Display_Settings_button.Enabled = false;
                    Write_IPR_button.Enabled = false;
                    // Integer division sets the poll period: 10 Hz gives 100 ms, 30 Hz gives 33
                    // ms, 100 Hz gives 10 ms.
                    timer1.Interval = 1000 / int.Parse(Hz_comboBox.Text);
                    timer1.Start();
                }
                else
                {
                    // Controls are re-enabled only when the port is still open. The button text is
                    // reset either way.
                    if (serialPort1.IsOpen == true)
                    {
                        timer1.Stop();
                        serialPort1.Close();

                        Get_Cal_Val_button.Enabled = true;
                        Write_Cal_Val_button.Enabled = true;
                        Download_button.Enabled = true;
                        Firmware_Update_button.Enabled = true;
                        Calibrate_button.Enabled = true;
                        Query_Device_button.Enabled = true;
                        Hz_comboBox.Enabled = true;
                        ComPort_combobox.Enabled = true;
                        Write_Display_Settings_button.Enabled = true;
                        Write_IPR_button.Enabled = true;
                    }
                    Datalogging_button.Text = "Start Datalogging";

                }
            }
            catch (Exception ex1)
            {
                
                MessageBox.Show(ex1.ToString());
            }

        }
        //display on .Net form what is in the datalog variable
        private void Disp()
        {
            // timer1_Tick calls this after writing a row and before advancing RowCounter, so it
            // shows the newest sample. The Rows box shows that row's 0-based index, one less than
            // the number of stored rows.
            try
            {
                AFR_textBox.Text    = DL_Data.Data[DL_Data.RowCounter,0].ToString();
                Lambda_textBox.Text = DL_Data.Data[DL_Data.RowCounter,1].ToString();
                RPM_textBox.Text    = DL_Data.Data[DL_Data.RowCounter,2].ToString();
                Volt1_textBox.Text  = DL_Data.Data[DL_Data.RowCounter, 3].ToString();
                Volt2_textBox.Text  = DL_Data.Data[DL_Data.RowCounter, 4].ToString();
                Heat_textBox.Text   = DL_Data.Data[DL_Data.RowCounter, 5].ToString();
                Rows_textBox.Text   = DL_Data.RowCounter.ToString ();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }
        //save Datalog button
        private void saveDatalogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes a header line, then one line for each of rows 0 to RowCounter-1. Each of the
            // six values is followed by the Delimiter_textBox text, so every line ends with a
            // delimiter before the newline.
            try
            {
                // Shares the dialog used for saving settings; only the file contents differ.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                StreamWriter tw = new StreamWriter(saveFileDialog.FileName);

                string tmp;
                tmp = "AFR" + Delimiter_textBox.Text + "Lamdba" + Delimiter_textBox.Text + "RPM" + Delimiter_textBox.Text + "Voltage_In_1" + Delimiter_textBox.Text + "Voltage_In_2" + Delimiter_textBox.Text + "Heat \n";
                tw.Write(tmp);

                for (int i = 0; i < DL_Data.RowCounter; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        tw.Write(DL_Data.Data[i,j]);
                        tw.Write(Delimiter_textBox.Text);
                    }
                    tw.Write("\n");

                }
               tw.Close();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }

        }
        
        //calibrate button
        private void Calibrate_button_Click(object sender, EventArgs e)
        {
            // The prompt is only a reminder. Command 0x04 is sent as soon as it is dismissed.
            MessageBox.Show(" Make sure: \n Your sensor is in Free-Air \n Heat value is between 14-18");
            try
            {
                byte[] tmp = new byte[1];

                if (serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }
                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open ();

                // The command goes out on its own, and no reply is read.
                tmp[0] = 0x04;
                serialPort1.Write(tmp,0,1);

                serialPort1.Close();

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }

        //happens at a given refresh rate
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread at each timer1 interval while logging. It takes all buffered
            // bytes and keeps a sample only if exactly five arrived. ch[0] is the table index,
            // ch[1] heat, ch[2] the RPM count, and ch[3] and ch[4] the two input voltages. It then
            // sends 0x00 to request the next packet.
            try
            {
                byte[] ch = new byte[1024];
                byte[] serial_write = new byte[1];

                int NumBytes = 0;
                double Tmp;

                //read serial port
                NumBytes = serialPort1.BytesToRead;
                serialPort1.Read(ch, 0, NumBytes);

                    //there should be 5 bytes of data..if there are a different number of bytes then 
                    //we have a problem with either synch or there has been a packet failure. do nothing
                    //important to use the correct buadrate for the cable being used.
                if (NumBytes == 5)
                {
                    //if the msp returns more than 84 it is past the end of the tables, so clamp it to the last entry
                    if (ch[0] > 84)
                    {
                        ch[0] = 84;
                    }
                    //Configure AFR and Lambda
                    DL_Data.Data[DL_Data.RowCounter, 0] = Tables.AFR[ch[0]];
                    // An index of 36 stores 14.7 AFR and 1.00 Lambda. The RPM count is then
                    // multiplied by the hidden RPM_Conv_comboBox factor, 60 by default, so a count
                    // of 50 stores 3000.
                    DL_Data.Data[DL_Data.RowCounter, 1] = Tables.Lambda[ch[0]];


                    //Configure RPM
                    DL_Data.Data[DL_Data.RowCounter, 2] = ch[2] * int.Parse(RPM_Conv_comboBox.Text); 
                    //Configure V_out 1
                    Tmp = double.Parse(ch[3].ToString());
                    // Reverses the 51-counts-per-volt scale used for downloads: 255 gives 5.0 V,
                    // and 128 gives about 2.51 V.
                    DL_Data.Data[DL_Data.RowCounter, 3] = (Tmp / 51);
                    //Configure V_out 2
                    Tmp = double.Parse(ch[4].ToString());
                    DL_Data.Data[DL_Data.RowCounter, 4] = (Tmp / 51);
                    //Configure Heat
                    DL_Data.Data[DL_Data.RowCounter, 5] = ch[1];
                    //Update on form on PC
                    Disp();
                    // Advancing after Disp keeps RowCounter equal to the number of stored rows,
                    // which the datalog save uses as its row count.
                    DL_Data.RowCounter += 1; //use this so i can add what's in the DL buffer to an output file later.
             
                }

                //always send one to tell the MSP430 we are done with the last datalog and we are ready for the next
                //basically tells  the MSP430 we are ready for new data
                serial_write[0] = 0;
                serialPort1.Write(serial_write, 0, 1);

                //the DL buffer is full, stop datalogging so it can be saved
                if (DL_Data.RowCounter == DL_Data.Data.GetLength(0))
                {
                    // The button text is still "Stop Datalogging", so this call runs the stop
                    // branch and halts the timer once row 65534 is filled, before any tick writes
                    // beyond the buffer.
                    Datalogging_button_Click(sender, e);
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }
        //query the active device (msp430) gets FW version, device id, HW info and BL info, and prints it on the form on PC
        private void Query_Device_button_Click(object sender, EventArgs e)
        {

            // Syncs like the transfer handlers: 0xaa, then 0x00, then a 0x80 reply. It then
            // decodes three version bytes, restarts the device with 0xff, and requests the
            // firmware version with command 0x05.
            try
            {
                byte[] serial_read = new byte[1];
                byte[] serial_write = new byte[1];

                if (serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }

                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open();
                //send magic number
                serial_write[0] = 0xaa;
                serialPort1.Write(serial_write, 0, 1);

                //send dummy because i think the reader is a bit off, magic number fails every time first time.
                serial_write[0] = 0x00;
                serialPort1.Write(serial_write, 0, 1);
                //read data
                serialPort1.Read(serial_read, 0, 1);
                //synch with JAW
                if (serial_read[0] == 0x80)
                {
                    serialPort1.Read(serial_read, 0, 1);
                    // Each version byte is shown as byte / 100 + 1, so 12 shows as 1.12 and 0
                    // shows as 1.
                    double Version = double.Parse(serial_read[0].ToString()) / 100 + 1;
                    Device_ID_textBox.Text = Version.ToString ();
                    serialPort1.Read(serial_read, 0, 1);
                    Version = double.Parse(serial_read[0].ToString()) / 100 + 1;
                    HW_Version_textBox.Text = Version.ToString();
                    serialPort1.Read(serial_read, 0, 1);
                    Version = double.Parse(serial_read[0].ToString()) / 100 + 1;
                    BL_Version_textBox.Text = Version.ToString();

                    //reset the processor,otherwise it will stay in the bopot loader
                    //from the query command
                    serial_write[0] = 0xff;//restart msp430
                    serialPort1.Write(serial_write, 0, 1);

                    //send firmware version
                    serial_write[0] = 0x05;//firmware version
                    // Requested only after the 0xff restart. Its reply byte is decoded in the same
                    // way as the three above.
                    serialPort1.Write(serial_write, 0, 1);
                    serialPort1.Read(serial_read, 0, 1);
                    Version = double.Parse(serial_read[0].ToString()) / 100 + 1;
                    FW_Version_textBox.Text = Version.ToString();

                    serialPort1.Close();

                }
                else
                {
                    MessageBox.Show("Problem Synching with JAW");
                    //reset the processor,otherwise it will stay in the bopot loader
                    //from the query command
                    serial_write[0] = 0xff;//restart msp430
                    serialPort1.Write(serial_write, 0, 1);
                    serialPort1.Close();
                }

            }
            catch (Exception ex1)
            {

                MessageBox.Show(ex1.ToString());
            }

        }

        //happens when ether refresh rate for the external display changes or if we change between lambda and AFR display
        private void Write_Refresh_Rate_button_Click(object sender, EventArgs e)
        {
            // Sends two command pairs in one session: 0x06 with a refresh divisor, then 0x07 with
            // the display mode.
            try
            {
                byte[] serial_write = new byte[1];
                double Temp_Var = 0;


                if (serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }

                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open();
                //send the refresh rate byte
                serial_write[0] = 0x06;
                serialPort1.Write(serial_write, 0, 1);
                //calculate the new refresh divisor
                Temp_Var = 800 / double.Parse(Ext_Display_Hz_comboBox.Text);

                // The divisor is 800 / Hz rounded: 8 Hz gives 100, 16 gives 50, 32 gives 25, 50
                // gives 16 and 100 gives 8. A rate low enough to give more than 255 makes
                // byte.Parse throw.
                serial_write[0] = byte.Parse(Math.Round(Temp_Var, 0).ToString());
                serialPort1.Write(serial_write, 0, 1);

                //send the display mode byte
                serial_write[0] = 0x07;
                serialPort1.Write(serial_write, 0, 1);
                // The list index is the mode byte: 0 for AFR, 1 for Lambda.
                serial_write[0] = byte.Parse (AFR_Lambda_Ext_Disp_comboBox.SelectedIndex.ToString());
                serialPort1.Write(serial_write, 0, 1);
                serialPort1.Close();

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
        }

        /// <summary>
        /// Sends command 0x08, then the ignition signals per revolution from IPR_comboBox as one
        /// byte. Text that is not a whole number from 0 to 255 makes byte.Parse throw.
        /// </summary>
        private void Write_IPR_button_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] serial_write = new byte[1];



                if (serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }

                serialPort1.PortName = ComPort_combobox.Text;
                serialPort1.Open();
                //send the IPR byte
                serial_write[0] = 0x08;
                serialPort1.Write(serial_write, 0, 1);


                serial_write[0] = byte.Parse(IPR_comboBox.Text);
                serialPort1.Write(serial_write, 0, 1);

                
                serialPort1.Close();

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.ToString());
            }
            }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        
        //changes V_out columns based on CB selections, the first two columns are always AFR and Lambda no changes
        //left is always Vout 1 right is Vout2
        private void Vout1_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 ("V Meter") copies the free-air table into column 2, index 1 the LC1 table,
            // and index 2 the NB table. Any other index, such as -1 before a choice is made,
            // leaves the column as it is. The bound grid shows the change at once.
            if(Vout1_comboBox.SelectedIndex == 0)//V_init
            {   for(int i = 0; i < 85; i++)
                { 
                    Tables.Vout.Rows[i][2] = Tables.Vout_Initial_Value[i];
                }
            }
            if (Vout1_comboBox.SelectedIndex == 1)//LC1
            {
                for (int i = 0; i < 85; i++)
                {
                    Tables.Vout.Rows[i][2] = Tables.LC1[i];
                }
            }
            if (Vout1_comboBox.SelectedIndex == 2)//NB
            {
                for (int i = 0; i < 85; i++)
                {
                    Tables.Vout.Rows[i][2] = Tables.NB[i];
                }
            }

        }

        private void Vout2_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as for Vout1, written into column 3.
            if (Vout2_comboBox.SelectedIndex == 0)//V_init
            {
                for (int i = 0; i < 85; i++)
                {
                    Tables.Vout.Rows[i][3] = Tables.Vout_Initial_Value[i];
                }
            }
            if (Vout2_comboBox.SelectedIndex == 1)//LC1
            {
                for (int i = 0; i < 85; i++)
                {
                    Tables.Vout.Rows[i][3] = Tables.LC1[i];
                }
            }
            if (Vout2_comboBox.SelectedIndex == 2)//NB
            {
                for (int i = 0; i < 85; i++)
                {
                    Tables.Vout.Rows[i][3] = Tables.NB[i];
                }
            }

        }

        private void Set_Vout_button_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Draws a straight line through the stoichiometric point: volts = stoich volts - (14.7 -
        /// AFR) × volts per AFR, rounded to two places. With 2.5 V and 0.1 V per AFR, 34.28 AFR
        /// gives 4.46 V and 10.18 AFR gives 2.05 V. Results are not clamped, so a steep slope can
        /// give cells outside 0 to 5 V, which the download step rejects.
        /// </summary>
        private void Vout1_Interp_button_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 85; i++)
            {
                Tables.Vout.Rows[i][2] = Math.Round((double.Parse(Interp_Stoich_Volt_textBox.Text) - ( 14.7 - Tables.AFR[i])*double.Parse(Interp_Volts_Per_AFR_textBox.Text)),2);
            }
        }

        /// <summary>
        /// Same line as Vout1_Interp_button_Click, written into column 3.
        /// </summary>
        private void Vout2_Interp_button_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 85; i++)
            {
                Tables.Vout.Rows[i][3] = Math.Round((double.Parse(Interp_Stoich_Volt_textBox.Text) - (14.7 - Tables.AFR[i]) * double.Parse(Interp_Volts_Per_AFR_textBox.Text)), 2);
            }
        }
    }//class
}//namespace
