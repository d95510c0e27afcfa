using DORVINIX.SAT.FittingHIDBInterfaces.Generated;

namespace DORVINIX.SAT.FitHIDBContracts.Interfaces
{
    /// <summary>
    /// Interface for hi type decoding
    /// </summary>
    public interface IHiTypeDecoder : IHiTypeEncoder
    {
        /// <summary>
        /// Gets the Shell type
        /// </summary>
        /// <value>
        /// The shell type
        /// </value>
        TIteShell Shell { get; }

        /// <summary>
        /// Gets the size of the receiver.
        /// </summary>
        /// <value>
        /// The size of the receiver.
        /// </value>
        TReceiverType ReceiverSize { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is RIC.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is RIC; otherwise, <c>false</c>.
        /// </value>
        bool IsRic { get; }

        /// <summary>
        /// Gets the special device if one.
        /// </summary>
        /// <value>
        /// The special device.
        /// </value>
        TSpecialDevice? SpecialDevice { get; }

        /// <summary>
        /// Gets the price point if one.
        /// </summary>
        /// <value>
        /// The price point.
        /// </value>
        TPricePoint? PricePoint { get; }
    }
}
