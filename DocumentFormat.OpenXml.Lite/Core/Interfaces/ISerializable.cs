using System.IO;

namespace DocumentFormat.OpenXml.Lite.Core.Interfaces
{
    /// <summary>
    /// Interface with a contract for serialization.
    /// </summary>
    /// <remarks>
    /// This interface is implemented by all classes that put XML files directly in the document. The classes that contain information that needs to
    /// be serialized but not to be used directly should not implement this interface.
    /// </remarks>
    public interface ISerializable
    {
        /// <summary>
        /// Serializes the instance of a class.
        /// </summary>
        /// <returns>A byte array containing the serialized class.</returns>
        byte[] Serialize();

        /// <summary>
        /// Deserializes an array of bytes into its respective class.
        /// </summary>
        /// <param name="content">A stream with the content that should be deserialized.</param>
        void Deserialize(Stream content);
    }
}
