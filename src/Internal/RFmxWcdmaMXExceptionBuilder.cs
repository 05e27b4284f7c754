using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.Restricted;

namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    /// <summary>
    /// Every exception built here has a message starting with the localized
    /// "xExceptionMessagePrefix" text.
    /// </summary>
    class RFmxWcdmaMXExceptionBuilder : ExceptionBuilderBase //lgtm[cs/missing-equals-override]
    {
        #region Constructors

        /// <summary>
        /// Private so that only the static factory members are used.
        /// </summary>
        RFmxWcdmaMXExceptionBuilder()
        {
        }
        #endregion
        #region Static Methods

        internal static string GetResourceString(string resourceStringName)
        {
            return ResourceManager.GetString(resourceStringName);
        }

        static string GetCompleteErrorDescription(string errorDescription)
        {
            // Produces "prefix: description" using the current culture, because the text is shown
            // to users.
            return string.Format(CultureInfo.CurrentCulture, "{0}: {1}", GetResourceString("xExceptionMessagePrefix"), errorDescription);
        }

        internal static Exception DisposedObject(string objectName)
        {
            return new ObjectDisposedException(objectName, GetCompleteErrorDescription(GetResourceString("xObjectDisposed")));
        }

        internal static Exception NullValue(string paramName)
        {
            // ArgumentNullException takes the parameter name first and the message second.
            // ArgumentException on the next builders takes the reverse order.
            return new ArgumentNullException(paramName, GetCompleteErrorDescription(GetResourceString("xArgumentNull")));
        }

        internal static Exception NullException(string description)
        {
            // The null inner exception selects the (message, innerException) overload. The
            // one-string constructor would treat the text as a parameter name instead.
            return new ArgumentNullException(GetCompleteErrorDescription(description), (Exception)null);
        }

        internal static Exception OutOfRangeArgument(string description)
        {
            // Same overload choice as above, so the description becomes the message.
            return new ArgumentOutOfRangeException(GetCompleteErrorDescription(description), (Exception)null);
        }

        internal static Exception ArgumentInvalid(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xInvalidArgument")), paramName);
        }

        internal static Exception ArgumentException(string description)
        {
            return new ArgumentException(GetCompleteErrorDescription(description));
        }

        internal static Exception RFmxException(string description)
        {
            return new RFmxException(GetCompleteErrorDescription(description));
        }

        internal static Exception NotSupportedException(string description)
        {
            return new NotSupportedException(GetCompleteErrorDescription(description));
        }

        internal static Exception OutOfMemoryException(string description)
        {
            return new OutOfMemoryException(GetCompleteErrorDescription(description));
        }

        internal static Exception ArraySizeMismatch(string parameterNames)
        {
            // Gives "prefix: mismatch text: a,b", with the offending parameter names at the end.
            return new ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0}: {1}", GetCompleteErrorDescription(GetResourceString("xArraySizeMismatch")), parameterNames));
        }

        internal static Exception InvalidSelectorStringException(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xInvalidSelectorString")), paramName);
        }

        internal static Exception EmptySignal(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xEmptySignalName")), paramName);
        }
        #endregion

        #region Private Data Members

        /// <summary>
        /// Resource lookups use the current UI culture against resources embedded in this assembly.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager("NationalInstruments.RFmx.WcdmaMX.Internal.Resource", Assembly.GetExecutingAssembly());
        #endregion
    }
}
