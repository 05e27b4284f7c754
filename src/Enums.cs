using System;

namespace NationalInstruments.RFmx.WcdmaMX
{
    ///<summary>Specifies whether the amplitude correction is done at the center of the carrier or the center of each FFT bin within each channel. Amplitude correction is done to compensate for the gain variation of the RF path with frequency.</summary>
    public enum RFmxWcdmaMXAcpAmplitudeCorrectionType
    {
        RFCenterFrequency = 0,
        SpectrumFrequencyBin = 1,
    }

    ///<summary>Specifies whether to enable averaging for the ACP measurement. When you set this property to True, averaging is enabled over multiple acquisitions. The averaging type depends on the power averaging mode you specify in the RFmxWcdmaMXACPAveragingType property.</summary>
    public enum RFmxWcdmaMXAcpAveragingEnabled
    {
        /// <summary>
        /// The two-state enums all map False to 0 and True to 1. A cast to int therefore gives 0 or
        /// 1, and default(T) is False. Casting any other int, such as 2, produces an unnamed value
        /// that Enum.IsDefined rejects.
        /// </summary>
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the type of averaging to use when averaging is enabled for the ACP measurement.</summary>
    public enum RFmxWcdmaMXAcpAveragingType
    {
        /// <summary>
        /// Rms = 0 through Minimum = 4 is the same numbering used by the Chp, Obw and Sem averaging
        /// types. An int cast between these four enums keeps its meaning, and renumbering only one
        /// of them breaks that match.
        /// </summary>
        Rms = 0,
        Log = 1,
        Scalar = 2,
        Maximum = 3,
        Minimum = 4,
    }

    /// <summary>
    /// Specifies whether the FFT are computed one after the other or in parallel with an overlap.
    /// </summary>
    public enum RFmxWcdmaMXAcpFftOverlapMode
    {
        /// <summary>
        /// FFTs are computed one after the other with no overlap.
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// FFTs are computed in parallel with an overlap specified by the FFT Overlap property.
        /// </summary>
        Automatic = 1,
    }

    ///<summary>Specifies whether the IF Output Power Offset parameter is calculated based on the hardware switched gain settings. True means that the hardware switched gain settings determine the IF output power off set.</summary>
    public enum RFmxWcdmaMXAcpIFOutputPowerOffsetAuto
    {
        False = 0,
        True = 1,
    }

    ///<summary>
    ///Specifies the measurement method to use.
    ///</summary>
    public enum RFmxWcdmaMXAcpMeasurementMethod
    {
        Normal = 0,
        DynamicRange = 1,
        SequentialFft = 2,
    }

    ///<summary>Specifies whether to enable noise compensation for the ACP measurement.</summary>
    public enum RFmxWcdmaMXAcpNoiseCompensationEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the method of determining the power reference carrier used when computing ACP.</summary>
    public enum RFmxWcdmaMXAcpOffsetPowerReferenceCarrier
    {
        /// <summary>
        /// Closest = 0 is the default reference-carrier method.
        /// </summary>
        Closest = 0,
        Highest = 1,
        Composite = 2,
        Specific = 3,
    }

    ///<summary>Specifies whether the resolution bandwidth (RBW) is calculated from ACP filters. True means that the RBW is calculated from ACP filters.</summary>
    public enum RFmxWcdmaMXAcpRbwAutoBandwidth
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the type of the resolution bandwidth (RBW) filter used by the ACP measurement.</summary>
    public enum RFmxWcdmaMXAcpRbwFilterType
    {
        /// <summary>
        /// FftBased, Gaussian and Flat carry 0, 1 and 2 here and in the Chp, Obw and Sem offset RBW
        /// filter types. The Sem enum adds SynchTuned4 = 3 and SynchTuned5 = 4, which have no
        /// counterpart here, so casting either of them into this type gives an unnamed value.
        /// </summary>
        FftBased = 0,
        Gaussian = 1,
        Flat = 2,
    }

    ///<summary>Specifies whether the sweep time is calculated based on the RBW filter type you specify in the RFmxWcdmaMXACPRBWFilterType property. True means that the sweep time is calculated based on the RBW filter type you specify.</summary>
    public enum RFmxWcdmaMXAcpSweepTimeAuto
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the branch to perform the measurement on.</summary>
    public enum RFmxWcdmaMXBranch
    {
        /// <summary>
        /// I = 0, Q = 1 and IAndQ = 2 match the numbering of the ModAcc detected branch enum and
        /// the three ModAcc peak branch enums. An int cast between any of them keeps the branch.
        /// </summary>
        I = 0,
        Q = 1,
        IAndQ = 2,
    }

    ///<summary>Indicates whether to enable IQ origin offset removal before computing the error. Use IQ origin offset removal to improve the measurement of EVM for poor power amplifiers.</summary>
    public enum RFmxWcdmaMXCdaIQOffsetRemovalEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies to use IQ or branch I or Q.</summary>
    public enum RFmxWcdmaMXCdaMeasurementChannelBranch
    {
        I = 0,
        Q = 1,
    }

    ///<summary>Specifies the modulation type of the measurement channel.</summary>
    public enum RFmxWcdmaMXCdaMeasurementChannelModulationType
    {
        /// <summary>
        /// These match the first two values of RFmxWcdmaMXModulationType and
        /// RFmxWcdmaMXModAccDetectedModulationType. ModulationType64Qam = 2 exists only in those
        /// two, so casting it into this enum gives an unnamed value.
        /// </summary>
        ModulationTypeBpskQpsk = 0,
        ModulationType4Pam16Qam = 1,
    }

    ///<summary>Specifies whether to report the  CDA relative  power results in dB relative to the reference power or in dBm.</summary>
    public enum RFmxWcdmaMXCdaPowerUnit
    {
        /// <summary>
        /// dB = 0 is the default, so relative power results are reported relative to the reference
        /// power unless dBm is chosen.
        /// </summary>
        dB = 0,
        dBm = 1,
    }

    ///<summary>Indicates whether to bring the signal to baseband using different RRC filtering for the reference and measurement waveforms.</summary>
    public enum RFmxWcdmaMXCdaRrcFilterEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to process a spectrally inverted I/Q waveform by taking its complex conjugate.</summary>
    public enum RFmxWcdmaMXCdaSpectrumInverted
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the method to use for chip synchronization.</summary>
    public enum RFmxWcdmaMXCdaSynchronizationMode
    {
        /// <summary>
        /// Frame = 0 and Slot = 1 are the same across the Cda, ModAcc, SlotPhase and SlotPower
        /// synchronization modes. Arbitrary = 2 exists only for Cda and ModAcc, and Marker = 3 only
        /// for ModAcc. Casting a Cda or ModAcc mode into the SlotPhase or SlotPower enum keeps its
        /// meaning only for 0 and 1.
        /// </summary>
        Frame = 0,
        Slot = 1,
        Arbitrary = 2,
    }

    ///<summary>Specifies whether to detect or manually configure the active channels.</summary>
    public enum RFmxWcdmaMXChannelConfigurationMode
    {
        /// <summary>
        /// AutoDetect = 0 is the default, so channels are detected unless UserDefined or TestModel
        /// is selected.
        /// </summary>
        AutoDetect = 0,
        UserDefined = 1,
        TestModel = 2,
    }

    ///<summary>Specifies whether the amplitude correction is done at the center of the carrier or the center of each FFT bin within each channel. Amplitude correction is done to compensate for the gain variation of the RF path with frequency.</summary>
    public enum RFmxWcdmaMXChpAmplitudeCorrectionType
    {
        RFCenterFrequency = 0,
        SpectrumFrequencyBin = 1,
    }

    ///<summary>Specifies whether to enable averaging for the CHP measurement. When you set this property to True, averaging is enabled over multiple acquisitions. The averaging type depends on the power averaging mode you specify in the RFmxWcdmaMXCHPAveragingType property.</summary>
    public enum RFmxWcdmaMXChpAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the type of averaging to use when averaging is enabled for the CHP measurement.</summary>
    public enum RFmxWcdmaMXChpAveragingType
    {
        Rms = 0,
        Log = 1,
        Scalar = 2,
        Maximum = 3,
        Minimum = 4,
    }

    ///<summary>Indicates whether the resolution bandwidth (RBW) is calculated from the channel power measurement filter type and integration bandwidth. True means that the RBW is calculated from filter type and integration bandwidth.</summary>
    public enum RFmxWcdmaMXChpRbwAutoBandwidth
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the type of the resolution bandwidth (RBW) filter used by the CHP measurement.</summary>
    public enum RFmxWcdmaMXChpRbwFilterType
    {
        FftBased = 0,
        Gaussian = 1,
        Flat = 2,
    }

    ///<summary>Specifies whether the acquisition time is calculated based on the RBW filter type you specify in the RFmxWcdmaMXCHPRBWFilterType property. True means that the sweep time is calculated based on the filter type you specify.</summary>
    public enum RFmxWcdmaMXChpSweepTimeAuto
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the edge of the digital edge signal used as the trigger. This property is applicable only when you set the RFmxWcdmaMXTriggerType property to DigitalEdge.</summary>
    public enum RFmxWcdmaMXDigitalEdgeTriggerEdge
    {
        /// <summary>
        /// Rising = 0 and Falling = 1 use the same numbering as RFmxWcdmaMXIQPowerEdgeTriggerSlope.
        /// Rising is the default for both.
        /// </summary>
        Rising = 0,
        Falling = 1,
    }

    ///<summary>Specifies the scrambling sequence type to be used for processing the downlink signal.</summary>
    public enum RFmxWcdmaMXDownlinkScramblingType
    {
        Standard = 0,
        Left = 1,
        Right = 2,
    }

    /// <summary>
    /// Values run without gaps from 0 to 19, in declaration order. Appending a variant means giving
    /// it 20. Inserting one mid-list and renumbering would shift every later value.
    /// </summary>
    public enum RFmxWcdmaMXDownlinkTestModel
    {
        TestModel_1_16Dpch = 0,
        TestModel_1_32Dpch = 1,
        TestModel_1_64Dpch = 2,
        TestModel_1_16Dpch_Sccpch = 3,
        TestModel_1_32Dpch_Sccpch = 4,
        TestModel_1_64Dpch_Sccpch = 5,
        TestModel_2 = 6,
        TestModel_2_Sccpch = 7,
        TestModel_3_16Dpch = 8,
        TestModel_3_32Dpch = 9,
        TestModel_3_16Dpch_Sccpch = 10,
        TestModel_3_32Dpch_Sccpch = 11,
        TestModel_4 = 12,
        TestModel_4_Pcpich = 13,
        TestModel_5_2Hspdsch_16Qam = 14,
        TestModel_5_4Hspdsch_4Dpch_16Qam = 15,
        TestModel_5_4Hspdsch_14Dpch_16Qam = 16,
        TestModel_5_8Hspdsch_16Qam = 17,
        TestModel_6_4Hspdsch_64Qam = 18,
        TestModel_6_8Hspdsch_64Qam = 19,
    }

    ///<summary>Specifies whether the instrument interprets the IQ power edge trigger level as relative to the average power in the configured acquisition window or as an absolute power. </summary>
    public enum RFmxWcdmaMXIQPowerEdgeTriggerLevelType
    {
        /// <summary>
        /// Relative = 0 is the default, so a level is read relative to the acquisition window's
        /// average power unless Absolute is chosen.
        /// </summary>
        Relative = 0,
        Absolute = 1,
    }

    ///<summary>Specifies whether the trigger asserts on the rising edge or the falling edge.</summary>
    public enum RFmxWcdmaMXIQPowerEdgeTriggerSlope
    {
        Rising = 0,
        Falling = 1,
    }

    ///<summary>Specifies whether to allow RBW bandwidth and sweep time to change when frequency or reference level changes.</summary>
    public enum RFmxWcdmaMXLimitedConfigurationChange
    {
        /// <summary>
        /// Disabled = 0 is the default. The remaining values run 1 to 5 in declaration order.
        /// </summary>
        Disabled = 0,
        NoChange = 1,
        Frequency = 2,
        ReferenceLevel = 3,
        FrequencyAndReferenceLevel = 4,
        SelectedPortsFrequencyAndReferenceLevel = 5,
    }

    ///<summary>Specifies whether the measurement-related configurations are for a downlink or uplink measurements.</summary>
    public enum RFmxWcdmaMXLinkDirection
    {
        /// <summary>
        /// Downlink = 0, so default(RFmxWcdmaMXLinkDirection) is Downlink.
        /// </summary>
        Downlink = 0,
        Uplink = 1,
    }

    /// <summary>
    /// [Flags] treats this enum as a bit set. Each member is a distinct power of two, so several
    /// measurements combine with bitwise OR. For example, ModAcc | Acp | Sem = 1 + 2 + 16 = 19, and
    /// HasFlag or a mask tests for one of them. A new member must take the next unused power of
    /// two, which is 512. A value that is not a power of two would overlap bits already in use. No
    /// member is 0, so default(RFmxWcdmaMXMeasurementTypes) names no measurement and ToString
    /// renders it as "0".
    /// </summary>
    [Flags]
    public enum RFmxWcdmaMXMeasurementTypes
    {
        ModAcc = 1,
        Acp = 2,
        Chp = 4,
        Obw = 8,
        Sem = 16,
        Qevm = 32,
        SlotPhase = 64,
        Cda = 128,
        SlotPower = 256
    }

    public enum RFmxWcdmaMXModAccDetectedBranch
    {
        I = 0,
        Q = 1,
        IAndQ = 2,
    }

    /// <summary>
    /// Same numbering as RFmxWcdmaMXModulationType, including ModulationType64Qam = 2, so an int
    /// cast between the two keeps the modulation.
    /// </summary>
    public enum RFmxWcdmaMXModAccDetectedModulationType
    {
        ModulationTypeBpskQpsk = 0,
        ModulationType4Pam16Qam = 1,
        ModulationType64Qam = 2,
    }

    ///<summary>Indicates whether to remove the IQ gain imbalance before calculating the modulation accuracy measurement.</summary>
    public enum RFmxWcdmaMXModAccIQGainImbalanceRemovalEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to enable IQ origin offset removal before computing the error. Use IQ origin offset removal to improve the measurement of EVM for poor power amplifiers.</summary>
    public enum RFmxWcdmaMXModAccIQOffsetRemovalEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to remove the IQ quadrature error before calculating the modulation accuracy measurement.</summary>
    public enum RFmxWcdmaMXModAccIQQuadratureErrorRemovalEnabled
    {
        False = 0,
        True = 1,
    }

    public enum RFmxWcdmaMXModAccPeakActiveCdeBranch
    {
        I = 0,
        Q = 1,
        IAndQ = 2,
    }

    public enum RFmxWcdmaMXModAccPeakCdeBranch
    {
        I = 0,
        Q = 1,
        IAndQ = 2,
    }

    public enum RFmxWcdmaMXModAccPeakRcdeBranch
    {
        I = 0,
        Q = 1,
        IAndQ = 2,
    }

    ///<summary>Indicates whether to bring the signal to baseband using RRC filtering for the reference and measurement waveforms.</summary>
    public enum RFmxWcdmaMXModAccRrcFilterEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to process a spectrally inverted I/Q waveform by taking its complex conjugate.</summary>
    public enum RFmxWcdmaMXModAccSpectrumInverted
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the method to use for synchronization.</summary>
    public enum RFmxWcdmaMXModAccSynchronizationMode
    {
        Frame = 0,
        Slot = 1,
        Arbitrary = 2,
        Marker = 3,
    }

    ///<summary>Indicates whether the measurement should ignore the transients at the start and end of the time slot. </summary>
    public enum RFmxWcdmaMXModAccTransientRemovalEnabled
    {
        False = 0,
        True = 1,
    }

    public enum RFmxWcdmaMXModulationType
    {
        ModulationTypeBpskQpsk = 0,
        ModulationType4Pam16Qam = 1,
        ModulationType64Qam = 2,
    }

    ///<summary>Specifies whether the amplitude correction is done at the center of the carrier or the center of each FFT bin within each channel. Amplitude correction is done to compensate for the gain variation of the RF path with frequency.</summary>
    public enum RFmxWcdmaMXObwAmplitudeCorrectionType
    {
        RFCenterFrequency = 0,
        SpectrumFrequencyBin = 1,
    }

    ///<summary>Specifies whether to enable averaging for the OBW measurement. When you set this property to True, averaging is enabled over multiple acquisitions. The averaging type depends on the power averaging mode you specify in the RFmxWcdmaMXOBWAveragingType property.</summary>
    public enum RFmxWcdmaMXObwAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the type of averaging to use when averaging is enabled for the OBW measurement.</summary>
    public enum RFmxWcdmaMXObwAveragingType
    {
        Rms = 0,
        Log = 1,
        Scalar = 2,
        Maximum = 3,
        Minimum = 4,
    }

    ///<summary>Indicates whether the resolution bandwidth (RBW) is calculated from the OBW filter type and span. True means that the RBW is calculated from filter type and span.</summary>
    public enum RFmxWcdmaMXObwRbwAutoBandwidth
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the type of the resolution bandwidth (RBW) filter used by the OBW measurement.</summary>
    public enum RFmxWcdmaMXObwRbwFilterType
    {
        FftBased = 0,
        Gaussian = 1,
        Flat = 2,
    }

    ///<summary>Specifies whether the acquisition time is calculated based on the RBW filter type you specify in the RFmxWcdmaMXOBWRBWFilterType property. True means that the sweep time is calculated based on the filter type you specify.</summary>
    public enum RFmxWcdmaMXObwSweepTimeAuto
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Each member's integer is its identity. Members are not declared in numeric order; for
    /// example, ModAccSynchronizationMode = 5312514 is declared after ModAccMeasurementLength =
    /// 5312516. New members therefore need explicit values. Reordering declarations changes
    /// nothing, but editing a value changes which property the name refers to. If two members were
    /// given the same value they would alias, and Enum.ToString would return only one of the names.
    /// No member is 0, so default(RFmxWcdmaMXPropertyId) names no property.
    /// </summary>
    public enum RFmxWcdmaMXPropertyId
    {
        AcpAllTracesEnabled = 5247009,
        AcpAveragingCount = 5246997,
        AcpAveragingEnabled = 5246998,
        AcpAveragingType = 5247000,
        AcpFarIFOutputPowerOffset = 5247030,
        AcpIFOutputPowerOffsetAuto = 5247028,
        /// <summary>
        /// Values for one measurement sit in a block that starts at its MeasurementEnabled member.
        /// AcpMeasurementEnabled = 5246976, and every other Acp member lies above it, up to
        /// AcpFftOverlap = 5247035. The same pattern holds for Chp (5255168), Obw (5267456), Sem
        /// (5275648), ModAcc (5312512), Qevm (5316608), SlotPhase (5324800), Cda (5328896) and
        /// SlotPower (5332992).
        /// </summary>
        AcpMeasurementEnabled = 5246976,
        AcpMeasurementMethod = 5246994,
        AcpNearIFOutputPowerOffset = 5247029,
        AcpNoiseCompensationEnabled = 5247008,
        AcpNumberOfAnalysisThreads = 5246996,
        AcpNumberOfOffsets = 5246984,
        AcpOffsetPowerReferenceCarrier = 5246988,
        AcpOffsetPowerReferenceSpecific = 5246989,
        AcpRbwFilterAutoBandwidth = 5247003,
        AcpRbwFilterBandwidth = 5247004,
        AcpRbwFilterType = 5247005,
        AcpResultsCarrierAbsolutePower = 5247014,
        AcpResultsCarrierRelativePower = 5247015,
        AcpResultsLowerOffsetAbsolutePower = 5247020,
        AcpResultsLowerOffsetRelativePower = 5247021,
        AcpResultsTotalCarrierPower = 5247010,
        AcpResultsUpperOffsetAbsolutePower = 5247026,
        AcpResultsUpperOffsetRelativePower = 5247027,
        AcpSweepTimeAuto = 5247006,
        AcpSweepTimeInterval = 5247007,
        AutoLevelInitialReferenceLevel = 5296128,
        Band = 5242912,
        Branch = 5242904,
        CarrierFrequency = 5242895,
        CenterFrequency = 5242881,
        ChannelConfigurationMode = 5242896,
        ChpAllTracesEnabled = 5255188,
        ChpAveragingCount = 5255174,
        ChpAveragingEnabled = 5255175,
        ChpAveragingType = 5255177,
        ChpMeasurementEnabled = 5255168,
        ChpNumberOfAnalysisThreads = 5255171,
        ChpRbwFilterAutoBandwidth = 5255180,
        ChpRbwFilterBandwidth = 5255181,
        ChpRbwFilterType = 5255182,
        ChpResultsCarrierAbsolutePower = 5255189,
        ChpResultsCarrierRelativePower = 5255193,
        ChpResultsTotalCarrierPower = 5255192,
        ChpSweepTimeAuto = 5255185,
        ChpSweepTimeInterval = 5255186,
        DigitalEdgeTriggerEdge = 5242886,
        DigitalEdgeTriggerSource = 5242885,
        ExternalAttenuation = 5242883,
        IQPowerEdgeTriggerLevel = 5242888,
        IQPowerEdgeTriggerLevelType = 5246975,
        IQPowerEdgeTriggerSlope = 5242889,
        IQPowerEdgeTriggerSource = 5242887,
        ModAccAllTracesEnabled = 5312520,
        ModAccDownlinkTimingChannelSpreadingFactor = 5312521,
        ModAccDownlinkTimingChannelCode = 5312522,
        ModAccIQOffsetRemovalEnabled = 5312518,
        ModAccMeasurementEnabled = 5312512,
        ModAccMeasurementLength = 5312516,
        ModAccSynchronizationMode = 5312514,
        ModAccMeasurementOffset = 5312515,
        ModAccResultsChipRateError = 5312536,
        ModAccResultsDetectedBranch = 5312553,
        ModAccResultsDetectedModulationType = 5312552,
        ModAccResultsDetectedSpreadingCode = 5312551,
        ModAccResultsDetectedSpreadingFactor = 5312550,
        ModAccResultsFrequencyError = 5312535,
        ModAccResultsIQOriginOffset = 5312534,
        ModAccResultsNumberOfDetectedChannels = 5312549,
        ModAccResultsPeakActiveCde = 5312540,
        ModAccResultsPeakActiveCdeBranch = 5312555,
        ModAccResultsPschPower = 5312543,
        ModAccResultsSschPower = 5312544,
        ModAccResultsDpchTimingOffset = 5312545,
        ModAccResultsPeakActiveCdeCode = 5312542,
        ModAccResultsPeakActiveCdeSpreadingFactor = 5312541,
        ModAccResultsPeakCde = 5312537,
        ModAccResultsPeakCdeBranch = 5312554,
        ModAccResultsPeakCdeCode = 5312539,
        ModAccResultsPeakEvm = 5312530,
        ModAccResultsPeakRcde = 5312546,
        ModAccResultsPeakRcdeBranch = 5312556,
        ModAccResultsPeakRcdeCode = 5312548,
        ModAccResultsPeakRcdeSpreadingFactor = 5312547,
        ModAccResultsRho = 5312533,
        ModAccResultsRmsEvm = 5312529,
        ModAccResultsRmsMagnitudeError = 5312531,
        ModAccResultsRmsPhaseError = 5312532,
        ModAccSpectrumInverted = 5312517,
        ModAccTransientRemovalEnabled = 5312519,
        ModulationType = 5242903,
        NumberOfCarriers = 5242894,
        NumberOfChannels = 5242900,
        ObwAllTracesEnabled = 5267474,
        ObwAveragingCount = 5267462,
        ObwAveragingEnabled = 5267463,
        ObwAveragingType = 5267465,
        ObwMeasurementEnabled = 5267456,
        ObwNumberOfAnalysisThreads = 5267459,
        ObwRbwFilterAutoBandwidth = 5267468,
        ObwRbwFilterBandwidth = 5267469,
        ObwRbwFilterType = 5267470,
        ObwResultsAbsolutePower = 5267476,
        ObwResultsOccupiedBandwidth = 5267475,
        ObwResultsStartFrequency = 5267477,
        ObwResultsStopFrequency = 5267478,
        ObwSweepTimeAuto = 5267471,
        ObwSweepTimeInterval = 5267472,
        ReferenceLevel = 5242882,
        ResultFetchTimeout = 5292032,
        SemAllTracesEnabled = 5275687,
        SemAveragingCount = 5275678,
        SemAveragingEnabled = 5275679,
        SemAveragingType = 5275681,
        SemMeasurementEnabled = 5275648,
        SemNumberOfAnalysisThreads = 5275677,
        SemResultsCarrierRelativeIntegratedPower = 5275694,
        SemResultsCarrierAbsoluteIntegratedPower = 5275693,
        SemResultsCarrierAbsolutePeakPower = 5275695,
        SemResultsCarrierPeakFrequency = 5275696,
        SemResultsLowerOffsetMargin = 5275705,
        SemResultsLowerOffsetMarginAbsolutePower = 5275706,
        SemResultsLowerOffsetMarginFrequency = 5275708,
        SemResultsLowerOffsetMarginRelativePower = 5275707,
        SemResultsLowerOffsetMeasurementStatus = 5275709,
        SemResultsLowerOffsetAbsolutePeakPower = 5275702,
        SemResultsLowerOffsetPeakFrequency = 5275704,
        SemResultsLowerOffsetRelativePeakPower = 5275703,
        SemResultsLowerOffsetAbsoluteIntegratedPower = 5275700,
        SemResultsLowerOffsetRelativeIntegratedPower = 5275701,
        SemResultsMeasurementStatus = 5275689,
        SemResultsTotalCarrierPower = 5275688,
        SemResultsUpperOffsetMargin = 5275718,
        SemResultsUpperOffsetMarginAbsolutePower = 5275719,
        SemResultsUpperOffsetMarginFrequency = 5275721,
        SemResultsUpperOffsetMarginRelativePower = 5275720,
        SemResultsUpperOffsetMeasurementStatus = 5275722,
        SemResultsUpperOffsetAbsolutePeakPower = 5275715,
        SemResultsUpperOffsetPeakFrequency = 5275717,
        SemResultsUpperOffsetRelativePeakPower = 5275716,
        SemResultsUpperOffsetAbsoluteIntegratedPower = 5275713,
        SemResultsUpperOffsetRelativeIntegratedPower = 5275714,
        SemSweepTimeAuto = 5275685,
        SemSweepTimeInterval = 5275686,
        SpreadingCode = 5242902,
        SpreadingFactor = 5242901,
        TriggerDelay = 5242890,
        TriggerMinimumQuietTimeDuration = 5242892,
        LinkDirection = 5242893,
        TriggerMinimumQuietTimeMode = 5242891,
        TriggerType = 5242884,
        UplinkScramblingCode = 5242908,
        UplinkScramblingType = 5242907,
        UplinkTestModel = 5242905,
        DownlinkTestModel = 5242906,
        DownlinkScramblingType = 5242909,
        DownlinkScramblingPrimaryCode = 5242910,
        DownlinkScramblingSecondaryCode = 5242911,
        ModAccIQGainImbalanceRemovalEnabled = 5312572,
        ModAccIQQuadratureErrorRemovalEnabled = 5312573,
        ModAccRrcFilterEnabled = 5312571,
        ModAccResultsIQGainImbalance = 5312557,
        ModAccResultsIQQuadratureError = 5312558,
        AcpCarrierIntegrationBandwidth = 5246981,
        AcpOffsetFrequency = 5246986,
        AcpOffsetIntegrationBandwidth = 5246990,
        ChpCarrierIntegrationBandwidth = 5255170,
        ObwSpan = 5267460,
        SemCarrierIntegrationBandwidth = 5275653,
        SemNumberOfOffsets = 5275659,
        SemOffsetStartFrequency = 5275668,
        SemOffsetStopFrequency = 5275669,
        SemOffsetRbwFilterBandwidth = 5275671,
        SemOffsetRbwFilterType = 5275672,
        SemOffsetBandwidthIntegral = 5275660,
        QevmMeasurementEnabled = 5316608,
        QevmMeasurementLength = 5316611,
        QevmAveragingEnabled = 5316613,
        QevmAveragingCount = 5316614,
        QevmSpectrumInverted = 5316615,
        QevmIQOffsetRemovalEnabled = 5316616,
        QevmRrcFilterEnabled = 5316619,
        QevmAllTracesEnabled = 5316620,
        QevmNumberOfAnalysisThreads = 5316621,
        QevmResultsMeanRmsEvm = 5316622,
        QevmResultsMaximumRmsEvm = 5316623,
        QevmResultsMeanPeakEvm = 5316624,
        QevmResultsMaximumPeakEvm = 5316625,
        QevmResultsMeanMagnitudeError = 5316626,
        QevmResultsMaximumMagnitudeError = 5316627,
        QevmResultsMeanPhaseError = 5316628,
        QevmResultsMaximumPhaseError = 5316629,
        QevmResultsMeanFrequencyError = 5316630,
        QevmResultsMaximumFrequencyError = 5316631,
        QevmResultsMeanIQOriginOffset = 5316632,
        QevmResultsMaximumIQOriginOffset = 5316633,
        QevmResultsMeanChipRateError = 5316634,
        QevmResultsMaximumChipRateError = 5316635,
        SlotPhaseMeasurementEnabled = 5324800,
        SlotPhaseSynchronizationMode = 5324802,
        SlotPhaseMeasurementOffset = 5324803,
        SlotPhaseMeasurementLength = 5324804,
        SlotPhaseSpectrumInverted = 5324807,
        SlotPhaseTransientRemovalEnabled = 5324808,
        SlotPhaseRrcFilterEnabled = 5324809,
        SlotPhaseAllTracesEnabled = 5324812,
        SlotPhaseResultsMaximumPhaseDiscontinuity = 5324814,
        SlotPhaseResultsDiscontinuityCountGreaterThanLimit1 = 5324815,
        SlotPhaseResultsDiscontinuityCountGreaterThanLimit2 = 5324816,
        SlotPhaseResultsDiscontinuityMinimumDistance = 5324817,
        LimitedConfigurationChange = 5296131,
        CdaMeasurementEnabled = 5328896,
        CdaSynchronizationMode = 5328898,
        CdaMeasurementOffset = 5328899,
        CdaMeasurementLength = 5328900,
        CdaMeasurementChannelSpreadingFactor = 5328905,
        CdaMeasurementChannelSpreadingCode = 5328906,
        CdaMeasurementChannelModulationType = 5328907,
        CdaMeasurementChannelBranch = 5328908,
        CdaPowerUnit = 5328909,
        CdaSpectrumInverted = 5328901,
        CdaIQOffsetRemovalEnabled = 5328902,
        CdaRrcFilterEnabled = 5328903,
        CdaAllTracesEnabled = 5328917,
        CdaResultsRmsSymbolEvm = 5328919,
        CdaResultsPeakSymbolEvm = 5328920,
        CdaResultsRmsSymbolMagnitudeError = 5328921,
        CdaResultsRmsSymbolPhaseError = 5328922,
        CdaResultsMeanSymbolPower = 5328924,
        CdaResultsChipRateError = 5328941,
        CdaResultsTotalPower = 5328923,
        CdaResultsTotalActivePower = 5328927,
        CdaResultsMeanActivePower = 5328930,
        CdaResultsPeakActivePower = 5328929,
        CdaResultsMeanInactivePower = 5328932,
        CdaResultsPeakInactivePower = 5328931,
        CdaResultsIMeanActivePower = 5328937,
        CdaResultsQMeanActivePower = 5328938,
        CdaResultsIPeakInactivePower = 5328939,
        CdaResultsQPeakInactivePower = 5328940,
        SlotPowerMeasurementEnabled = 5332992,
        SlotPowerSynchronizationMode = 5332999,
        SlotPowerMeasurementOffset = 5332994,
        SlotPowerMeasurementLength = 5332995,
        SlotPowerSpectrumInverted = 5332996,
        SlotPowerRrcFilterEnabled = 5332997,
        ModAccResultsMultiCarrierIQOriginOffset = 5312559,
        AcpAmplitudeCorrectionType = 5247032,
        AcpSequentialFftSize = 5247033,
        ChpAmplitudeCorrectionType = 5255195,
        ObwAmplitudeCorrectionType = 5267482,
        SemAmplitudeCorrectionType = 5275724,
        TransmitterArchitecture = 5296129,
        /// <summary>
        /// SelectedPorts, ReferenceLevelHeadroom and IQPowerEdgeTriggerLevelType (5246972 to
        /// 5246975) sit just below AcpMeasurementEnabled = 5246976. Being close in value does not
        /// make them Acp members.
        /// </summary>
        SelectedPorts = 5246973,
        ReferenceLevelHeadroom = 5246972,
        AcpFftOverlapMode = 5247034,
        AcpFftOverlap = 5247035,
    }

    ///<summary>Specifies whether to enable averaging for the QEVM measurement.  When you set this property to True, averaging is enabled over multiple acquisitions.  The averaging type depends on the power averaging mode you specify in the RFmxWcdmaMXQEVMAveragingType property.</summary>
    public enum RFmxWcdmaMXQevmAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to enable IQ origin offset removal before computing the error. Use IQ origin offset removal to improve the measurement of EVM for poor power amplifiers.</summary>
    public enum RFmxWcdmaMXQevmIQOffsetRemovalEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to bring the signal to baseband using RRC filtering for the reference and measurement waveforms.</summary>
    public enum RFmxWcdmaMXQevmRrcFilterEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to process a spectrally inverted I/Q waveform by taking its complex conjugate.</summary>
    public enum RFmxWcdmaMXQevmSpectrumInverted
    {
        False = 0,
        True = 1,
    }

    /// <summary>
    /// Specifies the acceptable method for setup the reference level.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public enum RFmxWcdmaMXReferenceLevelUnits
    {
        /// <summary>
        /// Indicates that the level will be setup in dBm for individual carriers.
        /// </summary>
        dBm = 0,

        /// <summary>
        /// Indicates that the level will be setup in Volts for individual carriers.
        /// </summary>
        Volts = 1,
    }

    ///<summary>Specifies whether the amplitude correction is done at the center of the carrier or the center of each FFT bin within each channel. Amplitude correction is done to compensate for the gain variation of the RF path with frequency.</summary>
    public enum RFmxWcdmaMXSemAmplitudeCorrectionType
    {
        RFCenterFrequency = 0,
        SpectrumFrequencyBin = 1,
    }

    ///<summary>Specifies whether to use the averaging technique for SEM measurements. When you set this property to True, averaging is enabled over multiple acquisitions. The averaging type depends on the power averaging mode you specify in the RFmxWcdmaMXSEMAveragingType property.</summary>
    public enum RFmxWcdmaMXSemAveragingEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the type of averaging to use when averaging is enabled for the SEM measurement.</summary>
    public enum RFmxWcdmaMXSemAveragingType
    {
        Rms = 0,
        Log = 1,
        Scalar = 2,
        Maximum = 3,
        Minimum = 4,
    }

    ///<summary>Indicates whether the SEM lower offset measurement passes the limit specified in the by the RFmxWcdmaMXSEMOffsetAbsoluteLimitStartFrequency, RFmxWcdmaMXSEMOffsetAbsoluteLimitStopFrequency, RFmxWcdmaMXSEMOffsetRelativeLimitStartFrequency , RFmxWcdmaMXSEMOffsetRelativeLimitStopFrequency , RFmxWcdmaMXSEMOffsetAbsoluteLimitStart, RFmxWcdmaMXSEMOffsetAbsoluteLimitStop, RFmxWcdmaMXSEMOffsetRelativeLimitStart, and RFmxWcdmaMXSEMOffsetRelativeLimitStop properties. Pass indicates that the measurement passes the test limit. Fail indicates that the measurement fails the test limit.</summary>
    public enum RFmxWcdmaMXSemLowerOffsetMeasurementStatus
    {
        /// <summary>
        /// Fail is 0, so default(RFmxWcdmaMXSemLowerOffsetMeasurementStatus) and any unassigned
        /// field of this type read as Fail, not Pass. RFmxWcdmaMXSemMeasurementStatus and
        /// RFmxWcdmaMXSemUpperOffsetMeasurementStatus behave the same way.
        /// </summary>
        Fail = 0,
        Pass = 1,
    }

    ///<summary>Indicates whether the SEM test passes the limits specified by the ReferenceLimitMask, RFmxWcdmaMXSEMOffsetAbsoluteLimitStartFrequency, RFmxWcdmaMXSEMOffsetAbsoluteLimitStopFrequency, RFmxWcdmaMXSEMOffsetRelativeLimitStartFrequency , RFmxWcdmaMXSEMOffsetRelativeLimitStopFrequency , RFmxWcdmaMXSEMOffsetAbsoluteLimitStart, RFmxWcdmaMXSEMOffsetAbsoluteLimitStop, RFmxWcdmaMXSEMOffsetRelativeLimitStart, and RFmxWcdmaMXSEMOffsetRelativeLimitStop properties. Pass indicates that the measurement passes the test limit. Fail indicates that the measurement fails the test limit.</summary>
    public enum RFmxWcdmaMXSemMeasurementStatus
    {
        Fail = 0,
        Pass = 1,
    }

    ///<summary>Specifies the resolution bandwidth (RBW) filter type. FFTBased bandwidth filters the acquired spectrum. Gaussian, Flat, Synchronized Tuned 4-Pole, and Synchronized Tuned 5-Pole filters are time-domain filters applied before acquiring the spectrum.</summary>
    public enum RFmxWcdmaMXSemOffsetRbwFilterType
    {
        FftBased = 0,
        Gaussian = 1,
        Flat = 2,
        SynchTuned4 = 3,
        SynchTuned5 = 4,
    }

    ///<summary>Specifies whether the sweep time should be automatically calculated based on the RFmxWcdmaMXSEMOffsetRBWFilterType you specify.</summary>
    public enum RFmxWcdmaMXSemSweepTimeAuto
    {
        /// <summary>
        /// True is declared before False here, unlike the other two-state enums, but only the
        /// values matter: True is still 1 and False is 0. Enum.GetValues lists False first because
        /// it sorts by value.
        /// </summary>
        True = 1,
        False = 0,
    }

    ///<summary>Indicates whether the SEM upper offset measurement passes the limit specified in the by the RFmxWcdmaMXSEMOffsetAbsoluteLimitStartFrequency, RFmxWcdmaMXSEMOffsetAbsoluteLimitStopFrequency, RFmxWcdmaMXSEMOffsetRelativeLimitStartFrequency , RFmxWcdmaMXSEMOffsetRelativeLimitStopFrequency , RFmxWcdmaMXSEMOffsetAbsoluteLimitStart, RFmxWcdmaMXSEMOffsetAbsoluteLimitStop, RFmxWcdmaMXSEMOffsetRelativeLimitStart, and RFmxWcdmaMXSEMOffsetRelativeLimitStop properties. Pass indicates that the measurement passes the test limit. Fail indicates that the measurement fails the test limit.</summary>
    public enum RFmxWcdmaMXSemUpperOffsetMeasurementStatus
    {
        Fail = 0,
        Pass = 1,
    }

    ///<summary>Indicates whether to bring the signal to baseband using different RRC filtering for the reference and measurement waveforms.</summary>
    public enum RFmxWcdmaMXSlotPhaseRrcFilterEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to process a spectrally inverted I/Q waveform by taking its complex conjugate.</summary>
    public enum RFmxWcdmaMXSlotPhaseSpectrumInverted
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the method to use for chip synchronization.</summary>
    public enum RFmxWcdmaMXSlotPhaseSynchronizationMode
    {
        Frame = 0,
        Slot = 1,
    }

    ///<summary>Indicates whether the measurement should ignore the transients at the start and end of the time slot. </summary>
    public enum RFmxWcdmaMXSlotPhaseTransientRemovalEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to bring the signal to baseband using different RRC filtering for the reference and measurement waveforms.</summary>
    public enum RFmxWcdmaMXSlotPowerRrcFilterEnabled
    {
        False = 0,
        True = 1,
    }

    ///<summary>Indicates whether to process a spectrally inverted I/Q waveform by taking its complex conjugate.</summary>
    public enum RFmxWcdmaMXSlotPowerSpectrumInverted
    {
        False = 0,
        True = 1,
    }

    ///<summary>Specifies the method to use for chip synchronization.</summary>
    public enum RFmxWcdmaMXSlotPowerSynchronizationMode
    {
        Frame = 0,
        Slot = 1,
    }

    ///<summary>Specifies whether the transmitter uses an LO per carrier (or channel) or an LO per band.</summary>
    public enum RFmxWcdmaMXTransmitterArchitecture
    {
        LOPerCarrier = 0,
        LOPerBand = 1,
    }

    ///<summary>Specifies whether to automatically calculate a quiet time before the RFmx measurements.</summary>
    public enum RFmxWcdmaMXTriggerMinimumQuietTimeMode
    {
        Manual = 0,
        Auto = 1,
    }

    ///<summary>Specifies the trigger type used for performing  measurements.  Refer to Configuring Triggering section for detailed information about  trigger types supported. If you set this property to None, the instrument  does not wait for a trigger. Use Software Trigger function to specify the  reference trigger. When you set this property to IQPowerEdge, the instrument  waits for the power level specified by IQ Power Edge Level</summary>
    public enum RFmxWcdmaMXTriggerType
    {
        /// <summary>
        /// None = 0 is default(RFmxWcdmaMXTriggerType), so a trigger type that is never set means
        /// the instrument does not wait for a trigger, as the summary above describes.
        /// </summary>
        None = 0,
        DigitalEdge = 1,
        IQPowerEdge = 2,
        Software = 3,
    }

    ///<summary>Specifies the scrambling sequence type used for modulating the waveform.</summary>
    public enum RFmxWcdmaMXUplinkScramblingType
    {
        Long = 0,
        Short = 1,
    }

    /// <summary>
    /// Values run without gaps from 0 to 25, in declaration order. A new entry appended at the end
    /// takes 26, and renumbering mid-list would shift every later value.
    /// </summary>
    public enum RFmxWcdmaMXUplinkTestModel
    {
        R6C_2_1 = 0,
        R6C_2_2 = 1,
        R6C_2_3 = 2,
        R6C_2_4 = 3,
        R6C_2_5 = 4,
        R6C_10_1_4_Subtest1 = 5,
        R6C_10_1_4_Subtest2 = 6,
        R6C_10_1_4_Subtest3 = 7,
        R6C_10_1_4_Subtest4 = 8,
        R6C_10_1_4_Subtest5 = 9,
        R6C_10_1_4_Subtest6 = 10,
        R7C_10_1_4_Subtest1 = 11,
        R7C_10_1_4_Subtest2 = 12,
        R7C_10_1_4_Subtest3 = 13,
        R7C_10_1_4_Subtest4 = 14,
        R7C_11_1_3_Subtest1 = 15,
        R7C_11_1_3_Subtest2 = 16,
        R7C_11_1_3_Subtest3 = 17,
        R7C_11_1_3_Subtest4 = 18,
        R7C_11_1_3_Subtest5 = 19,
        R8C_11_1_3_Subtest1 = 20,
        R8C_11_1_3_Subtest2 = 21,
        R8C_11_1_3_Subtest3 = 22,
        R8C_11_1_3_Subtest4 = 23,
        R8C_11_1_3_Subtest5 = 24,
        R8C_11_1_4_Subtest1 = 25,
    }

    /// <summary>
    /// These are const fields, so the compiler copies the string text into every assembly that uses
    /// them. If a value here changes, callers in other assemblies keep the old text until they are
    /// rebuilt. Spelling and letter case are part of each value.
    /// </summary>
    public static class RFmxWcdmaMXConstants
    {
        public const string Pfi0 = "PFI0";
        public const string Pfi1 = "PFI1";
        public const string PxiTriggerLine0 = "PXI_Trig0";
        public const string PxiTriggerLine1 = "PXI_Trig1";
        public const string PxiTriggerLine2 = "PXI_Trig2";
        public const string PxiTriggerLine3 = "PXI_Trig3";
        public const string PxiTriggerLine4 = "PXI_Trig4";
        public const string PxiTriggerLine5 = "PXI_Trig5";
        public const string PxiTriggerLine6 = "PXI_Trig6";
        public const string PxiTriggerLine7 = "PXI_Trig7";
        public const string PxiStarLine = "PXI_STAR";
        public const string PxieDStarBLine = "PXIe_DStarB";
        public const string TimerEvent = "TimerEvent";
    }
}
