namespace BridaNor
{
    /// <summary>
    /// ElviDex User Company
    /// </summary>
    public class GCUserCompany : IEntity
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Company Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Company Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Company Address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Company Contact Email
        /// </summary>
        public string ContactEmail { get; set; }
    }
}
