using DORVINIX.SAT.FitHIDBContracts.DataProvider;
using System.Collections.Generic;

namespace DORVINIX.SAT.FitHIDBContracts
{
    /// <summary>
    /// Both properties are plain enumerables with no count or indexing. A caller needing a count or
    /// several passes should materialize them once.
    /// </summary>
    public interface IHiTypeCapabilities
    {
        /// <summary>
        /// Gets all hi type capability infos.
        /// </summary>
        /// <value>
        /// All hi type capability infos.
        /// </value>
        IEnumerable<CapabilityInfos> AllHiTypeCapabilityInfos { get; }

        /// <summary>
        /// Gets the used hi type capability infos.
        /// </summary>
        /// <value>
        /// The used hi type capability infos.
        /// </value>
        IEnumerable<CapabilityInfos> UsedHiTypeCapabilityInfos { get; }
    }
}
