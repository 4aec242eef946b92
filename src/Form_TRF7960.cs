using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;





namespace PellaRex
{
    public partial class Form_TRF7960 : Form
    {
        //  Define struct
        public struct SYSTEMTIME
        {
          /// <summary>
          /// Field order and ushort widths match the Win32 SYSTEMTIME layout, so keep them
          /// unchanged for interop.
          /// </summary>
          public ushort wYear;
          public ushort wMonth;
          public ushort wDayOfWeek;
          public ushort wDay;
          public ushort wHour;
          public ushort wMinute;
          public ushort wSecond;
          public ushort wMilliseconds;
        }

        //Reply text of the last request sent to the reader
        string Instring;

        public Form_TRF7960()
        {
            InitializeComponent();

            cboComPort.Items.AddRange(SerialPort.GetPortNames());
        }//End of Form_TRF7960

        //Append one line to the log box
        private void ShowMessage(string strMsg, int intType)
        {
            txtBxMsg.AppendText(strMsg + Environment.NewLine);
        }//End of ShowMessage

        //Open the port named in the port box, or close it when it is open
        private void btnComOpen_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
                btnComOpen.Text = "Open";
                return;
            }

            try
            {
                serialPort1.PortName = cboComPort.Text;
                serialPort1.Open();
                btnComOpen.Text = "Close";
            }
            catch (Exception ex)
            {
                ShowMessage(cboComPort.Text + " : " + ex.Message, 1);
            }
        }//End of btnComOpen_Click

        private bool GetSerialData(string strDataIn, out string strDataOut, int intWait)
        {
            return GetSerialData(strDataIn, out strDataOut, intWait, 0);
        }//End of GetSerialData

        //Send a request to the reader, wait intWait ms, then take what came back.
        //intRetry: extra waits of intWait ms while nothing has come back yet.
        private bool GetSerialData(string strDataIn, out string strDataOut, int intWait, int intRetry)
        {
            strDataOut = "";

            if (serialPort1.IsOpen == false)
            {
                ShowMessage(clsDefine.STR_ERR_SERIAL_OPENFIRST, 1);
                return false;
            }

            try
            {
                serialPort1.Write(strDataIn);
                Thread.Sleep(intWait);

                for (; intRetry > 0 && serialPort1.BytesToRead == 0; intRetry--) Thread.Sleep(intWait);

                //ReadExisting waits for data when none has come, so it is only called when there is some
                if (serialPort1.BytesToRead > 0) strDataOut = serialPort1.ReadExisting();
            }
            catch
            {
                ShowMessage(clsDefine.STR_ERR_SERIAL_DATA, 1);
                return false;
            }

            return true;
        }//End of GetSerialData

	}//End of Class Form_TRF7960


    class clsDefine
    {
        //Define ERR messages
        public const string STR_ERR_SERIAL_OPENFIRST = "Open Serial Port First";
        public const string STR_ERR_SERIAL_DATA = "Serial Port Error";
    }//End of Class clsDefine

    //Define for File function
    public class clsFile
    {
        //File error code
        public const int INT_ERR_FILE_NOEXIT = -70001;

        //Get files in directory with given extension.
        public static long DirPathFile(string strPath, string strSubFile, out string strDataOut)
        {
            DirectoryInfo dInfo = new DirectoryInfo(strPath);
            strDataOut = "";

            // GetFiles throws if the folder does not exist; an empty extension matches names
            // ending in a dot only, and the match order is not guaranteed sorted.
            FileInfo[] sFiles = dInfo.GetFiles("*." + strSubFile);

            foreach (FileInfo s in sFiles)
            {
                string strFN = s.Name;
                // The first name goes in without a leading comma; an empty folder leaves the
                // output empty.
                if (strDataOut.Length <= 0)
                {
                    strDataOut = strFN;
                }
                else
                {
                    strDataOut = (strDataOut + "," + strFN);
                }//End of else

            }//End of foreach

            // Always 0, even when no file matched.
            return 0;

        }//End of DirPathFile

    }//End of Class clsFile

}//End of namespace PellaRex
