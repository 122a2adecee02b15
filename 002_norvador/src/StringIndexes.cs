/*
 * Holds two shared static string-to-integer lookup tables, both null until assigned.
 */
using System.Collections.Generic;

internal class StringIndexes
{
    internal static Dictionary<string, int> ForwardIndex;

    internal static Dictionary<string, int> ReverseIndex;
}
