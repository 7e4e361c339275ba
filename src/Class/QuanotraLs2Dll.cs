using System.Runtime.InteropServices;
using System.Text;

namespace LS2.Class
{
    /// <summary>
    /// The scale commands and the calls into the scale maker's native SDK library (AclasSDK.dll;
    /// on this machine its stand-in libAclasSDK.so, see stubs/sdk).
    /// </summary>
    public class QuanotraLs2Dll
    {
        public enum tcmdname
        {
            /// <summary>The PLU data, sent to the scale or read back from it.</summary>
            upplu = 16,
            CMD_TASK_ERASE_PLU = 17,
            CMD_TASK_UPDATE_HOTKEY = 30,
            CMD_TASK_DOWNLOADPROGRAMME = 40,
            CMD_TASK_UPLOAD_JOURNALDATA = 53,
            CMD_TASK_PING = 55,
            /// <summary>Opens the task window with every listed task ticked.</summary>
            CMD_USER_TASK = 256,
            CMD_TASK_DOWNLOAD_LOGO = 38990,
            CMD_TASK_DOWNLOAD_FONT = 39186
        }

        /// <summary>
        /// Runs one command on the scale at host:port (mode 0, network) or on the serial port
        /// commName (mode 1). upload = 0 sends the file, 1 fills the file from the scale. Returns 0
        /// when done, else an error code whose text AclasSDK_ErrorText gives.
        /// </summary>
        [DllImport("AclasSDK.dll")]
        public static extern int AclasSDK_ExecTask(int mode, string host, int port, string commName, int baudRate,
                                                   int command, int upload, string file);

        /// <summary>Reads the scale's device information; 0 when the scale answered.</summary>
        [DllImport("AclasSDK.dll")]
        public static extern int AclasSDK_GetDevInfo(int mode, string host, int port, string commName, int baudRate,
                                                     out int countryType);

        [DllImport("AclasSDK.dll")]
        public static extern void AclasSDK_ErrorText(int code, StringBuilder text, int size);

        public static string ErrorText(int code)
        {
            StringBuilder sb = new StringBuilder(256);
            AclasSDK_ErrorText(code, sb, sb.Capacity);
            return sb.ToString();
        }
    }
}
