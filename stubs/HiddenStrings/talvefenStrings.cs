// Stand-in for the string store of the obfuscator that built the program (talvefenStrings).
// The store's data is not in the tree, and the owner's rule forbids decoding the hidden strings or putting plain
// text in their place: Get decodes nothing and returns an empty string, so the callers compile and the paths that
// need a hidden string (SQL text, column name, caption) do not work.
namespace cyrino
{
    internal static class talvefenStrings
    {
        internal static string Get(int n)
        {
            return string.Empty;
        }
    }
}
