// The transaction info of a members attribute: the device interaction its members are read and
// written through, set when the attribute computation starts.
namespace DeviceDriver.Types
{
    public partial class CAttrValueMembers
    {
        internal class tTransactionInfo
        {
            private DeviceDriver.DeviceInteraction.CProducerConsumer m_DeviceInteraction;

            internal void SetDeviceInteraction(DeviceDriver.DeviceInteraction.CProducerConsumer DeviceInteraction)
            {
                m_DeviceInteraction = DeviceInteraction;
            }
        }

        internal tTransactionInfo TransactionInfo = new tTransactionInfo();
    }
}
