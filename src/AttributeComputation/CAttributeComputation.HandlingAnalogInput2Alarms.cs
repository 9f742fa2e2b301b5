/*
 * Sets the handling of thirteen attributes to READ_WRITE or READ from current parameter values.
 * Every method here has the same body. For the given idx it reads up to five parameters through
 * me.m_DeviceInteraction and evaluates one shared rule. It writes the outcome into the
 * CAttrValueHandling that me.AttributeGetValue returns for attr. Only attr decides which attribute
 * changes, so the method names do not alter behavior. Each method then clears the attribute's
 * Dirty flag and informs its observers, in that order, after the value is stored. The methods are
 * static and keep no state of their own; all state lives in the instance passed as me.
 */
using Types;

using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;

namespace DeviceDriver.AttributeComputation
{
	/// <summary>
	/// Computes the values of the read only attributes.<br/>
	/// This is the internal implementation of an 
	/// <see cref="IAttributeComputationDirect_ForDDMethods"/> interface.
	/// </summary>
	public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
	{
		#region [---AttributeComputation-Methods---]

#region [---Computation-Methods-std_nonmulparamsLessMulparam_rbidPath-Explicit_Child---]

/// <summary>
/// The rule is ((DATASETSTATE == 0 || (WRITE_LOCK == 1 &amp;&amp; bit 128 of MODE_BLK2_ACTUAL set))
/// &amp;&amp; HMISTATELOCKING is 61955 or 61956) || DOWNLOAD_ACTIVE == 1, because &amp;&amp; binds
/// tighter than ||. True gives READ_WRITE, false gives READ; no other eHandling value is written by
/// this method.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM16_L_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Evaluation short-circuits. With DATASETSTATE 0 the write-lock and mode reads are skipped,
	// and once the left part is true the download flag is not read. Example: DATASETSTATE 0 and
	// HMISTATELOCKING 61955 give READ_WRITE without touching DOWNLOAD_ACTIVE.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	// Dirty is cleared after the handling is stored, so a clean flag set here follows a freshly
	// computed value.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	// Observers are told last, once both the value and the flag are settled for this run.
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Worked example for the write-lock branch: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 136
/// (128 + 8, so 136 &amp; 128 = 128, not 0) and HMISTATELOCKING 61956 make the rule true and store
/// READ_WRITE.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM17_LOW_CUT_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Only bit 7 of the mode value matters. Values such as 128, 129 and 255 pass the test, while
	// any value from 0 to 127 gives 0 after the mask and fails it.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Example leading to READ: DATASETSTATE 1, WRITE_LOCK 1, MODE_BLK2_ACTUAL 127 (127 &amp; 128 = 0)
/// and DOWNLOAD_ACTIVE 0. The left part is false and the download flag adds nothing, so READ is
/// stored.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM18_PV_FTIME_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The WRITE_LOCK test is an exact match on 1. A value such as 2 fails it just as 0 does, and
	// the mode bit is then not read.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	// Dirty is cleared even when the stored value equals the previous one, because this method
	// does not compare the old and new handling.
	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// DOWNLOAD_ACTIVE == 1 overrides everything else. With HMISTATELOCKING 61957 the left part is
/// false, yet a download value of 1 still gives READ_WRITE.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM25_HI_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// HMISTATELOCKING is fetched from the device interaction twice; the second call happens only
	// when the first value is not 61955.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Without a matching HMISTATELOCKING code the result depends on the download flag alone.
/// DATASETSTATE 0 with HMISTATELOCKING 0 and DOWNLOAD_ACTIVE 0 stores READ, even though the dataset
/// test passes.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM26_HI_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// DATASETSTATE passes only at exactly 0. Any other value, for example 5, leaves the decision
	// to the write-lock and mode pair.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Each cast requires the parameter's value object to be of that type or derived from it. Any other
/// type makes the cast throw InvalidCastException, so nothing is stored, Dirty stays set and
/// observers are not informed.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM27_HI_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// Whichever branch runs, AttributeGetValue is called once and its result cast to
	// CAttrValueHandling before the assignment, so attr must identify an attribute whose value has
	// that type.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Every parameter read receives the same idx that selects the attribute, so the handling for one
/// idx is decided only from parameter values of that idx.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM28_HI_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The stored handling replaces whatever was there; it is not combined with the attribute's
	// earlier value.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Example with every input set: DATASETSTATE 0, WRITE_LOCK 0, MODE_BLK2_ACTUAL 0, HMISTATELOCKING
/// 61955, DOWNLOAD_ACTIVE 0. The dataset test makes the left group true without evaluating the
/// write-lock pair, 61955 makes the &amp;&amp; true, and READ_WRITE is stored without reading
/// DOWNLOAD_ACTIVE.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM29_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The casts differ by parameter: Enum1 for the dataset, write-lock and download values, Enum2
	// for HMISTATELOCKING, and BitEnum1 for the mode. Each test uses the .value of its cast.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Here the write-lock branch is blocked by the code check: DATASETSTATE 1, WRITE_LOCK 1,
/// MODE_BLK2_ACTUAL 128, HMISTATELOCKING 1, DOWNLOAD_ACTIVE 0. The inner group is true, but
/// &amp;&amp; with a false code check gives false, so READ is stored.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM30_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	// Observers are informed on every completed run; the method does not check whether the
	// handling differs from before.
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Example: DATASETSTATE 2, WRITE_LOCK 1, MODE_BLK2_ACTUAL 192, HMISTATELOCKING 61956,
/// DOWNLOAD_ACTIVE 0 give READ_WRITE through the write-lock route.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM31_LO_LO_PRI_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// 192 is 128 + 64. The mask keeps 128, so the non-zero test passes and the extra bit 64 plays
	// no part.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Example where only the download flag decides: DATASETSTATE 3, WRITE_LOCK 0 and any
/// HMISTATELOCKING make the left part false. DOWNLOAD_ACTIVE 1 then gives READ_WRITE, and 0 gives
/// READ.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM32_LO_LO_LIM_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// When DATASETSTATE is non-zero and WRITE_LOCK is not 1, the && stops before MODE_BLK2_ACTUAL.
	// The whole left group then fails before HMISTATELOCKING is read.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// A near-miss code such as HMISTATELOCKING 61954 fails both equality tests, so even with
/// DATASETSTATE 0 the result is left to DOWNLOAD_ACTIVE.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM37_FSAFE_TYPE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The two accepted HMISTATELOCKING values are compared one by one with ||, so accepting a
	// further code means adding another comparison inside this group.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	me.AttributeInformObservers(attr, idx);
}

/// <summary>
/// Example mirroring the ready group without a download: DATASETSTATE 0, HMISTATELOCKING 61956 and
/// DOWNLOAD_ACTIVE 0 give READ_WRITE. Changing only HMISTATELOCKING to 0 flips the result to READ.
/// </summary>
static private void StartCompute_attrIdx___analog_input_block_2_PARAM38_FSAFE_VALUE_cil_handling_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx)
{
	// The rule is written out in full in each method, so a change to it must be made in every copy
	// in both files to keep all attributes consistent.
	if( ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL4___DDC__DATASETSTATE, idx)).value == 0 
		  || ( ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___resource_block_2_0_PARAM34_WRITE_LOCK, idx)).value == 1 
		        &&  0 != ( ((CAttrValueBitEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam___analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL, idx)).value & 128 ) ) )		//ready
			  && ( ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61955 
		         ||   ((CAttrValueEnum2)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DISPLAYTB_0_PARAM15_HMISTATELOCKING, idx)).value == 61956 )
		  || ((CAttrValueEnum1)me.m_DeviceInteraction.DevParameterGetValue(eParamIdx.idxParam_DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE, idx)).value == 1						//dl
		)
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ_WRITE;
	}
	else
	{
		((CAttrValueHandling)me.AttributeGetValue(attr, idx)).value = eHandling.READ;
	}

	me.AttributeDelFlags(attr, idx, tAttributeFlags.Dirty);
	// This is the last step. The method returns nothing, so the outcome reaches others only
	// through the attribute value and this notification.
	me.AttributeInformObservers(attr, idx);
}

#endregion			// Computation-Methods

#endregion			// AttributeComputation-Methods
	}
}
