// Helper of the attribute computation: the GetOD computation (reads the device's identity for the
// ident check).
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
        /// Reads the device's identity header (MANUFAC_ID, DEV_TYPE and DEV_REV of the resource
        /// block) through the SDK module, which goes online for it (the ident check started next
        /// reads the device too); runs on the compute thread. Result 1: read, the message names the
        /// identity; 2: a read failed, the message names the communication error.
        /// </summary>
        internal uint PerformGetOD(out string odMessage)
        {
            short[] identity = { eTLOIdx.TLOIdx___resource_block_2_0_PARAM10_MANUFAC_ID, eTLOIdx.TLOIdx___resource_block_2_0_PARAM11_DEV_TYPE, eTLOIdx.TLOIdx___resource_block_2_0_PARAM12_DEV_REV };
            string[] names = { "MANUFAC_ID", "DEV_TYPE", "DEV_REV" };
            string found = "";
            m_AttributeComputation.SDKModule.RequestOnlineState(true);
            for (int i = 0; i < identity.Length; i++)
            {
                byte[] data;
                int error = m_AttributeComputation.SDKModule.Read(identity[i], out data);
                if (error != 0 || data == null)
                {
                    odMessage = "Communication error " + error + " reading " + names[i] + " of the device.";
                    return 2;
                }
                ulong value = 0;
                foreach (byte b in data)
                    value = (value << 8) | b;
                found += (i > 0 ? ", " : "") + names[i] + " 0x" + value.ToString("X");
            }
            odMessage = "Device: " + found;
            return 1;
        }
    }
}
