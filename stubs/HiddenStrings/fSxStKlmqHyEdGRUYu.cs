// Stand-in for the string store of the obfuscator that built the program (fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln).
// The store's data is not in the tree, and the owner's rule forbids decoding the hidden strings or putting plain
// text in their place: iAGT7PZUW decodes nothing and returns an empty string, so the callers compile and the
// paths that need a hidden string (SQL text, column name, caption) do not work.
namespace fSxStKlmqHyEdGRUYu
{
    internal static class m4bpguG5abU260W8Ln
    {
        internal static string iAGT7PZUW(int n)
        {
            return string.Empty;
        }
    }
}
