/*
 * Gives read-only access to code domain analysis results for one signal instance and keeps no
 * state of its own beyond the session it receives from its base class. Every method has the same
 * shape. It takes the read side of the session function lock inside a try block, then checks and
 * rewrites the caller's selector string against the session's signal configuration name. It then
 * passes the rewritten string to the session layer and returns that call's integer status
 * unchanged, releasing the lock in a finally block. Single-value getters read one double property
 * by id through Session.Properties, while Fetch methods call Session.Impl with a timeout and fill
 * arrays or several out values in one call.
 */
using NationalInstruments.RFmx.WcdmaMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
    /// Represents the results of the CDA measurements for a particular signal instance.
    /// </summary>
    public sealed class RFmxWcdmaMXCdaResults : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RFmxWcdmaMXCdaResults"/> class.
        /// </summary>
        internal RFmxWcdmaMXCdaResults(RFmxWcdmaMX session)
            : base(session)
        {
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetRmsSymbolEvm/Doc[@name="M"]'/>
        public int GetRmsSymbolEvm(string selectorString, out double value)
        {
            // The try/finally pairing makes sure the read lock taken below is released whether
            // validation, the property read or anything else in the body throws; any new method
            // added here should keep the enter and exit inside this same pairing.
            try
            {
                // The lock is held across both the selector validation and the property read, so
                // the signal configuration name used to scope the selector and the read that uses
                // it happen under one acquisition.
                Session.SessionFunctionLock.EnterReadLock();
                // The caller's selector string is not used as given: it is checked and combined
                // with Session.SignalConfigurationName. Only the returned string reaches the
                // property layer, which ties the read to this signal instance rather than to
                // whatever the caller typed.
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The integer returned by GetDouble is the method's result as is, with no
                // translation or checking here, and value is assigned by GetDouble through its out
                // parameter.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsRmsSymbolEvm, modifiedSelectorString, out value);
            }
            finally
            {
                // Releasing in finally means an exception from the body still frees the lock, so
                // later callers on the same session are not blocked.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetPeakSymbolEvm/Doc[@name="M"]'/>
        public int GetPeakSymbolEvm(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Differs from the RMS getter only in the property id, so both values come from
                // the same result set for the same selector.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsPeakSymbolEvm, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetRmsSymbolMagnitudeError/Doc[@name="M"]'/>
        public int GetRmsSymbolMagnitudeError(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Reads the magnitude error result through the same scalar path; no unit or
                // scaling is applied in this class.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsRmsSymbolMagnitudeError, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetRmsSymbolPhaseError/Doc[@name="M"]'/>
        public int GetRmsSymbolPhaseError(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Phase error follows the same route, and its value reaches the caller exactly as
                // GetDouble sets it.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsRmsSymbolPhaseError, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetMeanSymbolPower/Doc[@name="M"]'/>
        public int GetMeanSymbolPower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Mean symbol power is read as a single double by property id, like the other
                // scalar results.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsMeanSymbolPower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetChipRateError/Doc[@name="M"]'/>
        public int GetChipRateError(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The six property ids read by the getters so far have the same names as the six
                // out parameters of FetchSymbolEvm further down, which returns them from one Impl
                // call instead of six separate ones.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsChipRateError, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetTotalPower/Doc[@name="M"]'/>
        public int GetTotalPower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Starts the group of power getters whose names match the out parameters of
                // FetchCodeDomainPower.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsTotalPower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetTotalActivePower/Doc[@name="M"]'/>
        public int GetTotalActivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only the property id changes from the total power getter; locking and selector
                // handling are identical.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsTotalActivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetMeanActivePower/Doc[@name="M"]'/>
        public int GetMeanActivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Each of these getters takes and releases the lock on its own, so values read
                // with separate calls are not gathered under one lock acquisition.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsMeanActivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetPeakActivePower/Doc[@name="M"]'/>
        public int GetPeakActivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsPeakActivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetMeanInactivePower/Doc[@name="M"]'/>
        public int GetMeanInactivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Same scalar pattern; a caller needing several of these values at once can use
                // FetchCodeDomainPower instead of repeated getters.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsMeanInactivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetPeakInactivePower/Doc[@name="M"]'/>
        public int GetPeakInactivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Completes the set of getters matching FetchCodeDomainPower's six outputs.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsPeakInactivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetIMeanActivePower/Doc[@name="M"]'/>
        public int GetIMeanActivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsIMeanActivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetQMeanActivePower/Doc[@name="M"]'/>
        public int GetQMeanActivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Q branch counterpart of the getter above, read by its own property id.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsQMeanActivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetIPeakInactivePower/Doc[@name="M"]'/>
        public int GetIPeakInactivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsIPeakInactivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/GetQPeakInactivePower/Doc[@name="M"]'/>
        public int GetQPeakInactivePower(string selectorString, out double value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Last scalar getter; the methods below switch from Session.Properties to
                // Session.Impl.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.CdaResultsQPeakInactivePower, modifiedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchSymbolEvmTrace/Doc[@name="M"]'/>
        public int FetchSymbolEvmTrace(string selectorString, double timeout, ref float[] symbolEvm)
        {
            // From here on each method also takes a timeout, which is passed through untouched;
            // the getters above take none and pass none to GetDouble.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // symbolEvm is passed by ref, so the Impl call may assign a different array to the
                // caller's variable; callers should read the array through their variable after
                // the call rather than through a reference kept from before it.
                return Session.Impl.CdaFetchSymbolEVMTrace(modifiedSelectorString, timeout, ref symbolEvm);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchSymbolMagnitudeErrorTrace/Doc[@name="M"]'/>
        public int FetchSymbolMagnitudeErrorTrace(string selectorString, double timeout, ref float[] symbolMagnitudeError)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Same trace pattern as the symbol EVM trace, with its own Impl method and the
                // caller's array passed by ref.
                return Session.Impl.CdaFetchSymbolMagnitudeErrorTrace(modifiedSelectorString, timeout, ref symbolMagnitudeError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchSymbolPhaseErrorTrace/Doc[@name="M"]'/>
        public int FetchSymbolPhaseErrorTrace(string selectorString, double timeout, ref float[] symbolPhaseError)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Phase error trace uses the same ref-array handoff, so the caller's variable may
                // point to a new array on return.
                return Session.Impl.CdaFetchSymbolPhaseErrorTrace(modifiedSelectorString, timeout, ref symbolPhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchCodeDomainPowerTrace/Doc[@name="M"]'/>
        public int FetchCodeDomainPowerTrace(string selectorString, double timeout, ref float[] codeDomainPowers)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Code domain power trace goes through the same route; the returned status comes
                // straight from Impl.
                return Session.Impl.CdaFetchCodeDomainPowerTrace(modifiedSelectorString, timeout, ref codeDomainPowers);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchCodeDomainIAndQPowerTrace/Doc[@name="M"]'/>
        public int FetchCodeDomainIAndQPowerTrace(string selectorString, double timeout, ref float[] ICodeDomainPowers, ref float[] QCodeDomainPowers)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.CDAFetchCodeDomainIAndQPowerTrace(modifiedSelectorString, timeout, ref ICodeDomainPowers, ref QCodeDomainPowers);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchSymbolPowerTrace/Doc[@name="M"]'/>
        public int FetchSymbolPowerTrace(string selectorString, double timeout, ref float[] symbolPowers)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Symbol power trace follows the single-array pattern used above.
                return Session.Impl.CdaFetchSymbolPowerTrace(modifiedSelectorString, timeout, ref symbolPowers);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchSymbolEvm/Doc[@name="M"]'/>
        public int FetchSymbolEvm(string selectorString, double timeout, out double rmsSymbolEvm, out double peakSymbolEvm, out double rmsSymbolMagnitudeError, out double rmsSymbolPhaseError, out double meanSymbolPower, out double chipRateError)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // One Impl call fills all six out values while the read lock is held once, unlike
                // calling the six matching getters, each of which locks separately; if the call
                // throws, the caller gets no values.
                return Session.Impl.CdaFetchSymbolEvm(modifiedSelectorString, timeout, out rmsSymbolEvm, out peakSymbolEvm, out rmsSymbolMagnitudeError, out rmsSymbolPhaseError, out meanSymbolPower, out chipRateError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchCodeDomainPower/Doc[@name="M"]'/>
        public int FetchCodeDomainPower(string selectorString, double timeout, out double totalPower, out double totalActivePower, out double meanActivePower, out double peakActivePower, out double meanInactivePower, out double peakInactivePower)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The six code domain power outputs come back from one Impl call, matching by name
                // the six power getters above.
                return Session.Impl.CdaFetchCodeDomainPower(modifiedSelectorString, timeout, out totalPower, out totalActivePower, out meanActivePower, out peakActivePower, out meanInactivePower, out peakInactivePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <include file='RFmxWcdmaMXCdaResults.xml' path='RFmxWcdmaMXCdaResults/FetchCodeDomainIAndQPower/Doc[@name="M"]'/>
        public int FetchCodeDomainIAndQPower(string selectorString, double timeout, out double IMeanActivePower, out double QMeanActivePower, out double IPeakInactivePower, out double QPeakInactivePower)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var modifiedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Impl.CDAFetchCodeDomainIAndQPower(modifiedSelectorString, timeout, out IMeanActivePower, out QMeanActivePower, out IPeakInactivePower, out QPeakInactivePower);
            }
            finally
            {
                // As in every method here, the lock is released in finally, so this fetch's read
                // lock cannot be left held when Impl throws.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
