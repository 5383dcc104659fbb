/*
 * Lets an object return a deep copy of itself, given a DeepCloneContext.
 */
namespace GBX.NET.Serialization;

public interface IDeepCloneable
{
    object DeepClone(DeepCloneContext context);
}
