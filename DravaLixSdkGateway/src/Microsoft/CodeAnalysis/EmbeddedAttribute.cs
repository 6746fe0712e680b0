/*
 * Internal sealed attribute with no members, declared in the Microsoft.CodeAnalysis namespace.
 */
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
    }
}
