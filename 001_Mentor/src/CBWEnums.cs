namespace Mentor
{
    /// <summary>
    /// The picture shown for the drum rotation (PageA.FillInRotationImage).
    /// </summary>
    public enum Rotation { Stopped, CW, CCW, Xfer };

    /// <summary>
    /// The run state PageA shows; the value indexes Language's run status texts.
    /// </summary>
    public enum RunStatus { Stopped, Hold, Running };

    public enum CBWRunStatus { Stopped, Hold, Running };

    public enum CBWLevelStatus { Waiting, Ok };

    public enum CBWTemperatureStatus { Waiting, Ok };

    /// <summary>
    /// Indexes of Config.Constants used by name.
    /// </summary>
    public enum ConstList { NumPulseFlow = 31 };

    /// <summary>
    /// The board's error numbers (DataStruct.ErrorCode). 0 is no error, so the first is 1; each
    /// value indexes Language's ErrorText (NUM_OF_CBW_ERRORS = 42). DriveSys must stay 2:
    /// Language.GetExtraErrorText reports the last switch seen for code 2.
    /// </summary>
    public enum CBWError
    {
        PowerFail = 1, DriveSys, ModuleLimitSw, TempLevelOvertime, InvalidCode, NoBagReady, AllRailsEmpty,
        NoCopy, CopyOK, CommFailure, IllegalLoadSeq, LoadDevNotRdy, RecDevNotRdy, OperatorHold, CBWWtrLevelLo,
        ReuseTankLevelLo, TempLevelWarn, CheckLoadChute, RecDevNotRdyType2, CleanoutInProg, TooLongToBlockEye,
        TooLongToClearEye, LoadEyeBlocked, ReuseTempLow, LoadNotAllowed, LoadAborted, WaitingForCooldown,
        OilLevelLo, AirPressureLo, ModAlign, ColdRestartInProg, RailPortNotResp, RecPortNotResp, ChemPortNotResp,
        ElecChemError, PulseFlowError, LowFlow, ConlockError, ConlockEyeBlocked, DrainErr, InvalidWashCode
    };

    /// <summary>
    /// The board's warning numbers (DataStruct.Warning, 255 none), 0 to 42, indexing Language's
    /// WarningText (NUM_OF_WARNINGS = 43). The order matters: Language.GetWarningText appends the
    /// module number to the ranges DriveOverload..WashWaterFlowLifterOverload and
    /// CBWLevelError..CondSensorHot, and InitialCondition is OK_TO_START_WARNING (42).
    /// </summary>
    public enum CBWWarning
    {
        ReuseCircuitBreakerTrip, ReuseContactorTrip, LoadConveyorContactorTrip, LoadChuteEyeBlocked,
        StdOutputCircuitBreaker, DriveOverload, ControlBoxCircuitBreaker, BoxFlush, RinseZoneInterfaceBox,
        RinseZoneFlowPump, RinseZoneSurpulsPump, WashWaterFlowLifterOverload, PressPumpOverload,
        PeripheralBoardCommError, TunnelPowerOff, RemoteCustCodeTooHigh, DriveContactorFail, FlowError,
        CBWLevelError, CBWTempError, ChemConcentError, ChemConcentHotError, DosingTempError,
        TempProbeDiffReadings, TempProbeFail, ChemSensorFailure, ChemSensorLowFlow, CondSensorHot,
        PeroxProductLevelLow, LeakAtDosingModule, CBWLongTime, TooFastToPress, RinseFailed, PeroxLeakInLine,
        PeroxLeakInAir, PeroxFlowLow, PeroxFlowLowAir, PFCond110, PressCond1110, pHWrong, ReuseTankCondWrong,
        CBWTotoHot, InitialCondition
    };
}
