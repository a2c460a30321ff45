using System;
using System.Linq;
using System.Reflection;

namespace BridaNor
{
    /// <summary>
    /// Suite of Entitities
    /// </summary>
    public abstract class IEntity
    {
        /// <summary>
        /// Returns the function pointers of the given record type's own static Get/Set accessors.
        /// </summary>
        /// <param name="type">The record type</param>
        /// <returns>Returns one handle per accessor</returns>
        protected static nint[] GetAccessorHandles(Type type)
        {
            return type.GetMethods(BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Where(method => method.Name.StartsWith("Get", StringComparison.Ordinal) || method.Name.StartsWith("Set", StringComparison.Ordinal))
                .Select(method => method.MethodHandle.GetFunctionPointer()).ToArray();
        }
    }
}
