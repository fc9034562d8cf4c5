using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// the pattern search's state; +0 is a std::string (ReleaseSearchPattern)
[StructLayout(LayoutKind.Explicit, Size = 28)]
[NativeCppClass]
public struct SearchPatternCl
{
}
