/*
 * Holds program-wide settings as an entity: the EncryptRotations count and the default local and
 * download folder paths.
 */
using System.Security.Cryptography;

namespace BridaNor
{
    /// <summary>
    /// ElviDex program settings
    /// </summary>
    public class ProgramSetting : IEntity
    {
        public int EncryptRotations { get; set; }
        public string DefaultLocalFolderPath { get; set; }
        public string DefaultDownloadFolderPath { get; set; }
    }
}
