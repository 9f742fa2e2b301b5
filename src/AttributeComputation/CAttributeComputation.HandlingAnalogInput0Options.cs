/*
 * Computes the handling attribute for thirteen analog input block 0 parameters, setting it to
 * READ_WRITE or READ, with one static method per attribute that receives the owning
 * CAttributeComputation as me. Every method applies the same rule to five device parameter values,
 * each read through m_DeviceInteraction.DevParameterGetValue with the caller's online/offline
 * index, so online and offline handling are computed independently. The result is stored in the
 * value object returned by AttributeGetValue. After that, each method removes the Dirty flag and
 * then calls AttributeInformObservers, always in that order. Of the five values, only the actual
 * mode belongs to block 0.
 */
using Types;
using eAttributeIdx = DeviceDriver.Types.eAttributeIdx;
using eParamIdx = DeviceDriver.Types.eParamIdx;


namespace DeviceDriver
{
    namespace AttributeComputation
    {

        public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
        {
            /// <summary>
            /// Gives READ_WRITE when download active is 1, or when display locking is 61955 or
            /// 61956 and also either dataset state is 0 or write lock is 1 with bit 128 of the
            /// actual mode set; otherwise READ. The attr and idx arguments pass unchanged to every
            /// read and write, so only that one attribute slot is touched.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // The grouping is ((dataset || (lock && mode)) && (locking 61955 || 61956)) ||
                // download. Operands are short-circuited, so a dataset state of 0 skips the write
                // lock and mode reads. Example: dataset 1, write lock 1, mode 136 (136 & 128 =
                // 128, not 0), locking 61955 makes the left part true, so the result is READ_WRITE
                // and download active is never read.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                // Dirty is removed only after the new handling has been assigned, so the flag is
                // never cleared while the old value is still in place.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                // Observers are called last, after the value and flag are updated. Moving this
                // call earlier would notify them before the new handling is stored.
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule and same five inputs as the OUT_SCALE2_EU_0 method. Only the attribute
            /// passed in differs, so a change to the rule has to be repeated in all thirteen copies
            /// here.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Example: dataset 0 and locking 61956 give READ_WRITE regardless of write lock
                // and mode, which are not even fetched.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the OUT_SCALE4_DECIMAL attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Example: dataset 1, write lock 1, mode 8 (8 & 128 = 0) make the first group
                // false, so display locking is skipped. Download active then decides: 1 gives
                // READ_WRITE, 0 gives READ.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the GRANT_DENY1_GRANT attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // A display locking value of 61957 matches neither constant. Even with dataset 0,
                // the middle test then fails, and the result depends only on download active.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the GRANT_DENY2_DENY attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM12_GRANT_DENY2_DENY_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Display locking is fetched up to twice, once per comparison. The second fetch
                // happens only when the first value is not 61955.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the IO_OPTS attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM13_IO_OPTS_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Only an exact 0 passes the dataset test and only an exact 1 passes the write
                // lock test. For example, dataset 2 with write lock 2 fails both and falls through
                // to download active.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the STATUS_OPTS attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM14_STATUS_OPTS_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Only the bit worth 128 in the actual mode matters. Mode 255 passes (255 & 128 =
                // 128), while mode 127 fails (127 & 128 = 0) even though every lower bit is set.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the CHANNEL attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM15_CHANNEL_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Download active 1 alone is enough for READ_WRITE. For example, dataset 1, write
                // lock 0 and locking 0 still give READ_WRITE when download active is 1.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the L_TYPE attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM16_L_TYPE_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // The casts set the expected value type of each input: CAttrValueEnum1 for dataset
                // state, write lock and download active, CAttrValueBitEnum1 for the actual mode,
                // and CAttrValueEnum2 for display locking. If a parameter's value type changes,
                // its cast here must change with it.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the LOW_CUT attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM17_LOW_CUT_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Example: dataset 1, write lock 0, mode 0, locking 0 and download 0 make every
                // test fail, so the else branch stores READ.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                // Runs on both the READ_WRITE and READ paths, because the if/else above is a
                // single statement.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the PV_FTIME attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM18_PV_FTIME_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // C# binds && tighter than ||, so the download test remains an alternative to the
                // whole combined left part. The explicit parentheses around the dataset and write
                // lock group are what keep it tied to the display locking test.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the HI_HI_PRI attribute.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM25_HI_HI_PRI_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Example: dataset 1, write lock 1, mode 128 and locking 0 give a true first group
                // but a false locking test. With download 0 the result is READ.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                // Clearing Dirty here relies on the assignment above having completed. Both
                // branches assign before control reaches this line.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                me.AttributeInformObservers(attr, idx);
            }

            /// <summary>
            /// Same rule, applied to the HI_HI_LIM attribute. This is the last of the thirteen
            /// block 0 copies.
            /// </summary>
            static void StartCompute_attrIdx___analog_input_block_0_PARAM26_HI_HI_LIM_cil_handling_attr (CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
            {
                // Example: dataset 0, locking 61955 and download 1 all hold. The left part is
                // already true, so download active is not read and the result is READ_WRITE.
                if ((((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx))).value == 0) || ((((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx))).value == 1) && ((((Types.CAttrValueBitEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL, idx))).value & 128) != 0))) && ((((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61955) 
 || (((Types.CAttrValueEnum2)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx))).value == 61956))) || (((Types.CAttrValueEnum1)(me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx))).value == 1)) ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE; else ((Types.CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
                // Like every method in this file, the flag is removed before observers run, so the
                // flag change is in place by the time they are notified.
                me.AttributeDelFlags(attr, idx, global::Types.tAttributeFlags.Dirty);
                // Each call notifies only for the given attr and idx, so the other online/offline
                // slot of the same attribute is not announced.
                me.AttributeInformObservers(attr, idx);
            }
        }
    } // namespace AttributeComputation
} // namespace DeviceDriver
