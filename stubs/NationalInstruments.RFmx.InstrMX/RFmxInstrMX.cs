// Stand-in for NI's NationalInstruments.RFmx.InstrMX assembly: a small working replacement of the instrument
// session, written from the calls of NationalInstruments.RFmx.WcdmaMX only. It opens and closes its session, and
// asks which signals exist, through the native driver stand-in (stubs/niRFmxWCDMA).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    /// <summary>A signal configuration that belongs to an instrument session.</summary>
    public interface ISignalConfiguration
    {
        string SignalConfigurationName { get; }

        Type SignalConfigurationType { get; }
    }

    /// <summary>The error that a failing driver call raises.</summary>
    public class RFmxException : Exception
    {
        public RFmxException(string message) : base(message)
        {
        }
    }

    /// <summary>An RFmx instrument session.</summary>
    public class RFmxInstrMX : IDisposable
    {
        private readonly RFmxInstrMXHandle _handle;
        private readonly List<ISignalConfiguration> _signals = new List<ISignalConfiguration>();

        /// <summary>Opens a session to the instrument named <paramref name="resourceName"/>.</summary>
        public RFmxInstrMX(string resourceName, string optionString)
        {
            IntPtr handle;
            int status = RFmxInstrMXNativeImpl.Open(resourceName, optionString, out handle);
            if (status < 0)
            {
                string description;
                RFmxInstrMXNativeImpl.GetErrorString(status, out description);
                throw new RFmxException(string.Format("{0}{1}Error Code: {2}", description, Environment.NewLine, status));
            }
            _handle = new RFmxInstrMXHandle(handle);
            Impl = new RFmxInstrMXImpl(this);
        }

        public RFmxInstrMXImpl Impl { get; }

        public object SignalLock { get; } = new object();

        public RFmxInstrMXHandle DangerousGetSafeHandle()
        {
            return _handle;
        }

        public ISignalConfiguration FindSignal(Type signalType, string signalName)
        {
            return _signals.Find(s => s.SignalConfigurationType == signalType && string.Equals(s.SignalConfigurationName, signalName, StringComparison.OrdinalIgnoreCase));
        }

        public void AddSignal(ISignalConfiguration signal)
        {
            _signals.Add(signal);
        }

        public void RemoveSignal(ISignalConfiguration signal)
        {
            _signals.Remove(signal);
        }

        /// <summary>Forgets the signals of a session that the driver no longer knows.</summary>
        public void RemoveCurrentResourceFromMap()
        {
            lock (SignalLock)
            {
                _signals.Clear();
            }
        }

        /// <summary>Closes the session.</summary>
        public void Close()
        {
            _handle.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>The session's calls into the driver.</summary>
    public class RFmxInstrMXImpl
    {
        /// <summary>The stand-in driver's code for a closed or unknown session handle.</summary>
        private const int InvalidHandleError = -380001;

        private readonly RFmxInstrMX _session;

        internal RFmxInstrMXImpl(RFmxInstrMX session)
        {
            _session = session;
        }

        public static bool IsErrorCodeForInvalidHandle(int errorCode)
        {
            return errorCode == InvalidHandleError;
        }

        public int CheckIfSignalExists(string signalName, out bool signalExists, out int instrumentType)
        {
            int exists;
            int status = RFmxInstrMXNativeImpl.CheckIfSignalExists(_session.DangerousGetSafeHandle(), signalName, out exists, out instrumentType);
            signalExists = exists != 0;
            return status;
        }

        public int CreateDefaultSignalConfiguration(string signalName, int personalityId)
        {
            return RFmxInstrMXNativeImpl.CreateDefaultSignalConfiguration(_session.DangerousGetSafeHandle(), signalName, personalityId);
        }
    }

    /// <summary>The native entry points of the session.</summary>
    public static class RFmxInstrMXNativeImpl
    {
        private const string NativeDllName = "niRFmxWCDMA.dll";

        public static readonly RFmxInstrMXHandle NullInstrumentHandle = new RFmxInstrMXHandle(IntPtr.Zero);

        [DllImport(NativeDllName, EntryPoint = "RFmxInstrStandIn_Open")]
        internal static extern int Open(string resourceName, string optionString, out IntPtr handle);

        [DllImport(NativeDllName, EntryPoint = "RFmxInstrStandIn_Close")]
        internal static extern int Close(IntPtr handle);

        [DllImport(NativeDllName, EntryPoint = "RFmxInstrStandIn_CheckIfSignalExists")]
        internal static extern int CheckIfSignalExists(RFmxInstrMXHandle handle, string signalName, out int signalExists, out int instrumentType);

        [DllImport(NativeDllName, EntryPoint = "RFmxInstrStandIn_CreateDefaultSignalConfiguration")]
        internal static extern int CreateDefaultSignalConfiguration(RFmxInstrMXHandle handle, string signalName, int personalityId);

        [DllImport(NativeDllName, EntryPoint = "RFmxWCDMA_GetErrorString")]
        private static extern int GetErrorString(RFmxInstrMXHandle handle, int errorCode, int bufferSize, System.Text.StringBuilder description);

        internal static void GetErrorString(int errorCode, out string description)
        {
            int size = GetErrorString(NullInstrumentHandle, errorCode, 0, null);
            var buffer = new System.Text.StringBuilder(Math.Max(size, 1));
            GetErrorString(NullInstrumentHandle, errorCode, buffer.Capacity, buffer);
            description = buffer.ToString();
        }
    }
}

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>The native handle of a session; releasing it closes the session.</summary>
    public sealed class RFmxInstrMXHandle : SafeHandle
    {
        internal RFmxInstrMXHandle(IntPtr handle) : base(IntPtr.Zero, handle != IntPtr.Zero)
        {
            SetHandle(handle);
        }

        public override bool IsInvalid
        {
            get { return handle == IntPtr.Zero; }
        }

        protected override bool ReleaseHandle()
        {
            return RFmxInstrMXNativeImpl.Close(handle) >= 0;
        }
    }
}
