/*
 * Defines the wrapper's enumerations of total station modes, states, parameter types and hardware
 * elements. Every member has its integer set explicitly, and each enum counts up from 0 without
 * gaps, so the integer value identifies a member, not its place in the declaration. Renumbering a
 * member changes what any stored or cast integer means. Because the default value of an enum is 0,
 * whichever member holds 0 is what an unset field reads as.
 */
namespace Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper
{
    #region Enumeration definitions

    /// <summary>
    /// GPLM_Off is 0, so an unset value of this type reads as off.
    /// </summary>
    public enum GreenHighPowerLaserModeProxy
    {
        GPLM_Off = 0,
        GPLM_Low = 1,
        GPLM_High = 2
    };

    public enum GreenHighPowerLaserStateProxy
    {
        /// <summary>
        /// GPLS_Ok is 0 and is therefore the default; each fault or service state is non-zero.
        /// </summary>
        GPLS_Ok = 0,
        GPLS_Overheat = 1,
        GPLS_OverheatShutdown = 2,
        GPLS_Service = 3
    };

    public enum InstrumentFaceProxy
    {
        IF_Face1 = 0,
        IF_Face2 = 1
    };

    public enum StartupModeProxy
    {
        /// <summary>
        /// Default is the zero member. This enum and the two status light enums are the only ones
        /// here whose members have no prefix.
        /// </summary>
        Default = 0,
        PowerOsOffDeviceOff = 1,
        PowerOsOff = 2,
        PowerOsOnDeviceOff = 3
    };

    public enum JoystickTurnTypeProxy
    {
        JTT_VariableDirection = 0,
        JTT_PresetDirection = 1
    };

    public enum MeasurementModeProxy
    {
        MM_Fine = 0,
        MM_Coarse = 1
    };

    /// <summary>
    /// MS_Measuring is 0, so an unset value reads as measuring, not as idle; MS_NotMeasuring is 1.
    /// </summary>
    public enum MeasurementStateProxy
    {
        MS_Measuring = 0,
        MS_NotMeasuring = 1,
        MS_Cancelling = 2
    };

    public enum MeasurementTypeProxy
    {
        MT_Angles = 0,
        MT_AnglesAndDistance = 1
    };

    public enum Prism360DegreeTargetLockModeProxy
    {
        PTLM_Active = 0,
        PTLM_ShortRangeOptimization = 1
    };

    public enum RadioModeProxy
    {
        RM_Single = 0,
        RM_Base = 1
    };

    public enum SearchModeProxy
    {
        SM_TargetByTarget = 0,
        SM_CoarseAndFine = 1,
        SM_Download = 2
    };

    /// <summary>
    /// As with the other state enums here, the active state is 0, so the default is SS_Searching.
    /// </summary>
    public enum SearchStateProxy
    {
        SS_Searching = 0,
        SS_NotSearching = 1
    };

    public enum SearchViewProxy
    {
        SV_WideView = 0,
        SV_SmallView = 1
    };

    public enum ServiceInfoTypeProxy
    {
        SIT_NextServiceDate = 0,
        SIT_RuntimeInfo = 1,
        SIT_RuntimeLeftInfo = 2,
        SIT_ServiceRequiredInfo = 3,
        SIT_LaserNeedsService = 4,
        SIT_LaserLowPowerRuntime = 5,
        SIT_LaserHighPowerRuntime = 6
    };

    /// <summary>
    /// This enum has a single member, so 0 is its only named value.
    /// </summary>
    public enum TargetAimingParameterTypeProxy
    {
        TAPT_LostTargetFollowTime = 0
    };

    /// <summary>
    /// TargetModeProxy and TrackingModeProxy both use the TM_ prefix. Members are always qualified
    /// by their type, so TM_Prism and TM_Normal do not clash.
    /// </summary>
    public enum TargetModeProxy
    {
        TM_Prism = 0,
        TM_Cateye = 1,
        TM_Foil = 2
    };

    public enum TargetStateProxy
    {
        TS_Locked = 0,
        TS_Unlocked = 1
    };

    public enum TrackingModeProxy
    {
        TM_Normal = 0,
        TM_TenHz = 1,
        TM_TwentyHz = 2
    };

    public enum TrackingStateProxy
    {
        /// <summary>
        /// OTS_Starting is 0 and therefore the default; OTS_NotTracking is last, at 3.
        /// </summary>
        OTS_Starting = 0,
        OTS_Tracking = 1,
        OTS_Stopping = 2,
        OTS_NotTracking = 3
    };

    public enum Brimeto360CheckIdModeProxy
    {
        TCID_Search = 0,
        TCID_SearchAndMeasure = 1,
        TCID_Always = 2
    };

    public enum BrimetoMultiTrackCheckIdModeProxy
    {
        TMTCIM_Active = 0,
        TMTCIM_SemiActive = 1
    };

    /// <summary>
    /// Angle and distance members alternate for the plain, precision and accuracy kinds, at 0 to 5,
    /// and tilt and time follow at 6 and 7.
    /// </summary>
    public enum TSObservationTypeProxy
    {
        OT_AngleObservation = 0,
        OT_DistanceObservation = 1,
        OT_AngleObservationPrecision = 2,
        OT_DistanceObservationPrecision = 3,
        OT_AngleObservationAccuracy = 4,
        OT_DistanceObservationAccuracy = 5,
        OT_TiltObservation = 6,
        OT_TimeObservation = 7
    };

    public enum TurnToFeatureTypeProxy
    {
        TTFT_Speed = 0,
        TTFT_DualSpeed = 1,
        TTFT_ServoFocus = 2
    };

    public enum TurnToParameterTypeProxy
    {
        TTPT_Angle = 0,
        TTPT_HorizontalAngle = 1,
        TTPT_VerticalAngle = 2
    };

    public enum TurnToStateProxy
    {
        TTS_Turning = 0,
        TTS_NotTurning = 1
    };

    public enum TurningStateProxy
    {
        /// <summary>
        /// TS_ is also used by TargetStateProxy and TiltStateProxy; only the enum type tells them
        /// apart.
        /// </summary>
        TS_Starting = 0,
        TS_Turning = 1,
        TS_Stopping = 2,
        TS_NotTurning = 3
    };

    public enum WorkingModeProxy
    {
        WM_Manual = 0,
        WM_Searchlock = 1,
        WM_Autolock = 2
    };

    public enum ButtonTypeProxy
    {
        BT_Twist = 0,
        BT_Up = 1,
        BT_Down = 2,
        BT_Enter = 3,
        BT_Side = 4
    };

    /// <summary>
    /// These members use the IT_ prefix rather than one taken from the type name.
    /// </summary>
    public enum CorrectionValueTypeProxy
    {
        IT_OpticalCollimation = 0,
        IT_TrunnionAxisError = 1,
        IT_TrackerCollimation = 2,
        IT_GreenHighPowerLaserCollimationError = 3,
        IT_TiltOffset = 4
    };

    /// <summary>
    /// The eight directions run clockwise from DP_Up at 0 to DP_UpLeft at 7, and DP_Stop comes last
    /// at 8. An unset value is therefore DP_Up, not DP_Stop.
    /// </summary>
    public enum DirectionPresetProxy
    {
        DP_Up = 0,
        DP_UpRight = 1,
        DP_Right = 2,
        DP_DownRight = 3,
        DP_Down = 4,
        DP_DownLeft = 5,
        DP_Left = 6,
        DP_UpLeft = 7,
        DP_Stop = 8
    };

    public enum DisplayElementTypeProxy
    {
        DET_Text = 0,
        DET_Bitmap = 1
    };

    public enum MeasurementParameterTypeProxy
    {
        MPT_DistancePrecision = 0,
        MPT_Mode = 1
    };

    public enum SearchParameterTypeProxy
    {
        SPT_RelativeAngles = 0,
        SPT_HorizontalAngle = 1,
        SPT_AbsoluteAngles = 2,
        SPT_SearchMode = 3,
        SPT_SearchView = 4,
        SPT_TargetMode = 5
    };

    /// <summary>
    /// Off is 0 and is the default. The other six states take 1 to 6, with the three lock-dependent
    /// states last.
    /// </summary>
    public enum StatusLightStateProxy
    {
        Off = 0,
        On = 1,
        Slow = 2,
        Fast = 3,
        FastIfLocked = 4,
        OnIfLocked = 5,
        OnIfUnLocked = 6
    };

    public enum StatusLightTypeProxy
    {
        RedLED = 0,
        GreenLED = 1,
        BlueLED = 2,
        YellowLED = 3
    };

    /// <summary>
    /// The largest enum here, with 21 members numbered 0 to 20 without gaps.
    /// </summary>
    public enum TargetTypeProxy
    {
        TT_DirectReflex = 0,
        TT_DirectReflexHighPowerLaser = 1,
        TT_DirectReflexAdvanced = 2,
        TT_Prism = 3,
        TT_PrismId = 4,
        TT_PrismAdvanced = 5,
        TT_Brimeto360 = 6,
        TT_Brimeto360Passive = 7,
        TT_BrimetoMultiTrack = 8,
        TT_BrimetoMultiTrackPassive = 9,
        TT_BrimetoMultiTrackMachineControl = 10,
        TT_PrismFinelock = 11,
        TT_PrismFinelockLongRange = 12,
        TT_PrismLongRange = 13,
        TT_GreenHighPowerLaser = 14,
        TT_BrimetoActiveTrack360 = 15,
        TT_PrismWithSize = 16,
        TT_ReflectiveFoilSticker = 17,
        TT_CateyeSticker = 18,
        TT_Prism360Degree = 19,
        TT_Cateye360Degree = 20
    };

    /// <summary>
    /// TS_Ok is 0 and the default. TS_Unknown sits at 2, between the out-of-range state and the
    /// calibration and check states.
    /// </summary>
    public enum TiltStateProxy
    {
        TS_Ok = 0,
        TS_OutOfRange = 1,
        TS_Unknown = 2,
        TS_NeedsCalibration = 3,
        TS_NeedsCheck = 4
    };

    /// <summary>
    /// TLS_On is 0, so an unset value of this type reads as on.
    /// </summary>
    public enum TrackLightStateProxy
    {
        TLS_On = 0,
        TLS_Off = 1
    };

    #endregion
}
