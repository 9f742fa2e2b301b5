// The interfaces of the attribute computation: the direct one the DD methods use, and the one the
// driver (and the frame through it) uses, implemented by CProducerConsumer and by the delayed
// front layer CDelayedAttributeComputation.
using System;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    /// <summary>
    /// Members the DD methods call directly: the value of an attribute in the online or offline
    /// dataset, the SDK module for dialogs, and the device interaction layer.
    /// </summary>
    public interface IAttributeComputationDirect_ForDDMethods
    {
        IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx OnOffl);
        ISDKModule_ForDDMethods SDKModule { get; }
        DeviceDriver.DeviceInteraction.IDeviceInteractionProdCons_ForDDMethods DeviceInteraction { get; }
        /// <summary>
        /// Returns the attribute's value like AttributeGetValue, and also hands back its attribute
        /// flags and parameter flags through the two out parameters.
        /// </summary>
        IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx OnOffl, out tAttributeFlags attrflags, out tParamFlags paramflags);
    }

    /// <summary>
    /// CDeviceDriver exposes its delayed front layer through this interface. Its Start calls
    /// StartAttributeComputation before starting the device interaction, and its Stop calls
    /// StopAttributeComputation last, after the SDK module and the device interaction have stopped.
    /// </summary>
    public interface IAttributeComputationProdCons_ForDeviceDriver
    {
        /// <summary>
        /// CDeviceDriver.Start passes null for pDebuggerLayer.
        /// </summary>
        void StartAttributeComputation(DeviceDriver.DeviceInteraction.CProducerConsumer pDevInteraction, IDebuggerLayer pDebuggerLayer, CSDKModule pSDKModule);
        void StopAttributeComputation();
        void TriggerGetOD(tMethodExecCallBack callback);
        /// <summary>
        /// Both EnterScope overloads name the scope either by attribute or by TLO id, and report
        /// the outcome through the callback rather than a return value.
        /// </summary>
        void EnterScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback);
        void EnterScope(Int16 TLOId, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback);
        void ExitScope(eAttributeIdx attr, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback);
        void ExitScope(Int16 TLOId, eOnOfflineIdx OnOffIdx, Boolean allowLockGUI, tChangeScopeCallback callback);
        void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer);
        void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer);
        void SetValue(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, Object value, tSetValueCallBack callback);
        /// <summary>
        /// The CSDKModule remarks say copies and refreshes into the offline dataset are held
        /// without asking for the online state.
        /// </summary>
        void CopyDataset(eOnOfflineIdx frDataset, eOnOfflineIdx toDataset, tMethodExecCallBack callback);
        void RefreshDataset(eOnOfflineIdx dataset, tMethodExecCallBack callback);
        void TriggerMethodExecute(eAttributeIdx paramvalue_attr, eOnOfflineIdx idx, Boolean allowGUIAccess, Boolean allowGUILock, tMethodExecCallBack callback);
    }
}
