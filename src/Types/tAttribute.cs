// Per-attribute data of the attribute computation: the constant part (one table entry per
// attribute, shared by all instances) and the variable part (per instance, per dataset).
using System;
using System.Collections.Generic;
using global::Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// Inclusive slice Low..High of the RequiredForCompute table; Low > High is the empty slice.
    /// </summary>
    internal struct tRequiredForCompute
    {
        internal ushort Low;
        internal ushort High;

        internal tRequiredForCompute(ushort low, ushort high)
        {
            Low = low;
            High = high;
        }

        internal bool isEmpty()
        {
            return Low > High;
        }
    }

    /// <summary>
    /// Inclusive slice Low..High of DependendAttributes for one parameter; Low > High is empty.
    /// </summary>
    internal struct tDependendAttributes
    {
        internal ushort Low;
        internal ushort High;

        internal tDependendAttributes(ushort low, ushort high)
        {
            Low = low;
            High = high;
        }
    }

    internal struct tAttribute_const
    {
        internal tParamFlags ValueDefaultFlags;
        internal tParamFlags ValueConstFlags;
        internal tParamFlags ConstInitFlags;
        internal tUnitRelationCondCompute m_UnitRelCondFct;
        internal object DataCheckBeforeDevWrite;
        internal object DataChangedOnDevice;
        internal tStartCompute StartCompute;
        internal tRequiredForCompute RequiredForCompute;
        internal object initvalue;

        internal int getSizeNetto()
        {
            return 3 * sizeof(uint) + 2 * sizeof(ushort) + 5 * IntPtr.Size;
        }
    }

    /// <summary>
    /// Value, flags, observers and the number of available required parameters of one attribute,
    /// each kept per dataset (index eOnOfflineIdx). The Init methods create the per-dataset parts.
    /// </summary>
    internal struct tAttribute_var
    {
        private object[] m_Value;
        private tAttributeFlags[] m_Flags;
        private List<tObserverCallBack>[] m_Observers;
        private short[] m_NumAvailableRequired;

        internal object GetValue(eOnOfflineIdx OnOffl)
        {
            return m_Value[(int)OnOffl];
        }

        internal void SetValue(eOnOfflineIdx OnOffl, CAttributeValueBase value)
        {
            m_Value[(int)OnOffl] = value;
        }

        internal void InitValue()
        {
            m_Value = new object[2];
        }

        internal void InitValue(eOnOfflineIdx OnOffl, IAttributeValueBase value)
        {
            m_Value[(int)OnOffl] = value;
        }

        internal void InitObserver()
        {
            m_Observers = new List<tObserverCallBack>[] { new List<tObserverCallBack>(), new List<tObserverCallBack>() };
        }

        internal void AddObserver(eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            m_Observers[(int)OnOffl].Add(observer);
        }

        internal void DelObserver(eOnOfflineIdx OnOffl, tObserverCallBack observer)
        {
            m_Observers[(int)OnOffl].Remove(observer);
        }

        internal int CountObserver(eOnOfflineIdx OnOffl)
        {
            return m_Observers[(int)OnOffl].Count;
        }

        /// <summary>
        /// Calls every observer of the dataset with the value, the attribute flags, the parameter
        /// flags (value attributes only, else 0), the attribute index and the dataset.
        /// </summary>
        internal void InformObservers(eOnOfflineIdx OnOffl, eAttributeIdx attr, DeviceDriver.DeviceInteraction.CProducerConsumer deviceInteraction)
        {
            foreach (tObserverCallBack observer in m_Observers[(int)OnOffl].ToArray())
                InformOneObserver(observer, OnOffl, attr, deviceInteraction);
        }

        internal void InformOneObserver(tObserverCallBack observer, eOnOfflineIdx OnOffl, eAttributeIdx attr, DeviceDriver.DeviceInteraction.CProducerConsumer deviceInteraction)
        {
            tParamFlags paramflags = 0;
            if (CAttributeIdx.IsValueAttrIdx(attr))
                paramflags = deviceInteraction.DevParameterGetFlags(CAttributeIdx.ValueAttrIdx2ParamIdx(attr));
            observer((IAttributeValueBase)m_Value[(int)OnOffl], m_Flags[(int)OnOffl], paramflags, (int)attr, OnOffl);
        }

        internal void InitFlags()
        {
            m_Flags = new tAttributeFlags[2];
        }

        internal tAttributeFlags GetFlags(eOnOfflineIdx OnOffl)
        {
            return m_Flags[(int)OnOffl];
        }

        internal void SetFlags(eOnOfflineIdx OnOffl, tAttributeFlags flags)
        {
            m_Flags[(int)OnOffl] |= flags;
        }

        internal void DelFlags(eOnOfflineIdx OnOffl, tAttributeFlags flags)
        {
            m_Flags[(int)OnOffl] &= ~flags;
        }

        internal void InitNumAvailableRequired()
        {
            m_NumAvailableRequired = new short[2];
        }

        internal short GetNumAvailableRequired(eOnOfflineIdx OnOffl)
        {
            return m_NumAvailableRequired[(int)OnOffl];
        }

        internal void IncNumAvailableRequired(eOnOfflineIdx OnOffl)
        {
            m_NumAvailableRequired[(int)OnOffl]++;
        }

        internal void DecNumAvailableRequired(eOnOfflineIdx OnOffl)
        {
            m_NumAvailableRequired[(int)OnOffl]--;
        }

        internal int getSizeNetto()
        {
            return 4 * IntPtr.Size + 2 * (IntPtr.Size + sizeof(uint) + IntPtr.Size + sizeof(short));
        }
    }
}
