/*
 * Lets ReactiveUI bindings turn a bool into its opposite.
 */
using System;
using System.Linq;
using ReactiveUI;
using Splat;

namespace RenveRio.Mobile.Ui.Converters
{
    public class NegatingTypeConverter : IBindingTypeConverter, IEnableLogger
    {
        /// <summary>
        /// Claims bool-to-bool bindings with affinity 10 and returns 0, meaning no claim, for every
        /// other type pair.
        /// </summary>
        public int GetAffinityForObjects(Type fromType, Type toType)
        {
            if (fromType == typeof(bool) && toType == typeof(bool))
                return 10;

            return 0;
        }

        public bool TryConvert(object from, Type toType, object conversionHint, out object result)
        {
            // Conversion fails with a null result unless a bool goes to bool; true then becomes
            // false.
            result = null;

            if (!(from is bool boolValue) || toType != typeof(bool))
                return false;
            result = !boolValue;
            return true;
        }
    }
}
