// Delegates of the compute functions of CAttributeComputation (the attribute table's
// StartCompute and the unit relations' condition functions).
using global::Types;

namespace DeviceDriver.Types
{
    public delegate void tStartCompute(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx);

    public delegate void tUnitRelationCondCompute(global::DeviceDriver.AttributeComputation.CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx idx, bool informObserver, ref ushort newUnit, ref ushort oldUnit);
}
