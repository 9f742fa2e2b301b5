// The bridge between the driver and its host (the frame application and the field device behind
// it): one per driver instance. The host seam IDtmHost is where the project's own code ends.
using System.Threading;
using DeviceDriver.AttributeComputation;
using log4net;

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
        private static readonly ILog log = LogManager.GetLogger(typeof(CSDKModule));

        private static int m_Instances = 0;

        private readonly IDtmHost m_Host;
        private readonly string m_DTMInstanceID;

        /// <summary>
        /// Connects, then lets the delayed layer run what it holds, for as long as the driver runs.
        /// </summary>
        private Thread m_OnlineThread = null;
        private readonly ManualResetEvent m_OnlineEvent = new ManualResetEvent(false);
        private readonly AutoResetEvent m_RequestEvent = new AutoResetEvent(false);
        private volatile bool m_Stopping = false;
        private int m_Requested = 0;
        private volatile int m_HandedOn = 0;
        private CDelayedAttributeComputation m_DelayedAttributeComputation;

        public CSDKModule(IDtmHost host)
        {
            m_Host = host;
            m_DTMInstanceID = "DTM" + Interlocked.Increment(ref m_Instances);
        }

        internal string DTMInstanceID
        {
            get { return m_DTMInstanceID; }
        }

        /// <summary>
        /// The front layer whose held online requests run once the device is connected.
        /// </summary>
        internal CDelayedAttributeComputation DelayedAttributeComputation
        {
            set { m_DelayedAttributeComputation = value; }
        }

        /// <summary>
        /// Set once the device is connected.
        /// </summary>
        internal WaitHandle OnlineEvent
        {
            get { return m_OnlineEvent; }
        }

        internal bool IsOnline
        {
            get { return m_OnlineEvent.WaitOne(0); }
        }

        /// <summary>
        /// True when every request that asked for the online state has been handed on.
        /// </summary>
        internal bool IsHandedOn
        {
            get { return m_HandedOn == Thread.VolatileRead(ref m_Requested); }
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
        /// Asks for the online state before an online request is held; returns at once. The first
        /// request connects; every request wakes the thread that hands the held requests on.
        /// </summary>
        internal void RequestOnlineState(bool online)
        {
            if (online)
            {
                Interlocked.Increment(ref m_Requested);
                lock (m_RequestEvent)
                {
                    if (m_OnlineThread == null && !m_Stopping)
                    {
                        m_OnlineThread = new Thread(OnlineThread);
                        m_OnlineThread.Name = "Online " + m_DTMInstanceID;
                        m_OnlineThread.IsBackground = true;
                        m_OnlineThread.Start();
                    }
                }
                m_RequestEvent.Set();
            }
        }

        /// <summary>
        /// A request is held right after RequestOnlineState returns, so the held requests are
        /// handed on at each request and again when no request came for a moment; requests
        /// held without asking for the online state (copy or refresh into the offline dataset)
        /// are handed on in the same way.
        /// </summary>
        private void OnlineThread()
        {
            if (!m_Host.Connect())
            {
                log.Error("connection to the device failed");
                lock (m_RequestEvent)
                {
                    m_OnlineThread = null;
                }
                return;
            }
            m_OnlineEvent.Set();
            while (!m_Stopping)
            {
                int requested = Thread.VolatileRead(ref m_Requested);
                m_DelayedAttributeComputation.UnqueueAll();
                if (!m_RequestEvent.WaitOne(50))
                {
                    m_DelayedAttributeComputation.UnqueueAll();
                    m_HandedOn = requested;
                }
            }
        }

        /// <summary>
        /// Ends the hand-on of held requests; called when the driver stops.
        /// </summary>
        internal void Stop()
        {
            Thread thread;
            lock (m_RequestEvent)
            {
                m_Stopping = true;
                thread = m_OnlineThread;
            }
            m_RequestEvent.Set();
            if (thread != null)
                thread.Join();
        }

        internal int Read(short tloId, out byte[] data)
        {
            return m_Host.Read(tloId, out data);
        }

        internal int Write(short tloId, byte[] data)
        {
            return m_Host.Write(tloId, data);
        }
    }
}
