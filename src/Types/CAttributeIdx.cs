// Mapping between parameters and their value attributes, and the kinds that
// CAttributeIdTable.GetTLOAttributeId and GetTLOKind work with.
namespace DeviceDriver.Types
{
    internal enum eDomain
    {
        Variables = 1,
        Methods = 2,
        Enumeration = 8
    }

    internal enum eTLOKind
    {
        StandardTLO,
        CommandTLO,
        ConnectTLO
    }

    internal static class CAttributeIdx
    {
        private const eAttributeIdx firstValueAttr = eAttributeIdx.attrIdx___resource_block_2_0_LOCAL1_SIMULATION__ParamValueAttr;
        private const eAttributeIdx firstMethodAttr = eAttributeIdx.attrIdx___resource_block_2_0_METHOD1_get_Simulation_from_BlockError_cil_method_definition_attr;
        private const eAttributeIdx lastMethodAttr = eAttributeIdx.attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr;

        internal static bool IsValueAttrIdx(eAttributeIdx attr)
        {
            // Value attributes form one block of eParamIdx.last_Param consecutive indices starting
            // at firstValueAttr; the upper bound is exclusive.
            return attr >= firstValueAttr && attr < firstValueAttr + (int)eParamIdx.last_Param;
        }

        internal static bool IsMethodAttrIdx(eAttributeIdx attr)
        {
            // Method attributes form a closed range, with both ends included.
            return attr >= firstMethodAttr && attr <= lastMethodAttr;
        }

        internal static eAttributeIdx ParamIdx2ValueAttrIdx(eParamIdx param)
        {
            // Parameter n maps to firstValueAttr + n, so parameter 0 maps to firstValueAttr;
            // ValueAttrIdx2ParamIdx inverts this.
            return firstValueAttr + (int)param;
        }

        internal static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx attr)
        {
            // Has no range check: an index for which IsValueAttrIdx is false gives a number
            // outside 0..last_Param-1.
            return (eParamIdx)(attr - firstValueAttr);
        }
    }
}
