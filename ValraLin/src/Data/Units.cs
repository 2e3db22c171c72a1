using System.Collections.Generic;

namespace ValraLin.Data
{
    /// <summary>
    /// Unit codes: 0 general, 101 mg, 102 g, 103 kg, 104 tonne, 105 cwt, 200 ml, 201 l, 202 fl oz, 203 pint, 204 m³,
    /// 300 acre, 301 ha, 401 yard, 402 metre, 1001 bale, 1002 plant.
    /// </summary>
    public static class Units
    {
        // Size of each unit in its group's base unit (g, ml, m², m); group = code / 100.
        private static readonly Dictionary<int, decimal> sizes = new Dictionary<int, decimal>
        {
            { 101, 0.001m }, { 102, 1m }, { 103, 1000m }, { 104, 1000000m }, { 105, 50802.34544m },
            { 200, 1m }, { 201, 1000m }, { 202, 28.4130625m }, { 203, 568.26125m }, { 204, 1000000m },
            { 300, 4046.8564224m }, { 301, 10000m },
            { 401, 0.9144m }, { 402, 1m }
        };

        /// <summary>value in fromUnit expressed in toUnit; units of different kinds (or counts) keep the value.</summary>
        public static decimal Convert(int fromUnit, decimal value, int toUnit)
        {
            decimal from, to;
            if (fromUnit == toUnit || fromUnit / 100 != toUnit / 100 || !sizes.TryGetValue(fromUnit, out from) || !sizes.TryGetValue(toUnit, out to))
            {
                return value;
            }
            return value * from / to;
        }
    }
}
