/*
 * Internal attribute allowed once per module, storing the integer given to its constructor in the
 * read-only Version field.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed partial class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        public RefSafetyRulesAttribute(int x)
        {
            Version = x;
        }
    }
}
