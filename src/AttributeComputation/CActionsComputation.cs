// The pre/post-edit actions of a scope: the DD methods an actions attribute lists run one after
// another, each started from the end of the one before (the compute thread never waits for them),
// and then the scope callback is called. The actions attribute's value is a CAttrValueActions.
using System;
using Types;
using DeviceDriver.Types;
using log4net;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Value of a pre/post-edit actions attribute: the method-definition attributes to run, in order.
    /// </summary>
    public class CAttrValueActions : CAttrValueListValueBase
    {
        private readonly eAttributeIdx[] m_Methods;

        internal CAttrValueActions(params eAttributeIdx[] methods)
            : base(methods.Length)
        {
            m_Methods = methods;
        }

        public eAttributeIdx GetItem_Reference(ushort item)
        {
            return m_Methods[item];
        }
    }
}

namespace DeviceDriver.AttributeComputation
{
    internal class CActionsComputation
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CActionsComputation));
        private static readonly Boolean isDebugEnabled = log.IsDebugEnabled;

        private CProducerConsumer m_AttributeComputation;
        private bool m_AllowGUIAccess;

        internal CActionsComputation(CProducerConsumer AttributeComputation, bool allowGUIAccess)
        {
            m_AttributeComputation = AttributeComputation;
            m_AllowGUIAccess = allowGUIAccess;
        }

        /// <summary>
        /// Runs the methods the actions attribute lists in the dataset OnOffl, then calls callback
        /// (may be null) with OK, or with Aborted as soon as one method aborts; the later ones are
        /// not run. Called on the compute thread; returns at once.
        /// </summary>
        internal void EnqueueActionsForComputing(eAttributeIdx actionsAttr, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
        {
            if (isDebugEnabled) log.Debug("EnqueueActionsForComputing(" + actionsAttr + ", " + OnOffl + ", " + allowLockGUI + ", " + callback + ")");
            CAttrValueActions actions = (CAttrValueActions)m_AttributeComputation.AttributeGetValue(actionsAttr, OnOffl);
            // Like every online method request of the front layer, online actions ask for the device.
            if (OnOffl == eOnOfflineIdx.online && actions.GetItemCount() > 0)
                m_AttributeComputation.SDKModule.RequestOnlineState(true);
            new CActionsRun(this, actions, OnOffl, allowLockGUI, callback).MethodFinished(eMethodExecStatus.Success);
        }

        /// <summary>
        /// One run of an actions list: each method's callback starts the next method.
        /// </summary>
        private class CActionsRun
        {
            private readonly CActionsComputation m_Owner;
            private readonly CAttrValueActions m_Actions;
            private readonly eOnOfflineIdx m_OnOffl;
            private readonly bool m_AllowLockGUI;
            private readonly tChangeScopeCallback m_Callback;
            private ushort m_Next = 0;

            internal CActionsRun(CActionsComputation owner, CAttrValueActions actions, eOnOfflineIdx OnOffl, bool allowLockGUI, tChangeScopeCallback callback)
            {
                m_Owner = owner;
                m_Actions = actions;
                m_OnOffl = OnOffl;
                m_AllowLockGUI = allowLockGUI;
                m_Callback = callback;
            }

            internal void MethodFinished(eMethodExecStatus status)
            {
                if (status != eMethodExecStatus.Success)
                {
                    log.Error("action " + m_Actions.GetItem_Reference((ushort)(m_Next - 1)) + " aborted; the later actions are not run");
                    if (m_Callback != null)
                        m_Callback(eChangeScopeStatus.Aborted);
                }
                else if (m_Next < m_Actions.GetItemCount())
                {
                    eAttributeIdx method = m_Actions.GetItem_Reference(m_Next++);
                    if (isDebugEnabled) log.Debug("action " + method + " (" + m_OnOffl + ")");
                    m_Owner.m_AttributeComputation.TriggerMethodExecute(method, m_OnOffl, m_Owner.m_AllowGUIAccess, m_AllowLockGUI, MethodFinished);
                }
                else if (m_Callback != null)
                    m_Callback(eChangeScopeStatus.OK);
            }
        }
    }
}
