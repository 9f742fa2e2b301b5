/*
 * Computes the handling attribute, READ_WRITE or READ, for fourteen discrete output block and
 * FLOWTBP92 parameters from other device parameters in the same online or offline dataset. Each
 * static handler receives the owning instance as me, the attribute index and the dataset index. It
 * reads its inputs through me.m_DeviceInteraction.DevParameterGetValue and writes the result into
 * the value object returned by me.AttributeGetValue. It then clears the Dirty flag and calls
 * AttributeInformObservers, in that order. Thirteen handlers share one rule, ((dataset state 0, or
 * write lock 1 with actual-mode bit 0x80) and (display locking 0xf203 or 0xf204)) or download
 * active 1, and differ only in whose actual mode they read; the FLOWTBP92 target mode handler
 * reads the write lock alone.
 */
namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        #region --- StartCompute_attr handling sub functions ---
        /// <summary>
        /// Sets the handling attribute of this parameter to either READ_WRITE or READ, never
        /// anything else. Every input is read with the same idx, so the online and offline datasets
        /// can each end up with a different handling. The casts throw InvalidCastException if a
        /// parameter value is not of the expected attribute type.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM17_CAS_IN_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Despite the indentation, the download-active test sits inside the second group,
                // so the rule is (dataset state is 0, or write lock is 1 with bit 0x80 set in the
                // actual mode) and (display locking is 0xf203 or 0xf204, or download active is 1).
                // Download active alone never makes the parameter READ_WRITE. Examples: state 0 with locking
                // 0xf203 makes it READ_WRITE. State 0 with another locking value and download 0 leaves it
                // READ. Write lock 1 with actual mode 0x88 and download 1 make it READ_WRITE, because
                // 0x88 & 0x80 is 0x80. With actual mode 0x08 and state not 0, the first group is
                // false and the parameter stays READ whatever the rest reads. The result is
                // written first, then Dirty is cleared, and observers are
                // informed last, so a callback already sees the new value with the flag cleared.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_PARAM17_CAS_IN_D2_VALUE_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_PARAM17_CAS_IN_D2_VALUE_handling_attributeValue
        /// <summary>
        /// Same inputs and rule as the CAS_IN_D2 handler above, reading the discrete output block's
        /// actual mode. Because &amp;&amp; binds tighter than ||, the condition is (first group and
        /// locking group) or download active. Download active 1 on its own therefore gives
        /// READ_WRITE, whatever the dataset state, write lock or locking read. Example: state 5,
        /// write lock 0, locking 0x0000 and download 1 give READ_WRITE, and the same values with
        /// download 0 give READ.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM18_CHANNEL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Inputs are read in C# short-circuit order. Dataset state is read first. Write
                // lock is read only if state is not 0, and actual mode only if write lock is also
                // 1. Display locking is read only if the first group is true, and fetched a second
                // time when the first fetch is not 0xf203. Download active is read only when the
                // AND of the two groups is false. The set of device reads therefore varies from
                // call to call, and a cast is attempted only on inputs that are actually read.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_PARAM18_CHANNEL_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_PARAM18_CHANNEL_handling_attributeValue
        /// <summary>
        /// Reads the same five parameters, with the actual mode taken from the discrete output
        /// block. The result is (first group and locking group) or download active 1, so a true
        /// first group is not needed: state 3, write lock 0 and download 1 give READ_WRITE. Write
        /// lock 1 with actual mode 0x80 and locking 0xf204 also give READ_WRITE. Those values with
        /// write lock 0, state not 0 and download 0 give READ.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM19_FSTATE_TIME_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // READ_WRITE only when both groups hold. For example, write lock 1 with actual mode
                // 0x80 and locking 0xf204 make it READ_WRITE, but the same values with write lock 0 and
                // state not 0 leave it READ.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_PARAM19_FSTATE_TIME_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_PARAM19_FSTATE_TIME_handling_attributeValue
        /// <summary>
        /// The locking group holds only the two display locking tests. Download active is a
        /// separate OR term at the outer level and is tested only when the AND of the two groups is
        /// false. Locking is compared as a ushort, so all sixteen bits must match 0xf203 or 0xf204.
        /// Values such as 0xf205 or 0x0203 give READ unless download active is 1. Example: state 0
        /// with locking 0xf204 gives READ_WRITE without the write lock or actual mode being read.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM20_FSTATE_VAL_D_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // The second group is an OR of three tests: the two display locking values and
                // download active 1. The first group must also be true for the attribute to become
                // READ_WRITE.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_PARAM20_FSTATE_VAL_D_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_PARAM20_FSTATE_VAL_D_handling_attributeValue
        /// <summary>
        /// The actual-mode test masks a single bit, so the other bits do not matter: 0x80, 0x88 and
        /// 0xFF pass, while 0x7F and 0x08 fail. Comparing the masked value with 0 gives the same
        /// outcome as comparing it with 0x80 for this one-bit mask. With write lock 1, actual 0x7F,
        /// state 2 and locking 0xf203, the first group is false. The attribute is then READ_WRITE
        /// only if download active is 1.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM22_RCAS_IN_D1_STATUS_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Each input is cast to a fixed value type. Dataset state, write lock and download
                // active use CAttrValueEnum1, actual mode uses CAttrValueBitEnum1 and display
                // locking uses CAttrValueEnum2. If a reading that is actually evaluated has
                // another type, the cast throws before any assignment. In that case
                // AttributeDelFlags and AttributeInformObservers are not reached for this call,
                // and the handling attribute keeps its previous value.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_PARAM22_RCAS_IN_D1_STATUS_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_PARAM22_RCAS_IN_D1_STATUS_handling_attributeValue
        /// <summary>
        /// Both branches set the handling value before AttributeDelFlags clears Dirty, and
        /// AttributeInformObservers is called last. Observers therefore run with the new value and
        /// the cleared flag already in place. Observers are informed on every call, even when the
        /// computed handling equals the stored one, because nothing compares the old and new
        /// values.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM22_RCAS_IN_D2_VALUE_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Example traced through the condition: state 0 and locking 0xf203. The first
                // group is true at once, the first locking test is true and the AND is true, so
                // download active is never read and the result is READ_WRITE. With state 0,
                // locking 0x1234 and download 0, both locking fetches run and the AND is false.
                // Download active is then read as 0 and the result is READ.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_PARAM22_RCAS_IN_D2_VALUE_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_PARAM22_RCAS_IN_D2_VALUE_handling_attributeValue
        /// <summary>
        /// Download active 1 reaches READ_WRITE without either group, so the two groups decide only
        /// when download active is not 1. For download 0: state 0 with locking 0xf203 or 0xf204
        /// gives READ_WRITE. State not 0 needs write lock exactly 1 and actual-mode bit 0x80, plus
        /// one of those two locking values. Every other combination gives READ.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_PARAM23_SHED_OPT_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Grouping is (state 0 or (write lock 1 and actual bit 0x80)) and (locking 0xf203
                // or 0xf204 or download 1). Anything else yields READ.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_PARAM23_SHED_OPT_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_PARAM23_SHED_OPT_handling_attributeValue
        /// <summary>
        /// Although its name carries CHAR0 rather than a PARAM number, this handler tests the
        /// discrete output block's actual mode for bit 0x80, the same input as the discrete output
        /// parameters above. Its result follows the same readings as theirs. Only the attribute at
        /// attr in the dataset chosen by idx is written; the handling in the other dataset is left
        /// as it was.
        /// </summary>
        private static void StartCompute_attrIdx___discrete_output_block_0_CHAR0___do_character1_BLOCK_TAG_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Display locking is fetched through DevParameterGetValue once for the 0xf203
                // comparison and, when that fails, again for 0xf204. The OR relies on both fetches
                // returning the same reading. Example: a locking reading of 0xf204 fails the first
                // test, matches on the second fetch, and with a true first group makes the
                // attribute READ_WRITE.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // _0_CHAR0___do_character1_BLOCK_TAG_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  0_CHAR0___do_character1_BLOCK_TAG_handling_attributeValue
        /// <summary>
        /// FLOWTBP92 handlers test FLOWTBP92's own actual mode for bit 0x80. Dataset state, write
        /// lock, display locking and download active come from the same parameters the discrete
        /// output handlers read. Because download active 1 is an outer OR term, this parameter
        /// becomes READ_WRITE during a download whatever the FLOWTBP92 mode. Example: state 1,
        /// write lock 1, FLOWTBP92 actual 0x80 and locking 0xf204 give READ_WRITE. The same values
        /// with actual 0x00 and download 0 give READ.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM2_TAG_DESC_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Hidden when (state 0 or (write lock 1 and FLOWTBP92 actual bit 0x80)) and
                // (locking 0xf203 or 0xf204 or download 1). Otherwise it is READ.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // FLOWTBP92_0_PARAM2_TAG_DESC_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  FLOWTBP92_0_PARAM2_TAG_DESC_handling_attributeValue
        /// <summary>
        /// Returns nothing, so the outcome is visible only through the attribute at attr for idx,
        /// read back with AttributeGetValue, and through the observer calls. Traced case: state 2,
        /// write lock 1, FLOWTBP92 actual 0x81. Write lock equals 1, and 0x81 &amp; 0x80 is 0x80,
        /// which is not 0, so the first group is true. The result then depends on locking being
        /// 0xf203 or 0xf204, or on download active being 1.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM3_STRATEGY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Write lock is compared with exactly 1 as a uint, so 0, 2 or any larger value
                // makes the inner AND false without reading the actual mode. Example: state 4,
                // write lock 2, locking 0xf203, download 0. The first group is false, locking is
                // not read, download is read as 0 and the attribute is READ.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // FLOWTBP92_0_PARAM3_STRATEGY_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  FLOWTBP92_0_PARAM3_STRATEGY_handling_attributeValue
        /// <summary>
        /// Download active 1 makes this parameter READ_WRITE even when state is not 0 and write
        /// lock is 0, because that test is ORed with the whole AND and not only with the locking
        /// values. Only when download active is not 1 do the two groups decide, and then both must
        /// be true. Example: state 7, write lock 0 and download 1 give READ_WRITE, while state 7,
        /// write lock 0 and download 0 give READ.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM4_ALERT_KEY_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Download active 1 only makes this parameter READ_WRITE when the first group also holds.
                // With state not 0 and write lock 0, it stays READ during a download.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // FLOWTBP92_0_PARAM4_ALERT_KEY_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  FLOWTBP92_0_PARAM4_ALERT_KEY_handling_attributeValue
        /// <summary>
        /// Unlike the other handlers, target mode depends only on the resource block write lock.
        /// Dataset state, actual mode, display locking and download active are not read. Write lock
        /// 1 makes it READ_WRITE, and any other value makes it READ.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK1_TARGET_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Exactly 1 makes it READ_WRITE. Values 0, 2 or any other leave it READ.
                if (
                   (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                )
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // FLOWTBP92_0_PARAM5_MODE_BLK1_TARGET_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  FLOWTBP92_0_PARAM5_MODE_BLK1_TARGET_handling_attributeValue
        /// <summary>
        /// Permitted mode uses the full shared rule, while the target mode handler above depends
        /// only on the write lock, so the two can differ. Example: write lock 1, state 3, FLOWTBP92
        /// actual 0x00, locking 0x0000 and download 0 make target READ_WRITE and permitted READ.
        /// With write lock 0, state 0 and locking 0xf203, target is READ and permitted is
        /// READ_WRITE.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Grouping is (state 0 or (write lock 1 and FLOWTBP92 actual bit 0x80)) and
                // (locking 0xf203 or 0xf204 or download 1). The attribute is READ_WRITE only when
                // both groups are true.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  FLOWTBP92_0_PARAM5_MODE_BLK3_PERMITTED_handling_attributeValue
        /// <summary>
        /// Same rule as the permitted mode handler. Example where download active decides: state 1,
        /// write lock 1, FLOWTBP92 actual 0x80, locking 0x0001 and download 1. The first group is
        /// true and the locking group is false, so the AND is false. Download 1 then makes the
        /// whole condition true, and the attribute becomes READ_WRITE.
        /// </summary>
        private static void StartCompute_attrIdx_FLOWTBP92_0_PARAM5_MODE_BLK4_NORMAL_cil_handling_attr(CAttributeComputation me, DeviceDriver.Types.eAttributeIdx @attr, global::Types.eOnOfflineIdx idx)
        {
                // Example: state 1, write lock 1, actual mode 0x80, locking 0xf203. Both groups
                // are true, so the attribute becomes READ_WRITE. With locking at another value and
                // download 0, it becomes READ.
                if ((
                   (
                      (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x0u)
                   || (
                               ((((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                                && ((((DeviceDriver.Types.CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_FLOWTBP92_0_PARAM5_MODE_BLK2_ACTUAL), (global::Types.eOnOfflineIdx)idx)).value & (uint)0x80u)!=0) // bit is set
                         )
                   ))
                && (
                             ((((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf203)
                          || (((DeviceDriver.Types.CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING), (global::Types.eOnOfflineIdx)idx)).value == (ushort)0xf204)
                         )) 
                || (((DeviceDriver.Types.CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue((global::DeviceDriver.Types.eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE), (global::Types.eOnOfflineIdx)idx)).value == (uint)0x1u)
                   ))
                    ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ_WRITE;  // FLOWTBP92_0_PARAM5_MODE_BLK4_NORMAL_hidden
                else ((DeviceDriver.Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = (global::Types.eHandling)global::Types.eHandling.READ ; 
                // Clear the changed flag
                    me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty); 
                // Inform observers
                    me.AttributeInformObservers(attr, idx); 
            }                         //  FLOWTBP92_0_PARAM5_MODE_BLK4_NORMAL_handling_attributeValue
        #endregion
    }
}
