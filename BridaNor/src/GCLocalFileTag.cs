namespace BridaNor
{
    /// <summary>
    /// Tag assigned to a local file
    /// </summary>
    public enum GCLocalFileTag
    {
        Default = 0,
        FollowUp = 1,
        Later = 2,
        ToDo = 4,
        Personal = 8,
        Official = 16,
        Important = 32,
    }
}
