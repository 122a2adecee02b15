// Stand-ins for the runtime init classes of the obfuscator that built the program
// (XI7o9RRkw1I6Plj98o.aiaawKLbNOQOxRpMCf and iVZvY1gfL5zR4sYLNu.h7vmQ5GXKnCXaXK1tg).
// They set up the obfuscator's string store, whose data is not in the tree; the owner's rule forbids decoding
// the hidden strings, so dp5FGtRzG6Gae does nothing.
namespace XI7o9RRkw1I6Plj98o
{
    internal static class aiaawKLbNOQOxRpMCf
    {
        internal static void dp5FGtRzG6Gae()
        {
            // nothing to set up: the string store's data is not in the tree
        }
    }
}

namespace iVZvY1gfL5zR4sYLNu
{
    internal static class h7vmQ5GXKnCXaXK1tg
    {
        internal static void dp5FGtRzG6Gae()
        {
            // nothing to set up: the string store's data is not in the tree
        }
    }
}
