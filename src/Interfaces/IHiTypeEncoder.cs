namespace DORVINIX.SAT.FitHIDBContracts.Interfaces
{
    /// <summary>
    /// state for coding the hitype is the HiType, which is an UInt64
    /// the decoder works with an HiTypeEncoding, which is created when an HiType is passed in
    /// this means the a copy of the HiType is stored on which all manipulations are performed
    /// </summary>
    public interface IHiTypeEncoder
    {
        /// <summary>
        /// Sets the HiType with current values
        /// </summary>
        /// <returns>
        /// HiType as an ulong.
        /// </returns>
        ulong ToHiType();

        /// <summary>
        /// Sets the HiType with current values and excluding receiver
        /// </summary>
        /// <returns>
        /// HiType as an ulong.
        /// </returns>
        ulong ToHiTypeWithOutReceiver();

        /// <summary>
        /// Gets the hi type display value used by hisuite
        /// </summary>
        /// <returns>Hi type display value</returns>
        string ToHiTypeDisplay();
    }
}
