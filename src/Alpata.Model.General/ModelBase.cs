namespace Alpata.Model.General
{
    /// <summary>
    /// Base of the table models: the row key and the business the row belongs to.
    /// </summary>
    public abstract class ModelBase
    {
        public long Id { get; set; }

        /// <summary>
        /// Scopes an IndexKey with IsletmeKontrol to one business.
        /// </summary>
        public long IsletmeId { get; set; }
    }
}
