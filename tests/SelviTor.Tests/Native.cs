using System.Runtime.InteropServices;

namespace SelviTor.Tests
{
    // C strings for the native functions the tests call
    static unsafe class Native
    {
        /// <summary>
        /// This holds ANSI bytes ending in a NUL in global-heap memory; each call allocates a new
        /// block.
        /// </summary>
        public static sbyte* C(string text)
        {
            return (sbyte*)Marshal.StringToHGlobalAnsi(text);
        }
    }
}
