/*
 * Enumerations used by the calculation model: duty class, fluid type, power measurement position,
 * regulation target and the way the system is defined.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public enum DutyClass
    {
        S1 = 0x00000001,
        S3 = 0x00000002,
    }

    public enum FluidType
    {
        CleanWater = 0x00000001,
        ViscosityHi = 0x00000002,
        SlugdeOrSlurry = 0x00000003,
    }

    public enum PowerPosition
    {
        Input,
        Vfd,
        Motor,
        Hydraulic,
    }

    public enum RegulationType
    {
        /// <summary>
        /// Speed is -1, so the power-based values that follow run from 0 to 3.
        /// </summary>
        Speed = -1,
        InputPower,
        VdfPower,
        MotorPower,
        ShaftPower,
    }

    public enum SystemType
    {
        NoDutyPoint,
        QuadCurve,
        SystemCurve,
    }
}
