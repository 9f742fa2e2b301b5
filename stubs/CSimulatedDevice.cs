// STAND-IN, not the real thing: the frame application and the field device behind the driver's
// host seam (DeviceDriver.IDtmHost). It stores each parameter's bytes by TLO id and applies only
// the device rules the DD methods rely on: a written MODE_BLK.TARGET becomes ACTUAL; writing the
// DISPLAYTB HMIACCESSCODE sets HMISTATELOCKING; it answers the identity MANUFAC_ID, DEV_TYPE and
// DEV_REV and, as a field device holds these read-only, refuses a write to them (E_DATA_NEVER_WRITABLE,
// keeping its identity). A parameter it holds no bytes for is answered with no data (the driver keeps its value).
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using DeviceDriver;
    using DeviceDriver.Types;

    public class CSimulatedDevice : IDtmHost
    {
        private static readonly Dictionary<short, short> TargetToActual = typeof(eTLOIdx)
            .GetFields(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(f => f.Name.EndsWith("_MODE_BLK1_TARGET"))
            .ToDictionary(f => (short)f.GetValue(null), f => (short)((short)f.GetValue(null) + 1));

        private const int DataNeverWritable = 41;
        private static readonly short[] Identity = { eTLOIdx.TLOIdx___resource_block_2_0_PARAM10_MANUFAC_ID, eTLOIdx.TLOIdx___resource_block_2_0_PARAM11_DEV_TYPE, eTLOIdx.TLOIdx___resource_block_2_0_PARAM12_DEV_REV };

        private readonly Dictionary<short, byte[]> m_Values = new Dictionary<short, byte[]>();
        private readonly Dictionary<short, int> m_Failures = new Dictionary<short, int>();

        /// <summary>Receives ErrorMessage and Acknowledge texts (the frame application's dialogs).</summary>
        public Action<string, string> Message = (kind, text) => { };

        public CSimulatedDevice()
        {
            SetBytes(eTLOIdx.TLOIdx___resource_block_2_0_PARAM10_MANUFAC_ID, Number(0x452B48, 4));
            SetBytes(eTLOIdx.TLOIdx___resource_block_2_0_PARAM11_DEV_TYPE, Number(0x1061, 2));
            SetBytes(eTLOIdx.TLOIdx___resource_block_2_0_PARAM12_DEV_REV, Number(1, 1));
        }

        /// <summary>Sets a parameter's bytes on the device itself, behind the driver.</summary>
        public void SetBytes(short tloId, byte[] data)
        {
            lock (m_Values) m_Values[tloId] = data;
        }

        public byte[] GetBytes(short tloId)
        {
            lock (m_Values) return m_Values.TryGetValue(tloId, out byte[] data) ? data : null;
        }

        /// <summary>Makes every read and write of the parameter answer the given error code (0 ends it).</summary>
        public void FailOn(short tloId, int errorCode)
        {
            lock (m_Values) { if (errorCode == 0) m_Failures.Remove(tloId); else m_Failures[tloId] = errorCode; }
        }

        public void ErrorMessage(string text) { Message("ErrorMessage", text); }

        public void Acknowledge(string text) { Message("Acknowledge", text); }

        public bool Connect() { return true; }

        public int Read(short tloId, out byte[] data)
        {
            lock (m_Values)
            {
                data = null;
                if (m_Failures.TryGetValue(tloId, out int error)) return error;
                if (m_Values.TryGetValue(tloId, out byte[] stored)) data = (byte[])stored.Clone();
                return 0;
            }
        }

        public int Write(short tloId, byte[] data)
        {
            lock (m_Values)
            {
                if (m_Failures.TryGetValue(tloId, out int error)) return error;
                if (Array.IndexOf(Identity, tloId) >= 0) return DataNeverWritable;
                m_Values[tloId] = (byte[])data.Clone();
                if (TargetToActual.TryGetValue(tloId, out short actual)) m_Values[actual] = (byte[])data.Clone();
                if (tloId == eTLOIdx.TLOIdx_DISPLAYTB_0_PARAM14_HMIACCESSCODE)
                {
                    long code = ToNumber(data);
                    byte[] privateCode = GetBytes(eTLOIdx.TLOIdx_DISPLAYTB_0_PARAM16_HMIPRIVATECODE);
                    long locking = code == 4685 ? 61956 : (privateCode != null && code == ToNumber(privateCode)) ? 61955 : 61954;
                    m_Values[eTLOIdx.TLOIdx_DISPLAYTB_0_PARAM15_HMISTATELOCKING] = Number(locking, 2);
                }
                return 0;
            }
        }

        private static byte[] Number(long value, int size)
        {
            byte[] data = new byte[size];
            for (int i = size - 1; i >= 0; i--, value >>= 8) data[i] = (byte)value;
            return data;
        }

        private static long ToNumber(byte[] data)
        {
            long value = 0;
            foreach (byte b in data) value = (value << 8) | b;
            return value;
        }
    }
}
