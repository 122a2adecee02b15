// Stand-in for the string store of the obfuscator that built the norvador part (MessageText.Strings).
// The store's data is not in the tree, and the owner's rule forbids decoding the hidden strings or putting plain
// text in their place: Get and iAGT7PZUW decode nothing and return an empty string, so the callers compile and
// the paths that need a hidden string (SQL text, parameter name, letter table) do not work.
namespace MessageText
{
    internal static class Strings
    {
        internal static string Get(int n)
        {
            return string.Empty;
        }

        internal static string iAGT7PZUW(int n)
        {
            return string.Empty;
        }
    }
}
