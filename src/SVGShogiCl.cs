using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// the SVG export; +320 the loaded flag, +1192 the SVG file name, a std::string (SetSvgFileName)
[StructLayout(LayoutKind.Explicit, Size = 1220)]
[NativeCppClass]
public struct SVGShogiCl
{
}
