/*
 * Internal: deserializes a T from a Stream and serializes one into a returned Stream.
 */
using System.IO;

namespace DALSALOR.TelleTra.PCL.Services.Models.Serialization
{
    internal interface ISerializer
    {
        T Deserialize<T>(Stream stream);

        Stream Serialize<T>(T instance);
    }
}
