// Channel indices of the scope schemas: each enum numbers the plot channels (and LiveValues,
// MinValues, MaxValues entries) of one schema in the order that SetSchemaGraphs' callers name the
// channels in ScopeControl.Schema.cs (channels[0], channels[1], ...).
namespace Scope
{
    public partial class ScopeControl
    {
        /// <summary>
        /// Members without explicit values number from 0 in declaration order, so casting a member
        /// to int gives its channel index. Inserting or reordering a member shifts every later
        /// index.
        /// </summary>
        enum ScopeAnalogAdderValues { AnalogAdderSysA, AnalogAdderSysB }
        enum ScopeAnalogFilterValues { AnalogFilterSysA, AnalogFilterSysB, AnalogFilter2SysA, AnalogFilter2SysB }
        enum ScopeAnalogValues { AnalogSignalA, AnalogSignalB, ActualAnalogValue, FilteredAnalogValue }
        enum ScopeEVCPosValues { ulPosCommand, ulPosActual, ulPosMin, ulPosMax }
        enum ScopeEVCSpeedValues { ulSpeedCommand, ulSpeedActual, ulSpeedMin, ulSpeedMax }
        enum ScopeEncoder1BoxValues { PositionA, PositionB, SpeedA, SpeedB }
        /// <summary>
        /// Position is 0 here, while PositionA is 0 in ScopeEncoder1BoxValues; each enum's indices
        /// apply only to its own schema.
        /// </summary>
        enum ScopeEncoder2BoxValues { Position, Speed }
        // Speed pass 1 and position pass 1 are two schemas of two channels each.
        enum ScopeEncoderPass1SCPValues { eSpeedA = 0, eSpeedB = 1, ePositionA = 0, ePositionB = 1 }
        enum ScopeEncoderPositionValues { PositionEncoderA, PositionEncoderB }
        enum ScopeEncoderSCPValues { eActualPosition, eActualSpeed }
        /// <summary>
        /// PositionEncoderA is index 1 here but index 0 in ScopeEncoderPositionValues.
        /// </summary>
        enum ScopeEncoderValues { ActualAcceleration, PositionEncoderA, PositionEncoderB, Speed }
        enum ScopeGuardValues { ePosX, ePosY, ePosZ, eSpeed }
        enum ScopeMPMValues { eMasterPosition, eSlavePosition, eTolerance, eState }
        enum ScopeRobotAxisValues { ePosition, eSpeed, eState }
        enum ScopeSCAPosValues { ePosition, eThreshold1, eThreshold2, eResult }
        enum ScopeSCAValues { eActualSpeed, eSpeedThreshold, eFaultDistance, eResult }
        /// <summary>
        /// eDiagCode is index 2 here, but index 1 in ScopeSLScValues and ScopeSZMcValues.
        /// </summary>
        enum ScopeSCUcValues { eRelease, eActToolID, eDiagCode }
        enum ScopeSDIPosValues { ePosition, eThreshold, eEnable, eState }
        enum ScopeSDISpeedValues { eActualSpeed, eThreshold, eEnable, eState }
        /// <summary>
        /// eActualSpeed is index 2 here, but index 0 in ScopeSDISpeedValues.
        /// </summary>
        enum ScopeSDIValues { ePosition, eThreshold, eActualSpeed, eEnable, eState }
        /// <summary>
        /// Six channels, indices 0 to 5, with eResult last at 5.
        /// </summary>
        enum ScopeSELValues { ePosition, ePosition_Brake, eStopDistance, eActualSpeed, eActualAcceleration, eResult }
        enum ScopeSLAValues { ActualValue, ForecastSpeed, Difference, SpeedLimit }
        enum ScopeSLA_EncoderBoxValues { ActualSpeed, ForecastSpeed, SpeedDifference, Threshold }
        enum ScopeSLIValues { ePosition, eThreshold, eThreshold_ccw, eEnable, eState }
        enum ScopeSLPValues { ePosition, ePositionConfig, eActualSpeed, eResult }
        enum ScopeSLScValues { eRelease, eDiagCode, eViolatedGuard }
        enum ScopeSOMcValues { eAlphaAngle, eBetaAngle, eAlphaAngle2, eBetaAngle2, eRelease, eDiagCode }
        enum ScopeSOSPosValues { ePosition, eThreshold, eEnable, eState }
        enum ScopeSOSSpeedValues { eActualSpeed, eThreshold, eEnable, eState }
        enum ScopeSOSValues { ePosition, eThreshold, eActualSpeed, eEnable, eState }
        enum ScopeSSXValues { eActualSpeed, eSpeedLimit, eActualAcceleration, eStateDiagnosis, eResult }
        /// <summary>
        /// The first three members match ScopeSLScValues index for index; eViolatedBasicZone adds
        /// index 3.
        /// </summary>
        enum ScopeSZMcValues { eRelease, eDiagCode, eViolatedGuard, eViolatedBasicZone }
        enum ScopeSensorPassValues { AnalogPassSysA, AnalogPassSysB, AnalogPass2SysA, AnalogPass2SysB }
        /// <summary>
        /// A one-channel schema: eActualSpeed is index 0.
        /// </summary>
        enum ScopeSpeedEncoderSCPValues { eActualSpeed }
        enum ScopeSpeedEncoderValues { SpeedEncoderA, SpeedEncoderB, Speed }
        enum ScopeTCPOriValues { eRollX, eYawY, ePitchZ, eState }
        enum ScopeTCPPosValues { eVectorX, eVectorY, eVectorZ, eSpeed, eState }
        /// <summary>
        /// Same members and indices as ScopeSCAValues; the name is used as it stands.
        /// </summary>
        enum ScoreSLSValues { eActualSpeed, eSpeedThreshold, eFaultDistance, eResult }

        // Threshold mode of a safe-direction (SDI) function: a speed threshold or a watched position.
        enum Confmode : ushort { SpeedSp = 0, PosWatch = 1 }
    }
}
