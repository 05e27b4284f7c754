namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represents the CHP measurement and fetch results.</summary>
    public sealed class RFmxWcdmaMXChpResults : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Internal, so instances are created only inside this assembly and are always bound to the
        /// session passed here.
        /// </summary>
        internal RFmxWcdmaMXChpResults(NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Returns the carrier measurements, in the form of absolute power and relative power, displayed in the carrier measurements table. Each row in the table corresponds to an active carrier.Use "carrier&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0 - 7</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXChpResults&apos;]/QueryArrayResult/Summary/descendant-or-self::*"]'/>
        public int FetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
        {
            int result;
            try
            {
                // The read lock lets fetches and property reads run on the session at the same
                // time while excluding any holder of the write lock.
                Session.SessionFunctionLock.EnterReadLock();
                // The caller's selector, such as "carrier0", is validated and updated with this
                // session's signal configuration name before it reaches the implementation.
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The arrays are passed by ref so the implementation can hand back arrays of its
                // own choosing, which may replace the caller's references.
                result = Session.Impl.CHPFetchCarrierMeasurementArray(updatedSelectorString, timeout, ref absolutePower, ref relativePower);
            }
            finally
            {
                // The lock is released here so that a throw from validation or from the fetch
                // cannot leave it held.
                Session.SessionFunctionLock.ExitReadLock();
            }
            // Failures are reported through this status code as well as through exceptions, so
            // callers should check it.
            return result;
        }

        /// <summary>Returns the carrier measurements, in the form of absolute power and relative power, displayed in the carrier measurements table. Each row in the table corresponds to an active carrier.Use "carrier&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. Supported Devices: PXIe-5831/5832/5841/5842/5860/5861/5870/5871/5880/5881/5890/5891/5899</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXChpResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both out values are assigned by this call. If it throws, the caller never sees
                // them.
                result = Session.Impl.CHPFetchCarrierMeasurement(updatedSelectorString, timeout, out absolutePower, out relativePower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the spectrum measurement.</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXChpResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The spectrum goes by ref for the same reason as the carrier arrays and may come
                // back as a different instance.
                result = Session.Impl.CHPFetchSpectrum(updatedSelectorString, timeout, ref spectrum);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the total carrier power.</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXChpResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchTotalCarrierPower(string selectorString, double timeout, out double totalCarrierPower)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Impl.CHPFetchTotalCarrierPower(updatedSelectorString, timeout, out totalCarrierPower);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the carrier absolute power measured. This value is in dBm.</summary>
        public int GetCarrierAbsolutePower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Unlike the Fetch methods, this read takes no timeout and goes through the
                // generic property getter under the same lock and selector rules.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ChpResultsCarrierAbsolutePower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the carrier relative power measured.</summary>
        public int GetCarrierRelativePower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ChpResultsCarrierRelativePower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the total carrier power. This value is in dBm. The total carrier power is the sum of individual carrier powers measured.</summary>
        public int GetTotalCarrierPower(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The total is the sum of the individual carrier powers, so it depends on which
                // carriers the selector and configuration make active.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ChpResultsTotalCarrierPower, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }
    }
}
