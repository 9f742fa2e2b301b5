// The device driver: static reporting and conversion helpers the driver code calls, and the
// execution modes of the attribute computation.
using System;
using System.Text;
using log4net;

namespace DeviceDriver
{
    public class CDeviceDriver
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));

        internal enum eExecutionMode
        {
            ConstructedNotStartedMode,
            NormalRunningMode,
            MethodExecutionMode,
            IdentCheckMode
        }

        /// <summary>
        /// Reports an internal error and returns; the caller goes on.
        /// </summary>
        internal static void Fail(string msg, ILog log)
        {
            log.Error("Fail: " + msg + Environment.NewLine + Environment.StackTrace);
        }

        /// <summary>
        /// Reports a condition that does not hold and returns.
        /// </summary>
        internal static void Assert(bool cond, string msg, ILog log)
        {
            if (!cond)
                log.Error("Assertion failed: " + msg + Environment.NewLine + Environment.StackTrace);
        }

        /// <summary>
        /// Last resort when the reporting itself failed; never throws.
        /// </summary>
        internal static void WriteEventLog(string source, Exception exc)
        {
            try
            {
                log.Fatal(source, exc);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A DD string local: the bytes up to the first NUL.
        /// </summary>
        internal static string ConvertByteArrayToString(byte[] bytes)
        {
            if (bytes == null)
                return string.Empty;
            int len = Array.IndexOf(bytes, (byte)0);
            if (len < 0)
                len = bytes.Length;
            return Encoding.GetEncoding("windows-1252").GetString(bytes, 0, len);
        }

        internal static byte[] ConvertStringToByteArray(string str)
        {
            return Encoding.GetEncoding("windows-1252").GetBytes(str ?? string.Empty);
        }
    }
}
