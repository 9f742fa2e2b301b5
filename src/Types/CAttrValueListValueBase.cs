// List values: items with flags (enumerations, menu items, members). Item counts come from the
// index enums: a list runs from its member's value up to the next member's value.
using System;
using global::Types;

namespace DeviceDriver.Types
{
    public class CAttrValueListValueBase : CAttributeValueBase
    {
        private tListItemFlags[] m_ItemFlags;

        public CAttrValueListValueBase(int itemCount)
        {
            m_ItemFlags = new tListItemFlags[itemCount];
        }

        internal CAttrValueListValueBase(eMenuItemListIdx first)
            : this(ItemCount(typeof(eMenuItemListIdx), (int)first))
        {
        }

        /// <summary>
        /// Number of items of the list that starts at first in the index enum indexEnum.
        /// </summary>
        internal static int ItemCount(Type indexEnum, int first)
        {
            int next = int.MaxValue;
            foreach (int start in Enum.GetValues(indexEnum))
                if (start > first && start < next)
                    next = start;
            return next - first;
        }

        public int GetItemCount()
        {
            return m_ItemFlags.Length;
        }

        public tListItemFlags GetItem_Flags(ushort item)
        {
            return m_ItemFlags[item];
        }

        /// <summary>
        /// Sets flags on the items from..to, both included.
        /// </summary>
        public void SetItem_Flags(ushort from, ushort to, tListItemFlags flags)
        {
            for (int i = from; i <= to; i++)
                m_ItemFlags[i] |= flags;
        }

        /// <summary>
        /// Clears flags on every item.
        /// </summary>
        public void ResetItem_Flags(tListItemFlags flags)
        {
            for (int i = 0; i < m_ItemFlags.Length; i++)
                m_ItemFlags[i] &= ~flags;
        }

        public override object Clone()
        {
            CAttrValueListValueBase clone = (CAttrValueListValueBase)base.Clone();
            clone.m_ItemFlags = (tListItemFlags[])m_ItemFlags.Clone();
            return clone;
        }
    }

    /// <summary>
    /// Enumeration list: each item has a value and as label the index of a string attribute.
    /// </summary>
    public partial class CAttrValueEnumList
    {
        private uint[] m_ItemValues;
        private ushort[] m_ItemLabels;

        public CAttrValueEnumList(int itemCount)
            : base(itemCount)
        {
            m_ItemValues = new uint[itemCount];
            m_ItemLabels = new ushort[itemCount];
        }

        internal CAttrValueEnumList(eEnumeratorsFirstIdx first)
            : this(ItemCount(typeof(eEnumeratorsFirstIdx), (int)first))
        {
        }

        public void SetItem(ushort item, uint value, ushort label)
        {
            m_ItemValues[item] = value;
            m_ItemLabels[item] = label;
        }

        /// <summary>
        /// Number of the item whose value is value, or -1.
        /// </summary>
        public int GetItem_ItemNo(uint value)
        {
            for (int i = 0; i < m_ItemValues.Length; i++)
                if (m_ItemValues[i] == value)
                    return i;
            return -1;
        }

        public ushort GetItem_Label(ushort item)
        {
            return m_ItemLabels[item];
        }

        public override object Clone()
        {
            CAttrValueEnumList clone = (CAttrValueEnumList)base.Clone();
            clone.m_ItemValues = (uint[])m_ItemValues.Clone();
            clone.m_ItemLabels = (ushort[])m_ItemLabels.Clone();
            return clone;
        }
    }

    /// <summary>
    /// Members of a record, array or list: each item refers to an attribute.
    /// </summary>
    public partial class CAttrValueMembers
    {
        private tMember_const[] m_Items;

        internal CAttrValueMembers(eMembersFirstIdx first)
            : base(ItemCount(typeof(eMembersFirstIdx), (int)first))
        {
            m_Items = new tMember_const[GetItemCount()];
        }

        internal void SetItem(ushort item, tMember_const member)
        {
            m_Items[item] = member;
        }

        public eAttributeIdx GetItem_Reference(ushort item)
        {
            return m_Items[item].reference;
        }

        public override object Clone()
        {
            CAttrValueMembers clone = (CAttrValueMembers)base.Clone();
            clone.m_Items = (tMember_const[])m_Items.Clone();
            return clone;
        }
    }
}
