namespace Accord_.Math
{
    /// <summary>
    ///   Common mathematical constants.
    /// </summary>
    /// 
    public static class Constants_
    {
        /// <summary>
        ///   Square root of 2 * π.
        /// </summary>
        /// 
        public static readonly double Sqrt2PI = System.Math.Sqrt(2 * System.Math.PI);
    }
}
