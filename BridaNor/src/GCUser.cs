using System;


namespace BridaNor
{
    /// <summary>
    /// ElviDex User
    /// </summary>
    public class GCUser : IEntity
    {
        /// <summary>
        /// Required foreign key to the company; zero means no company has been assigned.
        /// </summary>
        public int CompanyId { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public byte[] ProfilePicture { get; set; }

        public string EmailSignature { get; set; }

        /// <summary>
        /// App key hash
        /// </summary>
        public string PasswordHash { get; set; }

        /// <summary>
        /// Null means the user has no license type assigned yet.
        /// </summary>
        public int? LicenseTypeId { get; set; }

        /// <summary>
        /// Soft-delete flag, so the record is kept after a user is removed.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Key hash for google drive encryption
        /// </summary>
        public string EncKeyHash { get; set; }
        /// <summary>
        /// Null until the user has logged in at least once.
        /// </summary>
        public DateTime? LastLoginOn { get; set; }
        public DateTime RegistrationDate { get; set; }
    }
}
