namespace BridaNor
{
    /// <summary>
    /// Suite of Entitities
    /// </summary>
    public abstract class IEntity
    {
    }
}
