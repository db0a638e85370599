namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// This class defines some common properties that can be used to request a paged list of results.
    /// </summary>
    public class LimitedResultRequest
    {
        /// <summary>
        /// Skip count (default: 0).
        /// </summary>
        public int SkipCount { get; set; }

        /// <summary>
        /// Maximum expected result count.
        /// Be careful about sending large number, this can cause serious performance decrease.
        /// </summary>
        public int MaxResultCount { get; set; }
        
        /// <summary>
        /// Creates a new <see cref="LimitedResultRequest"/> object.
        /// </summary>
        public LimitedResultRequest()
        {
        }

    }
}
