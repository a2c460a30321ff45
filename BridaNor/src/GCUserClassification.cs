/*
 * Links one user id to one classification id as a persisted entity record.
 */
namespace BridaNor
{
    /// <summary>
    /// ElviDex User Classification
    /// </summary>
    public class GCUserClassification : IEntity
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int ClassificationId { get; set; }
    }
}
