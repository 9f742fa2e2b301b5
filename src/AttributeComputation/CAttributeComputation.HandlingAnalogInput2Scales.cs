/*
 * Applies the handling rule of the other partial file to thirteen more attributes. Each method
 * reads up to five parameters for idx from me.m_DeviceInteraction and combines them in one
 * expression. It stores READ_WRITE or READ into attr's CAttrValueHandling. It then clears Dirty on
 * attr and informs attr's observers, in that order. The expression is identical to the one in the
 * other file's methods, so both files must be kept in step when the rule changes. These static
 * methods hold no state; all data passes through me.
 */
namespace DeviceDriver.AttributeComputation
{
	using System.ComponentModel;

	using DeviceDriver.Types;
	using global::Types;

	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		/// <summary>
		/// The single-line condition groups as ((A || (B &amp;&amp; C)) &amp;&amp; D) || E. A is
		/// DATASETSTATE == 0, B is WRITE_LOCK == 1, C is bit 128 of MODE_BLK2_ACTUAL, D is
		/// HMISTATELOCKING equal to 61955 or 61956, and E is DOWNLOAD_ACTIVE == 1.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 0 makes A true and HMISTATELOCKING 61955 makes D true, so
			// READ_WRITE is stored and E is never read.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			// Removing Dirty marks the computation as done for attr at idx; this step is not
			// reached if a read or cast above throws.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example giving READ: DATASETSTATE 4, WRITE_LOCK 1, MODE_BLK2_ACTUAL 64 (64 &amp; 128 =
		/// 0), DOWNLOAD_ACTIVE 0. C fails, the left group is false and E is false.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Both branches assign through a fresh AttributeGetValue call cast to
			// CAttrValueHandling, so an attr whose value has another type makes that cast throw.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example of the override: DATASETSTATE 0 with HMISTATELOCKING 100 makes D false, and
		/// DOWNLOAD_ACTIVE 1 still turns the result into READ_WRITE.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// E is the only operand outside the && chain. It is evaluated exactly when the left
			// part is false, and then it alone decides between READ_WRITE and READ.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The bit test keeps only bit 7. MODE_BLK2_ACTUAL 160 (128 + 32) gives 128 and passes,
		/// while 32 gives 0 and fails, whatever the other bits hold.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM10_XD_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 160 and HMISTATELOCKING
			// 61955 store READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			// Observers are informed after Dirty is cleared, so when notification happens this
			// method has already removed the Dirty flag from attr.
			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Only exact matches count. WRITE_LOCK 2 fails B, DOWNLOAD_ACTIVE 2 fails E, and
		/// DATASETSTATE 1 fails A.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE1_EU_100_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 1, WRITE_LOCK 2 and DOWNLOAD_ACTIVE 2 give READ. Neither the
			// mode nor HMISTATELOCKING is read.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The idx argument is passed unchanged to all parameter reads and to the attribute calls,
		/// so one call decides the handling for that idx only.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE2_EU_0_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// With DATASETSTATE 0 the evaluation reads DATASETSTATE, then HMISTATELOCKING once or
			// twice. It reads DOWNLOAD_ACTIVE only if neither accepted code matched.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example where the ready group passes but the code check fails: DATASETSTATE 0,
		/// HMISTATELOCKING 61957, DOWNLOAD_ACTIVE 0. This gives true &amp;&amp; false = false, then
		/// false || false, so READ is stored.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE3_UNITS_INDEX_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// HMISTATELOCKING is fetched and cast a second time when the first value is not 61955;
			// changing the accepted codes means editing both comparisons.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example for the write-lock route with the second code: DATASETSTATE 7, WRITE_LOCK 1,
		/// MODE_BLK2_ACTUAL 255 (255 &amp; 128 = 128) and HMISTATELOCKING 61956. These store
		/// READ_WRITE after reading those four parameters, but not DOWNLOAD_ACTIVE.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			// Dirty is cleared in both branches alike, so a READ result ends the computation just
			// as a READ_WRITE one does.
			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Exactly two eHandling values come out of this method, READ_WRITE and READ. The previous
		/// handling of attr is overwritten, not merged.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY1_GRANT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: all five parameters at 0 make A true but D false, and E is false, so READ
			// is stored.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// A parameter value object of an unexpected type makes its cast throw InvalidCastException
		/// before the assignment. attr then keeps its old handling and stays Dirty, and observers
		/// are not informed.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM12_GRANT_DENY2_DENY_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: WRITE_LOCK 1 and MODE_BLK2_ACTUAL 128, with DATASETSTATE 9 and
			// HMISTATELOCKING 0, give a true inner group but a false D. With DOWNLOAD_ACTIVE 1 the
			// result is still READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// The method does not compare the new handling with the old one, so Dirty is cleared and
		/// observers are informed on every completed run, even when nothing changed.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM13_IO_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// Example: DATASETSTATE 0, HMISTATELOCKING 61956 and DOWNLOAD_ACTIVE 1 make the rule
			// true through the left part alone, and the download flag is not consulted.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example giving READ with a mode bit set: DATASETSTATE 1, WRITE_LOCK 0, MODE_BLK2_ACTUAL
		/// 128. B fails, so the set bit is never examined, and with DOWNLOAD_ACTIVE 0 the result is
		/// READ.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM14_STATUS_OPTS_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The mode bit affects the result only when DATASETSTATE is non-zero and WRITE_LOCK is
			// 1; otherwise it is not even read.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			me.AttributeInformObservers(attr, idx);
		}

		/// <summary>
		/// Example: DATASETSTATE 0, WRITE_LOCK 1, MODE_BLK2_ACTUAL 0, HMISTATELOCKING 61956,
		/// DOWNLOAD_ACTIVE 0. A already makes the left group true, so the zero mode bit is
		/// irrelevant and READ_WRITE is stored.
		/// </summary>
		private static void StartCompute_attrIdx___analog_input_block_2_PARAM15_CHANNEL_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
		{
			// The parentheses around the A/B/C group and around the two HMISTATELOCKING
			// comparisons carry the meaning. Without the pair around the code tests, && would bind
			// only to 61955, and HMISTATELOCKING 61956 alone would grant READ_WRITE.
			if ((((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 || (((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 && (((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128) != 0)) && (((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 || ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956) || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1)
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ_WRITE;
			else
				((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value 
					= eHandling.READ;

			me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);

			// This call is the final step. The method returns nothing, so the computed handling is
			// available only by reading attr back after this notification.
			me.AttributeInformObservers(attr, idx);
		}
	}
}
