using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The list of named draw objects, native; its head stands inline in ShogiPaintCl at +460
// and must end before +552.
[StructLayout(LayoutKind.Explicit, Size = 88)]
[NativeCppClass]
public unsafe struct DrawObjectsCl
{
    [FieldOffset(0)]
    public DrawObjectsCl* next;
    /// <summary>
    /// The object sits inline from 8; its 72 bytes end at 80, where name begins.
    /// </summary>
    [FieldOffset(8)]
    public DrawObjectCl theDrawObject;
    // the object's name, a C string
    [FieldOffset(80)]
    public sbyte* name;
}
