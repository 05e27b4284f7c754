/*
 * Exposes the results of the OBW measurement for a session. Every method follows one pattern: take
 * the session's shared read lock, rewrite the caller's selector string using the session's signal
 * configuration name, and hand it to one of two lower layers. The two fetch methods go to the
 * native implementation and pass a timeout through unchanged. Each getter reads one result
 * property from the property store, keyed by its property id. The lock is then released in a
 * finally block, and the lower layer's integer status is returned.
 */
using System;

namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
    /// This class represents the Obw Results functions.
    /// </summary>
    public sealed class RFmxWcdmaMXObwResults : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Only code in this assembly can create this object; the session goes to the base class,
        /// and every call below reaches it through Session.
        /// </summary>
        internal RFmxWcdmaMXObwResults(RFmxWcdmaMX session)
            :base(session)
        {
        }

        #region public methods

        /// <summary>
        /// Returns all four OBW scalars through one native call instead of four separate property
        /// reads; the timeout is handed to that call as given.
        /// </summary>
        public int FetchMeasurement(string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency)
        {
            int error;
            try
            {
                // The read lock is held across both the selector rewrite and the lower-layer call,
                // and the finally block releases it on every exit path.
                Session.SessionFunctionLock.EnterReadLock();
                // The native layer receives the rewritten selector, never the caller's raw string,
                // so callers' selectors are interpreted relative to this session's signal
                // configuration.
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Impl.OBWFetchMeasurement(newSelectorString, timeout, out occupiedBandwidth, out absolutePower, out startFrequency, out stopFrequency);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            // The status from the lower layer is returned unchanged; this method adds no
            // interpretation of it, so callers must check it before trusting the out values.
            return error;
        }

        /// <summary>
        /// Spectrum is passed by ref, so the lower layer may fill the caller's instance or assign a
        /// different one to the caller's variable.
        /// </summary>
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Impl.OBWFetchSpectrum(newSelectorString, timeout, ref spectrum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region get attribute methods

        #region OccupiedBandwidth

        /// <summary>
        /// Returns the occupied channel bandwidth of the selected carrier. 
        /// <para></para>
        /// Unit: Hz 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetOccupiedBandwidth(string selectorString, out Double value)
        {
            // Unlike the fetch methods, this takes no timeout and reads a single result property;
            // the selector handling and locking are the same.
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ObwResultsOccupiedBandwidth, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region AbsolutePower

        /// <summary>
        /// Returns the total absolute power in an occupied channel bandwidth for
        /// a carrier. The RFmxWCDMAMX_FetchObwMeasurement method populates this value.
        /// <para></para>
        /// Unit: dBm 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetAbsolutePower(string selectorString, out Double value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ObwResultsAbsolutePower, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region StartFrequency

        /// <summary>
        /// Returns the start frequency used for OBW calculation.
        /// <para></para>
        /// Unit: Hz 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetStartFrequency(string selectorString, out Double value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ObwResultsStartFrequency, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region StopFrequency

        /// <summary>
        /// Returns the stop frequency used for OBW calculation. 
        /// <para></para>
        /// Unit: Hz 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetStopFrequency(string selectorString, out Double value)
        {
            // As with the other getters, value is whatever the property layer wrote, so the
            // returned status decides whether it is usable.
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ObwResultsStopFrequency, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion
        #endregion
    }
}
