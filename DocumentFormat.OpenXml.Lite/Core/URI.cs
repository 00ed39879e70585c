/*
 * Holds the package-level XML namespaces for the content-types and relationships parts, stored in
 * Description attributes.
 */
using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Core
{
    internal enum URI
    {
        [Description("http://schemas.openxmlformats.org/package/2006/content-types")]
        ContentTypes,
        [Description("http://schemas.openxmlformats.org/package/2006/relationships")]
        Relationships
    }
}
