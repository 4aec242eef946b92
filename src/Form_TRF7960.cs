using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.NetworkInformation;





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
