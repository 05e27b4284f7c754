using NationalInstruments.RFmx.WcdmaMX.Internal;
using System;


namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Provides access to the spectral emission mask (SEM) measurement results.</summary>
    public sealed class RFmxWcdmaMXSemResults : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Internal, so this object is created only from within this assembly, with the session
        /// whose lock, signal configuration name, Impl and Properties every method here uses.
        /// </summary>
        internal RFmxWcdmaMXSemResults(RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Fetches the absolute and relative integrated power of the measured carriers.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="timeout">Specifies the maximum time to wait for the measurement to complete, in seconds.</param>
        /// <param name="absoluteIntegratedPower">Returns the absolute integrated power of the measured carriers.</param>
        /// <param name="relativeIntegratedPower">Returns the relative integrated power of the measured carriers.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int FetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower)
        {
            // Declared outside the try so it can be returned after the finally has released the
            // lock. Every method in this class follows this shape.
            int result;
            try
            {
                // The lock is taken inside the try, so the ExitReadLock in the finally runs on
                // every exit path, including exceptions from validation or from Impl. The lock is
                // held across the whole fetch, which means it stays taken for as long as Impl
                // waits, up to timeout seconds.
                Session.SessionFunctionLock.EnterReadLock();
                // The caller's selector is never forwarded as given. It is first validated and
                // updated against Session.SignalConfigurationName under the same lock as the
                // fetch. A validation exception thrown here still releases the lock through the
                // finally.
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The arrays are passed by ref, so Impl may hand back different array objects from
                // the ones passed in. Read results through these variables after the call, not
                // through references taken before it.
                result = Session.Impl.SEMFetchCarrierMeasurementArray(updatedSelectorString, timeout, ref absoluteIntegratedPower, ref relativeIntegratedPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            // result is an error or warning code, not an exception. This wrapper passes it back
            // unchecked, so callers must inspect it themselves before using the outputs.
            return result;
        }

        /// <summary>Fetches the absolute and relative integrated power of the measured carrier.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="timeout">Specifies the maximum time to wait for the measurement to complete, in seconds.</param>
        /// <param name="absoluteIntegratedPower">Returns the absolute integrated power of the measured carrier.</param>
        /// <param name="relativeIntegratedPower">Returns the relative integrated power of the measured carrier.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int FetchCarrierMeasurement(string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Single-value counterpart of FetchCarrierMeasurementArray, which returns the
                // carriers as arrays.
                result = Session.Impl.SEMFetchCarrierMeasurement(updatedSelectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Fetches, per lower offset, the measurement status together with the margin, its
        /// frequency, its absolute power and its relative power. All five arrays are passed by ref,
        /// so Impl may replace them.
        /// </summary>
        public int FetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxWcdmaMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchLowerOffsetMarginArray(updatedSelectorString, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Single-offset form of FetchLowerOffsetMarginArray. Impl returns the status already typed
        /// as RFmxWcdmaMXSemLowerOffsetMeasurementStatus, so this wrapper needs no int cast.
        /// </summary>
        public int FetchLowerOffsetMargin(string selectorString, double timeout, out RFmxWcdmaMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchLowerOffsetMargin(updatedSelectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Fetches, per lower offset, the absolute and relative integrated power, the absolute peak
        /// power, the peak frequency and the relative peak power, in that argument order. Because
        /// all five are double arrays, swapping two of them here would still compile.
        /// </summary>
        public int FetchLowerOffsetPowerArray(string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The argument order must match the Impl signature exactly, since the compiler
                // cannot catch a swap between same-typed arrays.
                result = Session.Impl.SEMFetchLowerOffsetPowerArray(updatedSelectorString, timeout, ref absoluteIntegratedPower, ref relativeIntegratedPower, ref absolutePeakPower, ref peakFrequency, ref relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Single-offset form of FetchLowerOffsetPowerArray. The five outputs share one type, so
        /// their order must match the Impl signature exactly.
        /// </summary>
        public int FetchLowerOffsetPower(string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchLowerOffsetPower(updatedSelectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Waits up to timeout for the overall SEM status, which Impl returns as the enum.
        /// GetMeasurementStatus reads the same status through the property API instead, with no
        /// timeout and its own int cast.
        /// </summary>
        public int FetchMeasurementStatus(string selectorString, double timeout, out RFmxWcdmaMXSemMeasurementStatus measurementStatus)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchMeasurementStatus(updatedSelectorString, timeout, out measurementStatus);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Fetches the spectrum trace and emission masks.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="timeout">Specifies the maximum time to wait for the measurement to complete, in seconds.</param>
        /// <param name="spectrum">Returns the measured spectrum.</param>
        /// <param name="relativeMask">Returns the relative emission mask used for the SEM measurement.</param>
        /// <param name="absoluteMask">Returns the absolute emission mask used for the SEM measurement.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref Spectrum<float> relativeMask, ref Spectrum<float> absoluteMask)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Calls SemFetchSpectrum, a different Impl member from the SEMFetchSpectrum used
                // by the obsolete float[] overload below. All three outputs here are
                // Spectrum<float>.
                result = Session.Impl.SemFetchSpectrum(updatedSelectorString, timeout, ref spectrum, ref relativeMask, ref absoluteMask);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Fetches the spectrum trace and emission masks.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="timeout">Specifies the maximum time to wait for the measurement to complete, in seconds.</param>
        /// <param name="spectrum">Returns the measured spectrum.</param>
        /// <param name="relativeMask">Returns the relative emission mask used for the SEM measurement.</param>
        /// <param name="absoluteMask">Returns the absolute emission mask used for the SEM measurement.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        [Obsolete("Use FetchSpectrum(string, double, ref Spectrum<float>, ref Spectrum<float>, ref Spectrum<float>) method instead.")]
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum, ref float[] relativeMask, ref float[] absoluteMask)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Routes to SEMFetchSpectrum, not the SemFetchSpectrum used by the current
                // overload, so a change to one Impl member does not reach the other. The two masks
                // come back as bare float arrays, and only the measured spectrum is wrapped in
                // Spectrum<float>.
                result = Session.Impl.SEMFetchSpectrum(updatedSelectorString, timeout, ref spectrum, ref relativeMask, ref absoluteMask);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Fetches the total carrier power and waits up to timeout. GetTotalCarrierPower reads the
        /// SemResultsTotalCarrierPower property without waiting.
        /// </summary>
        public int FetchTotalCarrierPower(string selectorString, double timeout, out double totalCarrierPower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchTotalCarrierPower(updatedSelectorString, timeout, out totalCarrierPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Upper-offset mirror of FetchLowerOffsetMarginArray. Its status type,
        /// RFmxWcdmaMXSemUpperOffsetMeasurementStatus, is a separate enum from the lower offset
        /// one, so the status arrays of the two methods are not interchangeable.
        /// </summary>
        public int FetchUpperOffsetMarginArray(string selectorString, double timeout, ref RFmxWcdmaMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchUpperOffsetMarginArray(updatedSelectorString, timeout, ref measurementStatus, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Single-offset form of FetchUpperOffsetMarginArray. The margin outputs follow the same
        /// order as in the lower offset version.
        /// </summary>
        public int FetchUpperOffsetMargin(string selectorString, double timeout, out RFmxWcdmaMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchUpperOffsetMargin(updatedSelectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Upper-offset mirror of FetchLowerOffsetPowerArray, with the same five arrays in the same
        /// order.
        /// </summary>
        public int FetchUpperOffsetPowerArray(string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchUpperOffsetPowerArray(updatedSelectorString, timeout, ref absoluteIntegratedPower, ref relativeIntegratedPower, ref absolutePeakPower, ref peakFrequency, ref relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>
        /// Single-offset form of FetchUpperOffsetPowerArray. The same-typed doubles must stay in
        /// Impl's order.
        /// </summary>
        public int FetchUpperOffsetPower(string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.SEMFetchUpperOffsetPower(updatedSelectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the relative integrated power of the measured carrier.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the relative integrated power of the measured carrier.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetCarrierRelativeIntegratedPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Property getters take no timeout, unlike the Fetch methods. Each one reads a
                // single property id through Session.Properties for the updated selector.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsCarrierRelativeIntegratedPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the absolute integrated power of the measured carrier.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute integrated power of the measured carrier.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetCarrierAbsoluteIntegratedPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The property id is the only thing that differs between these getters. Pairing a
                // getter with the wrong id would still compile and silently return a different
                // result.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsCarrierAbsoluteIntegratedPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the absolute peak power within the carrier bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute peak power within the carrier bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetCarrierAbsolutePeakPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsCarrierAbsolutePeakPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the frequency at which the peak power is measured within the carrier bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the frequency at which the peak power is measured within the carrier bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetCarrierPeakFrequency(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsCarrierPeakFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the absolute peak power within the lower offset bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute peak power within the offset bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetAbsolutePeakPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetAbsolutePeakPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the frequency at which the peak power is measured within the lower offset bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the frequency at which the peak power is measured within the offset bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetPeakFrequency(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetPeakFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the margin between the emission mask and the measured spectrum in the lower offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the margin between the emission mask and the measured spectrum.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetMargin(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetMargin, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the absolute power at the margin point in the lower offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute power at the margin point.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetMarginAbsolutePower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetMarginAbsolutePower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the relative power at the margin point in the lower offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the relative power at the margin point.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetMarginRelativePower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetMarginRelativePower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the total carrier power of the SEM measurement.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the total carrier power.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetTotalCarrierPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Same quantity as FetchTotalCarrierPower, but read as a property with no timeout.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsTotalCarrierPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the measurement status of the SEM measurement.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the measurement status of the SEM measurement.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetMeasurementStatus(string selectorString, out RFmxWcdmaMXSemMeasurementStatus value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Session.Properties returns this status as an int, so it is converted to the enum
                // on the next line.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemResultsMeasurementStatus, updatedSelectorString, out int valueRaw);
                // The int is cast straight to the enum with no range check, so a raw value that
                // matches no named member still comes back as that number. The cast also runs when
                // result reports an error, so check result before trusting value.
                value = (RFmxWcdmaMXSemMeasurementStatus)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the absolute integrated power of the measured upper offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute integrated power of the measured upper offset.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetAbsoluteIntegratedPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetAbsoluteIntegratedPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the relative integrated power of the measured upper offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the relative integrated power of the measured upper offset.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetRelativeIntegratedPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetRelativeIntegratedPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the absolute peak power within the upper offset bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute peak power within the offset bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetAbsolutePeakPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetAbsolutePeakPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the relative peak power within the upper offset bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the relative peak power within the offset bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetRelativePeakPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetRelativePeakPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the frequency at which the peak power is measured within the upper offset bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the frequency at which the peak power is measured within the offset bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetPeakFrequency(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetPeakFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the margin between the emission mask and the measured spectrum in the upper offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the margin between the emission mask and the measured spectrum.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetMargin(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetMargin, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the absolute power at the margin point in the upper offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute power at the margin point.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetMarginAbsolutePower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetMarginAbsolutePower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the relative power at the margin point in the upper offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the relative power at the margin point.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetMarginRelativePower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetMarginRelativePower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the frequency of the margin point in the upper offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the frequency of the margin point.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetMarginFrequency(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetMarginFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the absolute integrated power of the measured lower offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the absolute integrated power of the measured lower offset.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetAbsoluteIntegratedPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetAbsoluteIntegratedPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the relative integrated power of the measured lower offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the relative integrated power of the measured lower offset.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetRelativeIntegratedPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetRelativeIntegratedPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the relative peak power within the lower offset bandwidth.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the relative peak power within the offset bandwidth.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetRelativePeakPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetRelativePeakPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the frequency of the margin point in the lower offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the frequency of the margin point.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetMarginFrequency(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetMarginFrequency, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the measurement status of the SEM measurement in the lower offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the measurement status in the lower offset.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetLowerOffsetMeasurementStatus(string selectorString, out RFmxWcdmaMXSemLowerOffsetMeasurementStatus value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int for the same reason as the overall status, under the same rule
                // that the property id must match the method name.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemResultsLowerOffsetMeasurementStatus, updatedSelectorString, out int valueRaw);
                // Same unchecked cast as the overall status. A raw value with no named member
                // passes through, and value is set whatever result says.
                value = (RFmxWcdmaMXSemLowerOffsetMeasurementStatus)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Returns the measurement status of the SEM measurement in the upper offset.</summary>
        /// <param name="selectorString">Identifies the acquisition results.</param>
        /// <param name="value">Returns the measurement status in the upper offset.</param>
        /// <returns>Returns the error code or warning from the method execution.</returns>
        public int GetUpperOffsetMeasurementStatus(string selectorString, out RFmxWcdmaMXSemUpperOffsetMeasurementStatus value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemResultsUpperOffsetMeasurementStatus, updatedSelectorString, out int valueRaw);
                // Unchecked cast, set regardless of result, as for the lower offset status.
                value = (RFmxWcdmaMXSemUpperOffsetMeasurementStatus)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }
    }
}
