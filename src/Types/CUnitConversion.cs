// Conversion of values between fieldbus (FF) unit codes of one quantity.
using System;

namespace DeviceDriver.Types
{
    public static class CUnitConversion
    {
        /// <summary>
        /// Unit code, factor and offset: value in the quantity's base unit = value * factor + offset.
        /// Base units: m3/s (volume flow), kg/m3 (density), K (temperature), Pa (pressure).
        /// </summary>
        private static readonly double[,] units =
        {
            // volume flow
            { 1347, 1.0, 0 },                       // m3/s
            { 1348, 1.0 / 60, 0 },                  // m3/min
            { 1349, 1.0 / 3600, 0 },                // m3/h
            { 1350, 1.0 / 86400, 0 },               // m3/d
            { 1351, 1e-3, 0 },                      // L/s
            { 1352, 1e-3 / 60, 0 },                 // L/min
            { 1353, 1e-3 / 3600, 0 },               // L/h
            { 1362, 3.785411784e-3, 0 },            // US gal/s
            { 1363, 3.785411784e-3 / 60, 0 },       // US gal/min
            { 1364, 3.785411784e-3 / 3600, 0 },     // US gal/h
            { 1365, 3.785411784e-3 / 86400, 0 },    // US gal/d
            // density
            { 1097, 1.0, 0 },                       // kg/m3
            { 1100, 1000.0, 0 },                    // g/cm3
            { 1103, 1000.0, 0 },                    // kg/L
            { 1105, 1.0, 0 },                       // g/L
            { 1107, 16.018463373960138, 0 },        // lb/ft3
            { 1108, 119.82642731689663, 0 },        // lb/US gal
            // temperature
            { 1000, 1.0, 0 },                       // K
            { 1001, 1.0, 273.15 },                  // degC
            { 1002, 5.0 / 9, 459.67 * 5.0 / 9 },    // degF
            { 1003, 5.0 / 9, 0 },                   // degR
            // pressure
            { 1130, 1.0, 0 },                       // Pa
            { 1132, 1e6, 0 },                       // MPa
            { 1133, 1e3, 0 },                       // kPa
            { 1137, 1e5, 0 },                       // bar
            { 1138, 1e2, 0 },                       // mbar
            { 1141, 6894.757293168361, 0 },         // psi
            { 1145, 98066.5, 0 },                   // kgf/cm2
        };

        private static int Find(ushort unit)
        {
            for (int i = 0; i < units.GetLength(0); i++)
                if (units[i, 0] == unit)
                    return i;
            return -1;
        }

        /// <summary>
        /// Converts a value stored in oldUnit into newUnit. Unknown codes leave the value as it is.
        /// </summary>
        public static double UnitConversion(ushort newUnit, double value, ushort oldUnit)
        {
            int o = Find(oldUnit);
            int n = Find(newUnit);
            if (o < 0 || n < 0)
                return value;
            return (value * units[o, 1] + units[o, 2] - units[n, 2]) / units[n, 1];
        }
    }
}
