// Stand-in for the named string constants of the obfuscator that built the program (nxymm__, read by nxybcce.DbOperations.cs:
// SQL text, parameter and column names). Their values are not in the tree, and the owner's rule forbids decoding
// the hidden strings or putting plain text in their place: each constant is an empty string, so nxybcce.DbOperations.cs
// compiles and its paths that need these strings do not work.
namespace cyrino
{
    internal static class nxymm__
    {
        internal const string nxymm____ = "";
        internal const string nxymm____x = "";
        internal const string nxymm____2 = "";
        internal const string nxymm____3 = "";
        internal const string nxymm____4 = "";
        internal const string nxymm____5 = "";
        internal const string nxymm____6 = "";
        internal const string nxymm____7 = "";
        internal const string nxymm____8 = "";
        internal const string nxymm____9 = "";
        internal const string nxymm____10 = "";
        internal const string nxymm____11 = "";
        internal const string nxymm____12 = "";
        internal const string nxymm____13 = "";
        internal const string nxymm____14 = "";
        internal const string nxymm____15 = "";
        internal const string nxymm____16 = "";
        internal const string nxymm____17 = "";
        internal const string nxymm____18 = "";
        internal const string nxymm____19 = "";
        internal const string nxymm____20 = "";
        internal const string nxymm____21 = "";
        internal const string nxymm____22 = "";
        internal const string nxymm____23 = "";
        internal const string nxymm____24 = "";
        internal const string nxymm____25 = "";
        internal const string nxymm____26 = "";
        internal const string nxymm____27 = "";
        internal const string nxymm____28 = "";
        internal const string nxymm____29 = "";
        internal const string nxymm____30 = "";
        internal const string nxymm____31 = "";
        internal const string nxymm____32 = "";
        internal const string nxymm____33 = "";
        internal const string nxymm____34 = "";
        internal const string nxymm____35 = "";
        internal const string nxymm____36 = "";
        internal const string nxymm____37 = "";
        internal const string nxymm____38 = "";
        internal const string nxymm____39 = "";
        internal const string nxymm____40 = "";
        internal const string nxymm____41 = "";
        internal const string nxymm____42 = "";
        internal const string nxymm____43 = "";
        internal const string nxymm____44 = "";
        internal const string nxymm____45 = "";
        internal const string nxymm____46 = "";
        internal const string nxymm____47 = "";
        internal const string nxymm____48 = "";
        internal const string nxymm____49 = "";
        internal const string nxymm____50 = "";
        internal const string nxymm____51 = "";
        internal const string nxymm____52 = "";
        internal const string nxymm____53 = "";
        internal const string nxymm____54 = "";
        internal const string nxymm____55 = "";
        internal const string nxymm____56 = "";
        internal const string nxymm____57 = "";
        internal const string nxymm____58 = "";
        internal const string nxymm____59 = "";
        internal const string nxymm____60 = "";
        internal const string nxymm____61 = "";
        internal const string nxymm____62 = "";
        internal const string nxymm____63 = "";
        internal const string nxymm____64 = "";
        internal const string nxymm____65 = "";
        internal const string nxymm____66 = "";
        internal const string nxymm____67 = "";
        internal const string nxymm____68 = "";
        internal const string nxymm____69 = "";
        internal const string nxymm____70 = "";
    }
}
