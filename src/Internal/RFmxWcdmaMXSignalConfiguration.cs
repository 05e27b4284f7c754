using System;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    static class RFmxWcdmaMXSignalConfiguration
    {
        /// <summary>
        /// Returns the WcdmaMX signal for default signal name
        /// </summary>
        /// <param name="instrSession">Specifies the RFmxInstrMX class object.</param>
        /// <returns>Returns the RFmxWcdmaMX object.</returns>
        internal static RFmxWcdmaMX GetWcdmaSignalConfiguration(RFmxInstrMX instrSession)
        {
            return Init(instrSession, RFmxWcdmaMX.DefaultSignalName, false);
        }

        /// <summary>
        /// Returns the WcdmaMX signal for given name
        /// </summary>
        /// <param name="instrSession">Specifies the RFmxInstrMX class object.</param>
        /// <param name="signalName">Specifies the signal instance name.</param>
        /// <returns>Returns the RFmxWcdmaMX object.</returns>
        internal static RFmxWcdmaMX GetWcdmaSignalConfiguration(RFmxInstrMX instrSession, string signalName)
        {
            return GetWcdmaSignalConfiguration(instrSession, signalName, false);
        }

        /// <summary>
        /// Returns the WcdmaMX signal for given name
        /// </summary>
        /// <param name="instrSession">Specifies the RFmxInstrMX class object.</param>
        /// <param name="signalName">Specifies the signal instance name.</param>
        /// <param name="cloning">Specifies whether to clone the signal.</param>
        /// <returns>Returns the RFmxWcdmaMX object.</returns>
        internal static RFmxWcdmaMX GetWcdmaSignalConfiguration(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            return Init(instrSession, signalName, cloning);
        }

        static RFmxWcdmaMX Init(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            // Lookup and creation run under the instrument's signal lock, so two callers asking
            // for one name share a single object rather than registering two.
            lock (instrSession.SignalLock)
            {
                // The user-visible default name, in any letter case, maps onto the internal
                // default name. A null name throws here.
                if (signalName.Equals(RFmxWcdmaMX.DefaultSignalNameUserVisible, StringComparison.OrdinalIgnoreCase))
                {
                    signalName = RFmxWcdmaMX.DefaultSignalName;
                }

                RFmxWcdmaMX signalConfiguration;
                ISignalConfiguration foundSignalConfiguration = instrSession.FindSignal(typeof(RFmxWcdmaMX), signalName);
                if (foundSignalConfiguration == null)
                {
                    // Cloning matters only here; an object already registered under the name is
                    // returned whatever cloning says.
                    signalConfiguration = new RFmxWcdmaMX(instrSession, signalName, cloning);
                    instrSession.AddSignal(signalConfiguration);
                }
                else
                {
                    signalConfiguration = foundSignalConfiguration as RFmxWcdmaMX;
                    // A registered object whose underlying signal is gone is recreated in place,
                    // so callers keep the same object.
                    if (!signalConfiguration.Impl.CheckIfCurrentSignalExists())
                    {
                        if (signalConfiguration.SignalConfigurationName.Equals(RFmxWcdmaMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
                        {
                            // The default signal is rebuilt through the instrument session with
                            // the index (int)log2(mode) + 1. For example, a mode of 4 gives 2 + 1
                            // = 3, and any fraction is dropped before adding one.
                            instrSession.Impl.CreateDefaultSignalConfiguration(RFmxWcdmaMX.DefaultSignalNameUserVisible, ((int)Math.Log(RFmxWcdmaMXImpl.WcdmaMXInstrumentMode, 2)) + 1);
                        }
                        else
                        {
                            signalConfiguration.Impl.CreateSignalConfiguration(signalName);
                        }
                    }
                }

                return signalConfiguration;
            }
        }

        internal static void RemoveSignalConfiguration(RFmxInstrMX instrSession, RFmxWcdmaMX signalConfiguration)
        {
            lock (instrSession.SignalLock)
            {
                instrSession.RemoveSignal(signalConfiguration);
            }
        }
    }
}
