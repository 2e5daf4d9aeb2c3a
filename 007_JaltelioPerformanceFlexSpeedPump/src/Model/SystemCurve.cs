namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    /// <summary>
    /// Flow and Head start null and are set separately. Nothing checks that the two arrays have the
    /// same length.
    /// </summary>
    public class SystemCurve
    {
        #region -- Construction
        public SystemCurve()
        {
        }
        #endregion


        /// <summary>
        /// flow and head for duty point bands
        /// </summary>
        #region -- Access --
        /// <summary>
        /// Structure flow
        /// </summary>
        private double[] _flow;
        /// <summary>
        /// Gets or sets structure flow array
        /// </summary>
        public double[] Flow
        {
            get { return this._flow; }
            set { this._flow = value; }
        }
        /// <summary>
        /// Structure head
        /// </summary>
        private double[] _head;
        /// <summary>
        /// Gets or sets structure head array
        /// </summary>
        public double[] Head
        {
            get { return this._head; }
            set { this._head = value; }
        } 
        #endregion
    }
}
