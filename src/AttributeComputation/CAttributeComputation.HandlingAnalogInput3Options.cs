using Types;
using DeviceDriver.Types;
using DeviceDriver.DeviceInteraction;


namespace DeviceDriver.AttributeComputation
    {
    //---------------------------------------------------------------------------//
    public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
        {
        // UserCode
        #region Automatisch generierter Programmcode!  %%INSERT_UserCode%%
        #endregion // Generated code




        #region START COMPUTATION METHODS
static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Observers are called last, so when they run the handling value is already READ_WRITE or READ and
    // Dirty is already cleared. Calling them before either step would let them see the
    // previous state.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// Sets this attribute's handling to READ_WRITE or READ. The device parameters it reads all use the same
/// index idx, so one decision never mixes online and offline values. Because &amp;&amp; binds
/// tighter than ||, the rule as coded is: READ_WRITE when download active equals 1, or when the HMI
/// locking value is 61955 or 61956 and also either the dataset state is 0 or the write lock is 1
/// with bit 7 of the actual mode set. Every other combination gives READ.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// Example: dataset state 0, HMI locking 61955 and download 0 give READ_WRITE. Dataset state 2, write
/// lock 1, actual mode 0x80 and HMI locking 61956 also give READ_WRITE. The same values with actual mode
/// 0x7F give READ, because bit 7 is clear. HMI locking 0 with download 0 always gives READ,
/// whatever the other three parameters hold.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Dirty is cleared after both branches. When the method returns normally the flag is
    // therefore never left set.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// The reads are short-circuited. Download active is read only when the lock group is false. HMI
/// locking is read only when the dataset or write-lock part is true. The write lock is read only
/// when the dataset state is nonzero, and the actual mode only when the write lock is 1. A
/// parameter the outcome does not need is therefore never fetched.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // The HMI locking parameter is fetched twice, once for each compared value. Both fetches use
    // the same index, and the second runs only when the first did not return 61955.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// Each cast names the value class expected for its parameter: CAttrValueEnum1, CAttrValueBitEnum1,
/// CAttrValueEnum2 or CAttrValueHandling. A stored value of another class makes the cast throw
/// InvalidCastException. The handling value, the flag and the observers are then left untouched.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // The mask is 1<<7, which is 128, so the other bits of the actual mode have no effect. Actual
    // modes 0x80 and 0xFF give the same result here, and so do 0x00 and 0x7F.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// The download check sits outside the lock group. An active download therefore forces READ_WRITE even
/// when the dataset state, write lock and HMI locking would otherwise give READ.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Only equality with 1 counts for download active and for the write lock. Any other value,
    // including 2, is treated the same as 0.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// IO_OPTS gets the same rule. Every method in this region carries an identical condition, so a
/// change to the rule must be repeated in each of them to keep these parameters consistent.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // The handling object returned by AttributeGetValue is changed in place through its value
    // field. No separate store call follows the assignment.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// STATUS_OPTS uses the same READ_WRITE or READ rule as the OUT_SCALE2_EU_0 method.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // The method returns void and reports nothing to its caller. Its result is visible only
    // through the attribute value and the observer notification.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// CHANNEL follows the shared rule.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Here HMI locking 61955 together with dataset state 0 is enough for READ_WRITE. The write lock and
    // the actual mode are then not read.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// L_TYPE follows the shared rule.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Edit requires download not equal to 1, plus one of two further conditions. Either HMI
    // locking is outside 61955 and 61956, or the dataset state is nonzero with the write lock not
    // 1 or bit 7 of the actual mode clear.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// LOW_CUT follows the shared rule.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // The observer call passes the same attr and idx that were written, so only this attribute at
    // this index is announced.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// PV_FTIME follows the shared rule.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Nothing is cached between calls. Each call reads the current parameter values again.
    me.AttributeInformObservers( attr, idx );
    }

/// <summary>
/// HI_HI_PRI follows the shared rule, including the download override that forces READ_WRITE.
/// </summary>
static void StartCompute_attrIdx___analog_input_block_3_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
                                        {
    // If Dataset state == Dataset not present
    if((( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx )).value == 0 ) ||
        // or Dataset state == Dataset present
        // and Resource block - Write locking != "Resource locked by this device"
        (( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx )).value == 1 ) &&
            // and Analog input block - Actual msv status/sas_input_active != active
            ( ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam___analog_input_block_3_PARAM5_MODE_BLK2_ACTUAL, idx )).value & 1<<7) != 0 ) ) ) &&
        // and DISPLAYTB - HMI state locking variable == Unlocked
        // or DISPLAYTB - HMI state locking variable == Locked
        ( ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61955 ) ||
        ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx )).value == 61956 ) ) ||
        // or DTMObjects - Download active == active
        ( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue( eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx )).value == 1 ) ) )
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ_WRITE; //AttributeSetFlags multiview
        }
    else
        {
        (((CAttrValueHandling)me.AttributeGetValue( attr, idx ))).value = eHandling.READ; //AttributeSetFlags multiview
        }

    // Disable flag multiview
    me.AttributeDelFlags( attr, idx, tAttributeFlags.Dirty );
    // Observers are notified even when the handling value did not change, because nothing compares
    // it with the previous value.
    me.AttributeInformObservers( attr, idx );
    }

        #endregion
        }            
    //---------------------------------------------------------------------------//
    }
