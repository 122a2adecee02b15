/*
 * Lists four mask kinds, with None as the default value zero.
 */
namespace norvador
{
    internal enum talvefen_MaskTypes
    {
        None,
        Int,
        Float,
        Date
    }
}
