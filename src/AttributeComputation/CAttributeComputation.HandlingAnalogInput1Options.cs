/*
 * Computes the access handling, READ_WRITE or READ, for thirteen attributes of analog input block
 * 1 from the current values of a few device parameters. Every method runs the same steps. It reads
 * the data-set state, write lock, block mode, display locking state and download flag through
 * me.m_DeviceInteraction for the given on/offline index. It evaluates one shared condition and
 * writes the result into the CAttrValueHandling returned by AttributeGetValue. It then clears the
 * attribute's Dirty flag and informs its observers, in that order. The methods are static and keep
 * no state of their own; everything they touch belongs to the CAttributeComputation passed in as
 * me.
 */
using Types;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;


namespace DeviceDriver.AttributeComputation
{
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
    {
        /// Method to compute the handling of attribute attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY describing the muss-Bedingung
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // The && and || here group as ((A || (B && C)) && D) || F. A is the data-set state
            // test, B && C is the write lock together with mode bit 0x80, D is the display lock
            // being 0xF203 or 0xF204, and F is the download flag. A data-set state of 0 or a write
            // lock therefore switches handling off only together with one of those two display
            // lock values, while the download flag switches it off on its own. Example: state 0, a
            // display lock other than 0xF203/0xF204 and no download give READ; the same
            // with display lock 0xF204 gives READ_WRITE.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Dirty is cleared only after the handling has been written. If a cast in the
            // condition throws InvalidCastException, or a read returns null and .value throws,
            // control never gets here, so the flag stays set and no observer is told.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Notification comes last, after both the new handling and the cleared Dirty flag are
            // in place, so observers are told only of a finished computation.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Computes handling for the PARAM13 attribute with the same condition as the PARAM12
        /// method; only attr decides which entry receives the result. The idx value is passed to
        /// every parameter read and to the attribute calls, so condition and result always refer to
        /// the same on/offline data set.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM13_IO_OPTS_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // && and || short-circuit left to right, so not every parameter is read. With a
            // data-set state of 0, the write lock and mode are skipped. The display locking value
            // is read only when the first group is true, and the download flag only when the left
            // part is false. Example: state 0 and display lock 0xF203 give READ_WRITE after two
            // reads, and the download flag is never read.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Both branches reach this line, so a READ result clears Dirty just as a READ_WRITE
            // result does.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // No comparison with the previous handling is made, so observers are informed even
            // when the value did not change.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM14 attribute. The body matches the PARAM12 method exactly, so a
        /// change to the rule needs the same edit in each of the thirteen methods to keep them
        /// alike.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM14_STATUS_OPTS_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // Example: write lock 1 with mode 0x88 gives 0x88 & 0x80 = 0x80, so the write-lock
            // part holds even with a nonzero data-set state. With display lock 0xF204 the result
            // is READ_WRITE; with 0xF205 it rests on the download flag alone.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // The same attr and idx used for AttributeGetValue above are passed here, so the flag
            // cleared belongs to the value just written.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM15 attribute, same rule. The method keeps no copy of any parameter
        /// between calls, so each call reads all of them anew through DevParameterGetValue.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM15_CHANNEL_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // Example: write lock 1 with mode 0x08 gives 0x08 & 0x80 = 0, so the write-lock part
            // fails. With a nonzero data-set state the first group is then false, and only a
            // download flag of 1 can still give READ_WRITE.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Only two eHandling members are ever assigned here, READ_WRITE and READ.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Only this one attribute is notified; the other attributes here that depend on the
            // same parameters are neither recomputed nor notified from this method.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM16 attribute. Each cast target is fixed per parameter:
        /// CAttrValueEnum1 for data-set state, write lock and download flag, CAttrValueBitEnum1 for
        /// the mode, and CAttrValueEnum2 for the display locking state. A stored value of another
        /// type makes the cast throw.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM16_L_TYPE_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // The display locking value is fetched twice, once for each comparison. The second
            // call happens only when the first value is not 0xF203. Values such as 0xF202 or
            // 0xF205 make this group false.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Example: data-set state 1, write lock 0, display lock 0xF203 and download 0. The
            // first group is false, so the display lock is never read, and the result is READ.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM17 attribute. All five inputs are other device parameters, so the
        /// handling depends only on them and not on this attribute's own value.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM17_LOW_CUT_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // A download flag of 1 decides on its own. With data-set state 1, write lock 0 and any
            // display lock, the left part is false and the final comparison gives READ_WRITE.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Any combination not matched by the condition, including parameter values outside
            // those compared, ends here as READ.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Notification is made per call, so computing several of these attributes in turn
            // produces one notification for each.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM18 attribute. Because the method is static, me takes the place of
        /// this; every read and write goes through its m_DeviceInteraction and attribute methods.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM18_PV_FTIME_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // The tests compare exact values, so a write lock of 2 or a download flag of 2 counts
            // as not set; only 1 is compared.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            // Nothing between the completed assignment and this line can throw, so once the
            // handling is stored the flag is always cleared.
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            // Observers receive both attr and idx, which identify the attribute and the on/offline
            // set that was recomputed.
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM25 attribute under the same shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM25_HI_HI_PRI_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // A data-set state of 0 alone is not enough. It makes the first group true, but the
            // result is READ_WRITE only with display lock 0xF203 or 0xF204, or with download flag
            // 1.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM26 attribute under the same shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM26_HI_HI_LIM_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // Example: state 0, display lock 0xF204 and download 1 give READ_WRITE. The download
            // flag is not even read, because the left part is already true.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM27 attribute under the same shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM27_HI_PRI_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // Example: write lock 1 and mode bit 0x80 set, but display lock 0xF200. The first
            // group holds and the display group fails, so the result rests on the download flag.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM28 attribute under the same shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM28_HI_LIM_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // The block mode is read only when the data-set state is nonzero and the write lock is
            // 1; otherwise short-circuiting skips it.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM29 attribute under the same shared rule.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM29_LO_PRI_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // Only bit 0x80 of the mode is tested, so mode 0xFF and mode 0x80 behave alike here.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
        /// <summary>
        /// Handling for the PARAM30 attribute under the same shared rule, the last of the thirteen.
        /// </summary>
        private static void StartCompute_attrIdx___analog_input_block_1_PARAM30_LO_LIM_cil_handling_attr(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
        
        
        
        
        
        
        {
            // Example: state 2, write lock 1, mode 0x80, display lock 0xF203 and download 0 give
            // READ_WRITE through the write-lock path.
            if( (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 /* muss-Bedingung */ ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 &&
                (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_1_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 0x80) != 0) &&
                (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF203 ||
                 ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 0xF204)  ||
                ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1
            ) 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
            else 
                ((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
            me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
            me.AttributeInformObservers(attr, idx);
        }
    }
}
