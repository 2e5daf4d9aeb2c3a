namespace Jaltelio.Performance.FlexSpeedPump.Calculations.LowLevel
{
    internal static class Constants
    {
        /// <summary>
        /// Specifies maximum difference between estimated and actually obtained iteration values.
        /// Smaller tolerance indicates requirement for more precise solution at the expense of 
        /// larger number of iterations, which indicates slower performance.
        /// </summary>
        public const double IterationAccuracy = 0.0001;

        /// <summary>
        /// Specifies maximum allowed iterations in case convergence does not occur.
        /// </summary>
        public const int MaxIterations = 1000;

        /// <summary>
        /// Earth gravitational acceleration, [m/s²].
        /// </summary>
        public const double Gravity = 9.81d;

        /// <summary>
        /// Number of output values for visual curve representation.
        /// </summary>
        public const int VectorSize = 100;

        /// <summary>
        /// Water density in [kg/m³].
        /// </summary>
        public const double ρ = 1000d;
    } // class Constants
} // namespace
