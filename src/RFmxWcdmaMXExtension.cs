using NationalInstruments.RFmx.WcdmaMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>
    /// This class provides the custom extension methods for the RFmx Session.
    /// </summary>
    public static class RFmxWcdmaMXExtension
    {

        /// <summary>
        /// This method returns the RFmxWcdmaMX class to configure the default signal. 
        /// </summary>
        /// <param name="instrSession"> 
        /// This parameter accepts the <see cref="NationalInstruments.RFmx.InstrMX.RFmxInstrMX"/> as input.
        /// </param>
        public static WcdmaMX.RFmxWcdmaMX GetWcdmaSignalConfiguration(this RFmxInstrMX instrSession)
        {
            // With no signal name, this returns the configuration for the default signal.
            return RFmxWcdmaMXSignalConfiguration.GetWcdmaSignalConfiguration(instrSession);
        }

        /// <summary>
        /// If you plan to call the RFmxInstrMX ConfigureMultiCarrierComponentCarrier method, you should use this method.
        /// This method returns the RFmxWcdmaMX class required to configure the specific signal.
        /// </summary>
        /// <param name="instrSession"> 
        /// This parameter accepts the <see cref="NationalInstruments.RFmx.InstrMX.RFmxInstrMX"/> as input.
        /// </param>
        /// <param name="signalName">
        /// Specifies the configured signal for WCDMA. If multicarrier is configured using the RFmxInstrMX ConfigureMultiCarrierComponentCarrier method and you wish to
        /// configure WCDMA parameters for the component carrier, set this parameter to the MultiCarrier signal name.
        /// If you do not have a MultiCarrier configuration, use the GetWcdmaSignalConfiguration overload without a signal name.
        /// </param>
        public static WcdmaMX.RFmxWcdmaMX GetWcdmaSignalConfiguration(this RFmxInstrMX instrSession, string signalName)
        {
            // The same parameter name is passed to both checks, so either failure names the
            // argument the caller supplied.
            string paramName = "signalName";
            // The signal qualifier is stripped first, so both bare and qualified names are
            // accepted.
            string localSignalName = RFmxWcdmaMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, paramName);
            // The emptiness check runs after stripping, because an input that holds only a
            // qualifier leaves nothing behind.
            RFmxWcdmaMXParameterCheck.ValidateSignalNotEmpty(localSignalName, paramName);
		
            return RFmxWcdmaMXSignalConfiguration.GetWcdmaSignalConfiguration(instrSession, localSignalName);
        }
	
    }
}
