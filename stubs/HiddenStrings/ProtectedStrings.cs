// Stand-in for the string stores of the obfuscator that built the program (ProtectedStrings and
// ProtectedStrings.StringStore; Application.talvefenGetWord in PropertyBase.cs is pointed here too).
// The stores' data is not in the tree, and the owner's rule forbids decoding the hidden strings or putting plain
// text in their place: Get decodes nothing and returns an empty string, so the callers compile and the paths that
// need a hidden string (captions, type names) do not work.
namespace cyrino
{
    internal static class ProtectedStrings
    {
        internal static string Get(int n)
        {
            return string.Empty;
        }

        internal static class StringStore
        {
            internal static string Get(int n)
            {
                return string.Empty;
            }
        }
    }
}
