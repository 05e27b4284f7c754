using System;
using System.Globalization;
using System.Text;

namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    /// <summary>
    /// Build the Strings
    /// </summary>
    static class RFmxWcdmaMXBuildStringUtility
    {
        #region public &amp; internal Members
        /// <summary>
        /// Exposed so the parameter checks can detect and strip the same signal qualifier this
        /// class prepends.
        /// </summary>
        internal static string SignalStringPrefix
        {
            get
            {
                return SignalNamePrefix;
            }
        }

        /// <summary>
        /// Both parts given: "signal::s1" plus "/carrier0" gives "signal::s1/carrier0". A signal
        /// alone gives "signal::s1". With no signal the selector is returned unchanged, and a null
        /// selector yields an empty string.
        /// </summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            StringBuilder signalSelectorStringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(signalName) && !string.IsNullOrEmpty(selectorString))
            {
                signalSelectorStringBuilder.AppendFormat("{0}{1}/{2}", SignalNamePrefix, signalName, selectorString);
            }
            else if (!string.IsNullOrEmpty(signalName))
            {
                signalSelectorStringBuilder.AppendFormat("{0}{1}", SignalNamePrefix, signalName);
            }
            else
            {
                signalSelectorStringBuilder.Append(selectorString);
            }

            return signalSelectorStringBuilder.ToString();
        }

        /// <summary>
        /// Adds "result::" unless the name already starts with it in any letter case, so "r1" and
        /// "RESULT::r1" both pass through safely. Null or empty gives an empty string.
        /// </summary>
        internal static string BuildResultString(string resultName)
        {
            StringBuilder resultStringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(resultName))
            {
                if (!resultName.StartsWith(ResultNamePrefix, StringComparison.OrdinalIgnoreCase))
                {
                    resultStringBuilder.AppendFormat("{0}{1}", ResultNamePrefix, resultName);
                }
                else
                {
                    resultStringBuilder.Append(resultName);
                }
            }

            return resultStringBuilder.ToString();
        }

        internal static string BuildSlotString(string selectorString, int slotNumber)
        {
            return AppendNumber(SlotNumberPrefix, slotNumber, selectorString);
        }
        internal static string BuildOffsetString(string selectorString, int offsetNumber)
        {
            return AppendNumber(OffsetNamePrefix, offsetNumber, selectorString);
        }
        internal static string BuildCarrierString(string selectorString, int carrierNumber)
        {
            return AppendNumber(CarrierNamePrefix, carrierNumber, selectorString);
        }
        internal static string BuildChannelString(string selectorString, int channelNumber)
        {
            return AppendNumber(ChannelNamePrefix, channelNumber, selectorString);
        }

        #endregion

        #region private Helper Methods
        /// <summary>
        /// Only -1 means all numbers, so carrier -1 gives "carrier::all". Invariant culture keeps
        /// the digits stable whatever the thread culture is.
        /// </summary>
        private static string AppendNumber(string prefix, int number, string selector)
        {
            StringBuilder numberStringBuilder = new StringBuilder();

            string numberStr;
            if (number == -1)
            {
                numberStr = AllNumberString;
            }
            else
            {
                numberStr = number.ToString(CultureInfo.InvariantCulture);
            }

            if (string.IsNullOrEmpty(selector))
            {
                numberStringBuilder.AppendFormat("{0}{1}", prefix, numberStr);
            }
            else
            {
                // Selector "signal::s1" with slot 3 gives "signal::s1/slot3". An empty selector
                // gives just "slot3".
                numberStringBuilder.AppendFormat("{0}/{1}{2}", selector, prefix, numberStr);
            }

            return numberStringBuilder.ToString();
        }
        #endregion

        #region private static Members
        const string AllNumberString = "::all";
        const string SlotNumberPrefix = "slot";
        static string SignalNamePrefix = "signal::";
        static string ResultNamePrefix = "result::";
        static string ChannelNamePrefix = "channel";
        static string OffsetNamePrefix = "offset";
        static string CarrierNamePrefix = "carrier";
        #endregion
    }
}
