namespace DeviceDriver.AttributeComputation
{
    using DeviceDriver.Types;
    using DeviceDriver.DeviceInteraction;

    using global::Types;
    
    // ***************************************************************************
    // ATTRIBUTE_COMPUTATION CLASS THAT HANDLES ALL HANDLING ATTRIBUTES
    // ***************************************************************************

    /// <summary>
    /// The class handling all handling attributes
    /// </summary>
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // The operators group as ((dataset state 0, or write lock 1 with bit 128
                        // of the actual block mode set) and display locking 61955 or 61956) or
                        // download active 1, because && binds tighter than ||. A running download
                        // therefore makes the setting READ_WRITE on its own, and every other path to READ_WRITE
                        // also needs one of the two display locking values. Example: dataset state
                        // 1, write lock 1, actual mode 0x88 and display locking 61955 gives 0x88 &
                        // 128 = 128, so READ_WRITE. The same values with display locking 0 give READ
                        // unless a download is active. Every read passes the same idx, so the
                        // online and offline handling each come only from their own set of
                        // parameter values. If a cast does not match the stored value type, it
                        // throws before anything is written. The attribute then keeps its old
                        // value and flags, and no observer is told.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            // The obsolete flag is cleared only after the new handling is stored, so the attribute
            // is never marked current while it still holds the previous result.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers are told last, after both the value and the flags are final. Swapping this
            // with the line above would let an observer read an attribute that is still marked
            // obsolete.
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same rule as the permitted mode of this block. A running download locks
                        // by itself; otherwise a lock needs both a dataset or write-lock condition
                        // and display locking 61955 or 61956.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            // Same order as in every method here: store the value, then clear the flag, then
            // notify.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM11_HMIACCESSCODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Unlike the other settings of this block, the access code ignores display
                        // locking and download state. It locks when dataset state is 0, or when
                        // write lock is 1 and bit 128 of the actual mode is set. Example: dataset
                        // state 1, write lock 1 and actual mode 0x08 give 0x08 & 128 = 0, so
                        // READ even while a download runs.
                        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            // The flag is cleared on both branches, so a READ result is also reported as
            // current.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM15_SUPERVISIONALARMDELAY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Full rule with the diagnostic block's actual mode: a download alone
                        // locks, and otherwise the dataset or write-lock condition must hold
                        // together with display locking 61955 or 61956.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM16_SUPERVISIONSIMFAILSAFEMODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same full rule as the alarm delay. Write lock 1 without bit 128 in the
                        // actual mode does not lock unless dataset state is 0 or a download is
                        // active.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM17_SUPERVISIONRST_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same full rule. With dataset state 0 but display locking outside 61955
                        // and 61956, the setting stays READ unless a download is active.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_PARAM19_QUICKSETUPTRANSMDAT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same full rule as the other diagnostic settings, read from the
                        // diagnostic block's actual mode.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_DIAGTB_0_CHAR0_DiagTB_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // The block tag follows the same full rule. Display locking is read from
                        // the display block, not from the diagnostic block.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DIAGTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // The totalizer settings use the same full rule as the diagnostic ones,
                        // but bit 128 is tested on the totalizer block's own actual mode. Display
                        // locking still comes from the display block, and download state from the
                        // shared download flag.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            // Same order as above: store the value, clear the obsolete flag, then notify
            // observers.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same full rule as the totalizer tag description, with bit 128 taken from
                        // the totalizer actual mode.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same full rule. A download alone locks this setting regardless of
                        // dataset state or write lock.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // The target mode depends on the write lock alone. Dataset state, actual
                        // mode, display locking and a running download never lock it, so it stays
                        // READ whenever write lock is not 1.
                        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            // The flag is cleared here as in the other methods, even though only one parameter was
            // read.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Unlike the target mode, the permitted mode uses the full rule, so it can
                        // be READ_WRITE while the target stays READ. Example: write lock 0,
                        // dataset state 1 and a running download give READ_WRITE here, but READ for
                        // the target.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same full rule as the permitted mode of this block, using the totalizer
                        // actual mode.
                        if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
        /// <summary>
        /// For attribute computation that is designed to handle cil_handling_attr
        /// </summary>
        /// <param name="me">The CAttributeComputation Instance</param>
        /// <param name="attr">The Index of attribute to compute for</param>
        /// <param name="idx">The Index of Value</param>
        private static void StartCompute_attrIdx_TOTTB_0_PARAM11_HMIACCESSCODE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        {
                        // Same reduced rule as the diagnostic access code, with bit 128 taken from
                        // the totalizer actual mode. Display locking and download state play no
                        // part, so dataset state 1 with write lock 0 always gives READ.
                        if (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_TOTTB_0_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else
            ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            
            // The flag is cleared before observers are told, as in every method here.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
                    }
    }
}
