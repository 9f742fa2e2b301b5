// The bridge between the driver and its host (the frame application and the field device behind
// it): one per driver instance. The host seam IDtmHost is where the project's own code ends.
using System.Threading;

namespace DeviceDriver
{
    /// <summary>
    /// What the driver needs from the frame application and the device: dialogs, the connection,
    /// and reading/writing a parameter's bytes by TLO id (0 = ok, else a communication error code).
    /// </summary>
    public interface IDtmHost
    {
        void ErrorMessage(string text);
        void Acknowledge(string text);
        bool Connect();
        int Read(short tloId, out byte[] data);
        int Write(short tloId, byte[] data);
    }

    public interface ISDKModule_ForDDMethods
    {
        void ErrorMessage(string text);
        void Acknowledge(string prompt);
        bool isOfflineAborted();
    }

    public class CSDKModule : ISDKModule_ForDDMethods
    {
        private static int m_Instances = 0;

        private readonly IDtmHost m_Host;
        private readonly string m_DTMInstanceID;

        public CSDKModule(IDtmHost host)
        {
            m_Host = host;
            m_DTMInstanceID = "DTM" + Interlocked.Increment(ref m_Instances);
        }

        internal string DTMInstanceID
        {
            get { return m_DTMInstanceID; }
        }

        public void ErrorMessage(string text)
        {
            m_Host.ErrorMessage(text);
        }

        public void Acknowledge(string prompt)
        {
            m_Host.Acknowledge(prompt);
        }

        public bool isOfflineAborted()
        {
            return false;
        }

        /// <summary>
        /// Asks for the online state before an online request is held; returns at once.
        /// </summary>
        internal void RequestOnlineState(bool online)
        {
        }
    }
}
