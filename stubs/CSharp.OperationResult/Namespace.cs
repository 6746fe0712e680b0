// Stand-in for the CSharp.OperationResult namespace, which callers import beside OperationResult.
namespace CSharp.OperationResult
{
    internal static class NamespaceMarker
    {
    }
}
