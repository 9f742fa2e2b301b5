// Runs one DD method on its own thread (never on the compute thread) and reports its end through
// the callback. Whether the method may use the GUI is a flag of that thread.
using System;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using log4net;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// Started from the constructor, the method runs on a new background thread, and the callback,
    /// if any, gets its status on that thread once the method returns or throws.
    /// </summary>
    internal class CDDMethodThread
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CDDMethodThread));

        /// <summary>
        /// ThreadStatic gives each thread its own copy, so Run's assignment affects only the
        /// method's thread; any other thread reads the default false.
        /// </summary>
        [ThreadStatic]
        private static bool m_GUIAccessAllowed;

        private readonly tStartCompute m_Method;
        private readonly CAttributeComputation m_AttributeComputation;
        private readonly eAttributeIdx m_Attr;
        private readonly eOnOfflineIdx m_OnOffl;
        private readonly bool m_AllowGUIAccess;
        private readonly tMethodExecCallBack m_Callback;

        /// <summary>
        /// Starts the method at once.
        /// </summary>
        internal CDDMethodThread(tStartCompute method, CAttributeComputation AttributeComputation, eAttributeIdx attr,
            eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
        {
            m_Method = method;
            m_AttributeComputation = AttributeComputation;
            m_Attr = attr;
            m_OnOffl = OnOffl;
            m_AllowGUIAccess = allowGUIAccess;
            m_Callback = callback;
            // The thread starts only after every field is assigned, since Run reads them; as a
            // background thread it does not keep the process alive.
            Thread thread = new Thread(new ThreadStart(Run));
            thread.Name = "DDMethod " + attr;
            thread.IsBackground = true;
            thread.Start();
        }

        internal static bool isGUIAccessAllowedForThread()
        {
            return m_GUIAccessAllowed;
        }

        private void Run()
        {
            // Set before the method runs so that isGUIAccessAllowedForThread answers for the code
            // the method calls on this thread.
            m_GUIAccessAllowed = m_AllowGUIAccess;
            eMethodExecStatus status = eMethodExecStatus.Success;
            try
            {
                m_Method(m_AttributeComputation, m_Attr, m_OnOffl);
            }
            catch (ThreadAbortException exc)
            {
                // Without ResetAbort the abort would be raised again at the end of this catch
                // block and the callback below would never run.
                Thread.ResetAbort();
                log.Error("method " + m_Attr + " aborted", exc);
                status = eMethodExecStatus.Aborted;
            }
            catch (Exception exc)
            {
                log.Error("method " + m_Attr + " aborted", exc);
                status = eMethodExecStatus.Aborted;
            }
            if (m_Callback != null)
                m_Callback(status);
        }
    }
}
