/*
 * Decides, for a set of analog output block attributes, whether each one may be edited
 * (READ_WRITE) or only viewed (READ), separately for each online/offline index. Each method reads
 * five device parameters for the same index through m_DeviceInteraction, combines them in one
 * boolean condition, and writes the result into the attribute's handling value. Afterwards it
 * clears the attribute's Dirty flag and notifies observers, in that order. The methods are static
 * and get the computing instance as `me`, so all state they touch lives on that instance. All
 * methods here use the same condition and differ only in the attribute they are named for.
 */
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// This class computes the attribute values for all instances.
	/// </summary>
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region attribute computation and other helper functions

		/// <summary>
		/// Structure of the condition, with A = dataset state is 0, B = write lock is 1, C = bit
		/// 0x00000080 of the actual mode is set, D = HMI state locking equals one of the two listed
		/// values, E = download active is 1: the result is ((A || (B &amp;&amp; C)) &amp;&amp; D)
		/// || E. C# binds &amp;&amp; tighter than ||, so B and C must both hold to stand in for A.
		/// If E holds, the attribute becomes READ_WRITE whatever the other four values are.
		/// Anything else yields READ.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM12_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Worked case: dataset state 1, write lock 1, mode bit set, HMI locking 0x0000F204,
            // download active 0 gives A false, B && C true, D true, so READ_WRITE. Changing only
            // the HMI value to something other than the two listed values makes D false, and with
            // E still 0 the result is READ. Because of short-circuiting, the second HMI comparison
            // runs only when the first one fails. The mode parameter is read only when A is false
            // and B is true.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Dirty is cleared only after the new handling value has been stored. If a parameter
			// value is not of the type it is cast to, the cast throws before this point, so
			// neither the handling value nor the flag changes.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Observers run last, so a listener that reads this attribute during the callback sees
			// the new handling value with Dirty already cleared.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Same rule as the other handling computations in this file, applied to the fourth
		/// XD_SCALE element. The result is READ_WRITE when download is active, or when (dataset
		/// state is 0, or write lock is 1 together with the mode bit) holds and HMI locking matches
		/// one of the two listed values. Otherwise it is READ.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM12_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Every value is read for the same `idx`, so the online and offline handling of this
            // attribute are computed independently, each from its own index's parameters.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Marks this attribute's handling as up to date for `idx` once the value is written.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Notification comes after the flag change, so listeners do not see the attribute as
			// still dirty.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Computes whether the first GRANT_DENY element may be edited. The decision depends only
		/// on device and DTM state parameters, not on the attribute's own current value.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM13_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Worked case: dataset state 0 makes A true, so the write lock and the mode bit are
            // never read. The result then depends on HMI locking, with READ_WRITE for the two
            // listed values. If neither value matches, it is READ unless download active is 1.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Only the Dirty flag is removed. Any other flags on the attribute are left untouched.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Observers are informed even when the computed handling equals the previous one.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for the second GRANT_DENY element, identical in condition and side effects
		/// to the first.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM13_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The write lock path: if dataset state is not 0, edit access needs write lock 1, the
            // mode bit 0x00000080 set, and a matching HMI locking value. Download active 1
            // overrides all of this.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Clears Dirty for this attribute and index after the value is set.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Lets dependents react to the newly computed handling.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for IO_OPTS, using the same five parameters and condition as the other
		/// methods here.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM14_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Worked case: write lock 0 makes B false, so with dataset state 1 the left branch
            // fails and the mode bit is not read. The result is READ_WRITE only if download active
            // is 1, and READ otherwise.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Same flag order as the other methods: value, then Dirty cleared.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Observers are notified last.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for STATUS_OPTS, using the same condition as the preceding methods.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM15_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // The written value is always one of two outcomes, READ_WRITE or READ. No other
            // eHandling value is produced here.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Clears Dirty once the handling is current.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Informs observers after both the value and the flag are settled.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for SP_RATE_DN.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM18_SP_RATE_DN_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // A mode value with bit 0x00000080 clear makes B && C false even when write lock is 1.
            // With dataset state not 0 and download inactive, the result is READ.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Clears Dirty for this index only. The other online/offline index keeps its own flag.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Notifies observers for this attribute and index.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for SP_RATE_UP. The condition matches SP_RATE_DN, so both rates always
		/// share the same handling for a given index.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM19_SP_RATE_UP_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // HMI locking has to equal exactly one of the two listed values. Any other value
            // blocks edit access unless download active is 1.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Flag clearing follows the assignment, as in every method here.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Observer notification closes the computation.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for CHANNEL.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM22_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Worked case: download active 1 makes the whole condition true, so the result is
            // READ_WRITE. Because the download check is the last operand of the outer ||, the
            // other parameters are still read before it.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Clears Dirty after the handling assignment.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Notifies observers of the new handling.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for FSTATE_TIME.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM23_FSTATE_TIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Identical condition: ((A || (B && C)) && D) || E, evaluated for this index.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Dirty is removed only after the value is written.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Observers are informed last.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for FSTATE_VAL. It uses the same condition as FSTATE_TIME, so the two are
		/// editable under the same device state.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM24_FSTATE_VAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Worked case: dataset state 0 with HMI locking 0x0000F203 gives READ_WRITE. The same
            // state with download active 0 and an unmatched HMI value gives READ.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Clears Dirty for this attribute and index.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Notifies observers.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for the RCAS_IN status part.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM26_RCAS_IN1_STATUS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Status and value of RCAS_IN get separate methods but the same condition, so for one
            // index they always end up with the same handling.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Dirty flag cleared after assignment.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Observers notified.
			me.AttributeInformObservers(attr,idx);
		}

		/// <summary>
		/// Handling rule for the RCAS_IN value part.
		/// </summary>
		private static void StartCompute_attrIdx___analog_output_block_0_PARAM26_RCAS_IN2_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx) {
            // Each parameter is read freshly from m_DeviceInteraction on every call. Nothing is
            // cached between calls, so a recomputation picks up current parameter values.
            if ( ((((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE,idx)).value == 0 ||  ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK,idx)).value == 1 && ((((CAttrValueBitEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL,idx)).value & 0x00000080) != 0)) && (((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F203 || ((CAttrValueEnum2) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING,idx)).value == 0x0000F204)) || ((CAttrValueEnum1) me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE,idx)).value == 1)
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ_WRITE;
            else
                 ((CAttrValueHandling)me.AttributeGetValue(attr,idx)).value = eHandling.READ;

			// Clears Dirty once the value is written.
			me.AttributeDelFlags(attr,idx,tAttributeFlags.Dirty);
			// Notifies observers as the final step.
			me.AttributeInformObservers(attr,idx);
		}
		#endregion

	}
}
