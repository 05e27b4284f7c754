namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    #region RFmxWcdmaMXProperties
    /// <summary>
    /// Encapsulates the Set/Get methods for all WcdmaMX Properties
    /// </summary>
    sealed class RFmxWcdmaMXProperties: RFmxWcdmaMXSubObject
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="session">RFmxWcdmaMX Session Object</param>
        public RFmxWcdmaMXProperties(RFmxWcdmaMX session) : base(session)
        {
        }

        #endregion

        #region Get, Set Property Internals

        #region Get Property Internals

        internal int GetInt(RFmxWcdmaMXPropertyId propertyId, string selectorString, out int value)
        {
            // Each enum overload casts to int and forwards, so the int overloads below are the
            // only route to Session.Impl and a change to how attributes are read needs making in
            // one place.
            return GetInt((int)propertyId, selectorString, out value);
        }

        internal int GetDouble(RFmxWcdmaMXPropertyId propertyId, string selectorString, out double value)
        {
            return GetDouble((int)propertyId, selectorString, out value);
        }

        internal int GetBool(RFmxWcdmaMXPropertyId propertyId, string selectorString, out bool value)
        {
            return GetBool((int)propertyId, selectorString, out value);
        }

        internal int GetString(RFmxWcdmaMXPropertyId propertyId, string selectorString, out string value)
        {
            return GetString((int)propertyId, selectorString, out value);
        }

        #endregion

        #region Set Property Internals

        /// <summary>
        /// Setters forward the same way as the getters, and the status from the int overload is
        /// returned unchanged.
        /// </summary>
        internal int SetInt(RFmxWcdmaMXPropertyId propertyId, string selectorString, int value)
        {
            return SetInt((int)propertyId, selectorString, value);
        }

        internal int SetDouble(RFmxWcdmaMXPropertyId propertyId, string selectorString, double value)
        {
            return SetDouble((int)propertyId, selectorString, value);
        }

        internal int SetBool(RFmxWcdmaMXPropertyId propertyId, string selectorString, bool value)
        {
            return SetBool((int)propertyId, selectorString, value);
        }

        internal int SetString(RFmxWcdmaMXPropertyId propertyId, string selectorString, string value)
        {
            return SetString((int)propertyId, selectorString, value);
        }

        #endregion

        #region Get Property Internals

        /// <summary>
        /// Session.Impl takes the selector string before the property ID, the reverse of this
        /// method's parameter order.
        /// </summary>
        internal int GetInt(int propertyId, string selectorString, out int value)
        {
            // The int status from Session.Impl is returned as is and no exception is raised here,
            // so callers must check it before trusting value.
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int GetDouble(int propertyId, string selectorString, out double value)
        {
            return Session.Impl.GetAttributeF64(selectorString, propertyId, out value);
        }

        internal int GetBool(int propertyId, string selectorString, out bool value)
        {
            return Session.Impl.GetAttributeBool(selectorString, propertyId, out value);
        }

        internal int GetString(int propertyId, string selectorString, out string value)
        {
            return Session.Impl.GetAttributeString(selectorString, propertyId, out value);
        }

        #endregion

        #region Set Property Internals
        /// <summary>
        /// Values, including a null string, pass straight through with no range or null check here,
        /// so any validation is left to Session.Impl.
        /// </summary>
        internal int SetInt(int propertyId, string selectorString, int value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int SetDouble(int propertyId, string selectorString, double value)
        {
            return Session.Impl.SetAttributeF64(selectorString, propertyId, value);
        }

        internal int SetBool(int propertyId, string selectorString, bool value)
        {
            return Session.Impl.SetAttributeBool(selectorString, propertyId, value);
        }

        internal int SetString(int propertyId, string selectorString, string value)
        {
            return Session.Impl.SetAttributeString(selectorString, propertyId, value);
        }

        #endregion

        #endregion
    }
    #endregion
}
