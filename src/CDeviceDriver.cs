// The device driver: the start of the object graph (SDK module, device interaction, attribute
// computation and the delayed front layer the frame calls), the static reporting and conversion
// helpers the driver code calls, and the execution modes of the attribute computation.
using System;
using System.Text;
using System.Threading;
using DeviceDriver.AttributeComputation;
using log4net;

namespace DeviceDriver
{
    public class CDeviceDriver
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));

        private readonly CSDKModule m_SDKModule;
        private readonly DeviceDriver.DeviceInteraction.CProducerConsumer m_DeviceInteraction;
        private readonly DeviceDriver.AttributeComputation.CProducerConsumer m_AttributeComputation;
        private readonly CDelayedAttributeComputation m_DelayedAttributeComputation;

        public CDeviceDriver(IDtmHost host)
        {
            m_SDKModule = new CSDKModule(host);
            m_DeviceInteraction = new DeviceDriver.DeviceInteraction.CProducerConsumer(m_SDKModule);
            m_AttributeComputation = new DeviceDriver.AttributeComputation.CProducerConsumer();
            m_DelayedAttributeComputation = new CDelayedAttributeComputation(m_AttributeComputation, m_SDKModule);
            m_SDKModule.DelayedAttributeComputation = m_DelayedAttributeComputation;
        }

        /// <summary>
        /// What the frame calls: the delayed front layer.
        /// </summary>
        public IAttributeComputationProdCons_ForDeviceDriver AttributeComputation
        {
            get { return m_DelayedAttributeComputation; }
        }

        internal DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction
        {
            get { return m_DeviceInteraction; }
        }

        public void Start()
        {
            m_DelayedAttributeComputation.StartAttributeComputation(m_DeviceInteraction, null, m_SDKModule);
            m_DeviceInteraction.Start();
        }

        public void Stop()
        {
            m_SDKModule.Stop();
            m_DeviceInteraction.Stop();
            m_DelayedAttributeComputation.StopAttributeComputation();
        }

        /// <summary>
        /// Waits until the held online requests have been handed on and the attribute computation
        /// and the device interaction have nothing left to do; false if the timeout passed first.
        /// </summary>
        public bool WaitIdle(TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            while (!(m_SDKModule.IsHandedOn && m_AttributeComputation.IsThreadEmpty && m_DeviceInteraction.IsThreadEmpty))
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(100);
            }
            return true;
        }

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
