namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Accesses the Slot Power measurement results</summary>
    public sealed class RFmxWcdmaMXSlotPowerResults : RFmxWcdmaMXSubObject
    {
        internal RFmxWcdmaMXSlotPowerResults(RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Returns the slot powers measured by the Slot Power measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="timeout">The time to wait, in seconds, for the measurement to finish.</param>
        /// <param name="slotPower">Returns the power of each measured slot.</param>
        /// <param name="slotPowerDelta">Returns the power difference between consecutive slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int FetchPowers(string selectorString, double timeout, ref double[] slotPower, ref double[] slotPowerDelta)
        {
            // The read lock stays held while waiting up to timeout seconds, so writers on this
            // session are blocked until the fetch returns; finally releases it even if validation
            // throws.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Both arrays are passed by ref, so either reference the caller holds can be
                // replaced by the callee.
                return Session.Impl.SlotPowerFetchPowers(updatedSelectorString, timeout, ref slotPower, ref slotPowerDelta);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
