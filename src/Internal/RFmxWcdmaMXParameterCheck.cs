using System;
using System.Text;

namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    static class RFmxWcdmaMXParameterCheck
    {
        internal static void ValidateNotNull<T>(T parameter, string parameterName) where T : class
        {
            if (parameter == null)
            {
                throw RFmxWcdmaMXExceptionBuilder.NullValue(parameterName);
            }
        }
        /// <summary>
        /// The value must not be null. Only the exact empty string is rejected, so whitespace
        /// passes.
        /// </summary>
        public static void ValidateSignalNotEmpty(string value, string parameterName)
        {
            if (value.Equals(string.Empty))
            {
                throw RFmxWcdmaMXExceptionBuilder.EmptySignal(parameterName);
            }
        }
        /// <summary>
        /// The selector must not be null or already qualified with "signal::" in any case.
        /// ("carrier0", "s1") gives "signal::s1/carrier0".
        /// </summary>
        public static string ValidateAndUpdateSelectorString(string selectorString, string signalName)
        {
            ValidateNotNull(selectorString, "selectorString");
            if (selectorString.StartsWith(RFmxWcdmaMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw RFmxWcdmaMXExceptionBuilder.InvalidSelectorStringException("selectorString");
            }

            return RFmxWcdmaMXBuildStringUtility.PrependSignalString(signalName, selectorString);
        }

        /// <summary>
        /// Names must match the arrays by index. Null and empty arrays are skipped. Lengths 3, 0
        /// and 3 return 3, lengths 3 and 2 throw, and all empty returns 0.
        /// </summary>
        public static int ValidateArrayParameterSizesAreEqual(string[] arrayParamterNames, params Array[] arrayParameters)
        {
            int arraySize = 0;
            int currentArraySize = -1;
            foreach (Array array in arrayParameters)
            {
                if (array != null && array.Length != 0)
                {
                    if (currentArraySize == -1)
                    {
                        currentArraySize = array.Length;
                        arraySize = currentArraySize;
                    }
                    else if (array.Length != currentArraySize)
                    {
                        throw RFmxWcdmaMXExceptionBuilder.ArraySizeMismatch(GetNonNullArrayParameterNames(arrayParamterNames, arrayParameters));
                    }
                }
            }
            return arraySize;
        }

        /// <summary>
        /// Lists every non-null array, including empty ones, as "a,b" after the trailing comma is
        /// dropped.
        /// </summary>
        static string GetNonNullArrayParameterNames(string[] arrayParamterNames, Array[] arrayParameters)
        {
            StringBuilder nonNullArrayParameterNames = new StringBuilder();
            for (int i = 0; i < arrayParameters.Length; i++)
            {
                if (arrayParameters[i] != null)
                {
                    nonNullArrayParameterNames.AppendFormat("{0}{1}", arrayParamterNames[i], ",");
                }
            }

            if (nonNullArrayParameterNames.Length > 0)
            {
                nonNullArrayParameterNames.Remove(nonNullArrayParameterNames.Length - 1, 1);
            }

            return nonNullArrayParameterNames.ToString();
        }

        /// <summary>
        /// Extension that allows a substring test with a chosen StringComparison.
        /// </summary>
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// Strips one leading "signal::" in any case, so "SIGNAL::s1" gives "s1". Unqualified names
        /// are returned unchanged.
        /// </summary>
        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);
            if (!signalName.StartsWith(RFmxWcdmaMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return signalName;
            }
            else
            {
                return signalName.Substring(RFmxWcdmaMXBuildStringUtility.SignalStringPrefix.Length);
            }
        }
    }
}
