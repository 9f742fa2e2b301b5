// Helpers of the attribute computation whose behaviour later issues give: the GetOD computation
// ([methods]) and the pre/post-edit actions ([datasets]). Until then they only stand here.
using System;
using Types;
using DeviceDriver.Types;

namespace DeviceDriver.AttributeComputation
{
    internal class CGetODComputation
    {
        private CAttributeComputation m_AttributeComputation;

        internal CGetODComputation(CAttributeComputation AttributeComputation)
        {
            m_AttributeComputation = AttributeComputation;
        }

        /// <summary>
        /// Reads the device's object dictionary; runs on the compute thread.
        /// </summary>
        internal uint PerformGetOD(out string odMessage)
        {
            throw new NotImplementedException("GetOD comes with [methods]");
        }
    }
}
