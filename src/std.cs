using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    // std::string in the MSVC 2008 layout: +4 a 16-byte inline buffer, or the heap pointer
    // once the capacity is 16 or more; +20 size; +24 capacity
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    [DebugInfoInPDB]
    [NativeCppClass]
    [MiscellaneousBits(64)]
    [UnsafeValueType]
    public unsafe struct @string
    {
        [FieldOffset(4)]
        public fixed sbyte buf[16];
        [FieldOffset(4)]
        public sbyte* ptr;
        [FieldOffset(20)]
        public uint Size;
        [FieldOffset(24)]
        public uint Res;

        /// <summary>
        /// A copy goes through the native copy constructor, not byte for byte: a byte copy of a
        /// string with Res of 16 or more would leave two strings owning one heap buffer.
        /// </summary>
        [SpecialName]
        public unsafe static void MarshalCopy(@string* target, @string* source)
        {
            Module1.StringCopyConstruct(target, source);
        }

        [SpecialName]
        public unsafe static void MarshalDestroy(@string* target)
        {
            Module1.StringDestroy(target);
        }
    }

    // std::wstring, the same layout with 8 inline wide chars
    [StructLayout(LayoutKind.Explicit, Size = 28)]
    [NativeCppClass]
    [UnsafeValueType]
    public unsafe struct wstring
    {
        [FieldOffset(4)]
        public fixed char buf[8];
        [FieldOffset(4)]
        public char* ptr;
        [FieldOffset(20)]
        public uint Size;
        [FieldOffset(24)]
        public uint Res;
    }
}
