/*
 * Provides operator new/delete and the MSVC std::string and std::wstring routines over raw
 * pointers, with one set of helpers for both widths that takes the element size as a parameter.
 * Memory comes from Marshal.AllocHGlobal. The Res field picks whether StrData returns the inline
 * buffer or the heap pointer. An assignment calls StrGrow, copies the characters and then calls
 * StrEos to set Size and write the terminator. StrTidy frees any heap buffer and turns the string
 * back into an empty inline one. A string in uninitialised memory needs Res and Size set to zero
 * first, as StringCopyConstruct does.
 */
using System;
using System.Runtime.InteropServices;

// operator new/delete, and std::string (std.@string) / std::wstring (std.wstring) of MSVC 2008 over
// their 28-byte layout. The data is inline while the capacity fits the 16-byte buffer, else
// on the heap. A zeroed string is a valid empty one.
internal partial class Module1
{
    // std::string::npos, std::wstring::npos
    internal const uint npos = 0xFFFFFFFF;

    // operator new: zeroed memory
    internal static unsafe void* @new(uint size)
    {
        // Marshal.AllocHGlobal throws OutOfMemoryException on failure instead of returning null,
        // and the loop then zeroes every byte.
        byte* p = (byte*)Marshal.AllocHGlobal((IntPtr)size);
        for (uint i = 0; i < size; i++)
            p[i] = 0;
        return p;
    }

    internal static unsafe void delete(void* p)
    {
        // A null pointer is ignored, as delete of null is in C++.
        if (p != null)
            Marshal.FreeHGlobal((IntPtr)p);
    }

    // the strings of both widths: elem is the char size, 1 or 2
    static uint InlineCapacity(int elem)
    {
        // The inline capacity is 15 chars for elem 1 and 7 for elem 2, one slot short of 16 bytes
        // so the terminator still fits.
        return (uint)(16 / elem - 1);
    }

    static unsafe byte* StrData(void* s, int elem)
    {
        std.@string* d = (std.@string*)s;
        // The std.@string layout is used for both widths. Any Res above the inline capacity means
        // the data lives on the heap.
        return d->Res > InlineCapacity(elem) ? (byte*)d->ptr : (byte*)d->buf;
    }

    // _Grow: room for newSize chars, keeping the content
    static unsafe bool StrGrow(void* s, uint newSize, int elem)
    {
        std.@string* d = (std.@string*)s;
        // A zeroed string has Res 0, which is treated as the inline capacity.
        uint res = d->Res > InlineCapacity(elem) ? d->Res : InlineCapacity(elem);
        if (res < newSize)
        {
            // Growth takes at least 1.5 times the old capacity. For a narrow string at 15 that
            // grows to 20, newSize | 15 is 31 and 15 + 7 is 22, so the new capacity is 31 and the
            // buffer is 32 bytes.
            uint newRes = Math.Max(newSize | 15, res + res / 2);
            byte* p = (byte*)@new((newRes + 1) * (uint)elem);
            // This copies Size + 1 elements, the content and its terminator, while Res and ptr
            // still describe the old storage, so StrData still reads the old data.
            Buffer.MemoryCopy(StrData(s, elem), p, (newRes + 1) * elem, (d->Size + 1) * elem);
            if (d->Res > InlineCapacity(elem))
                delete(d->ptr);
            d->ptr = (sbyte*)p;
            d->Res = newRes;
        }
        else if (newSize == 0)
        {
            StrEos(s, 0, elem);
        }
        return 0 < newSize;
    }

    // _Eos: the size, and the terminator after it
    static unsafe void StrEos(void* s, uint newSize, int elem)
    {
        std.@string* d = (std.@string*)s;
        // Raising a Res of 0 (zeroed or tidied) to the inline capacity makes StrData use the
        // inline buffer.
        if (d->Res < InlineCapacity(elem))
            d->Res = InlineCapacity(elem);
        d->Size = newSize;
        byte* p = StrData(s, elem) + newSize * elem;
        // Writes elem zero bytes: one NUL for narrow strings and a two-byte NUL for wide ones.
        for (int i = 0; i < elem; i++)
            p[i] = 0;
    }

    // assign(ptr, count); ptr may lie inside the string
    static unsafe void* StrAssign(void* s, void* ptr, uint count, int elem)
    {
        // When count is 0, StrGrow has already emptied the string, so nothing is copied.
        if (StrGrow(s, count, elem))
        {
            // The copy goes to the start of the data and the terminator follows, so any longer old
            // content beyond count is cut off.
            Buffer.MemoryCopy(ptr, StrData(s, elem), (long)count * elem, (long)count * elem);
            StrEos(s, count, elem);
        }
        return s;
    }

    // the destructor: free the heap buffer, leave an empty string
    static unsafe void StrTidy(void* s, int elem)
    {
        std.@string* d = (std.@string*)s;
        if (d->Res > InlineCapacity(elem))
            delete(d->ptr);
        // Res is reset to 0 and StrEos raises it to the inline capacity, leaving an empty inline
        // string that can be reused.
        d->Res = 0;
        StrEos(s, 0, elem);
    }

    // find(ptr, off, count)
    static unsafe uint StrFind(void* s, void* ptr, uint off, uint count, int elem)
    {
        uint size = ((std.@string*)s)->Size;
        // An empty needle matches at off for any off up to Size. For example, Size 5 and off 5
        // give 5, while off 6 falls through to npos.
        if (count == 0 && off <= size)
            return off;
        // Checking count against size - off first keeps size - count from wrapping below zero in
        // the loop bound.
        if (off < size && count <= size - off)
        {
            byte* data = StrData(s, elem);
            for (uint pos = off; pos <= size - count; pos++)
            {
                uint i = 0;
                // Compares count * elem bytes at each position. Searching "abcab" for "ab" from
                // offset 1 fails at 1 and 2 and returns 3.
                while (i < count * elem && data[pos * elem + i] == ((byte*)ptr)[i])
                    i++;
                if (i == count * elem)
                    return pos;
            }
        }
        return npos;
    }

    // c_str(), data(), the writable _Myptr()
    internal static unsafe sbyte* StringCStr(std.@string* b)
    {
        return (sbyte*)StrData(b, 1);
    }

    internal static unsafe char* WStringCStr(std.wstring* b)
    {
        return (char*)StrData(b, 2);
    }

    // operator[]
    internal static unsafe sbyte* StringAt(std.@string* b, uint _Off)
    {
        return StringCStr(b) + _Off;
    }

    // strlen, wcslen
    internal static unsafe uint NarrowTraitsLength(sbyte* _First)
    {
        uint n = 0;
        while (_First[n] != 0)
            n++;
        return n;
    }

    internal static unsafe uint WideTraitsLength(char* _First)
    {
        uint n = 0;
        while (_First[n] != 0)
            n++;
        return n;
    }

    // size()
    internal static unsafe uint StringSize(std.@string* b)
    {
        return b->Size;
    }

    internal static unsafe uint WStringSize(std.wstring* b)
    {
        return b->Size;
    }

    // assign(count, ch)
    internal static unsafe std.@string* StringAssign(std.@string* b, uint _Count, sbyte _Ch)
    {
        if (StrGrow(b, _Count, 1))
        {
            for (uint i = 0; i < _Count; i++)
                StringCStr(b)[i] = _Ch;
            StrEos(b, _Count, 1);
        }
        return b;
    }

    // assign(ptr, count)
    internal static unsafe std.@string* StringAssign(std.@string* b, sbyte* _Ptr, uint _Count)
    {
        return (std.@string*)StrAssign(b, _Ptr, _Count, 1);
    }

    // operator=(const char*), operator=(const string&)
    internal static unsafe std.@string* StringAssign(std.@string* b, sbyte* _Ptr)
    {
        return AssignCString(b, _Ptr);
    }

    internal static unsafe std.@string* StringAssign(std.@string* b, std.@string* _Right)
    {
        return StringAssign(b, StringCStr(_Right), StringSize(_Right));
    }

    // the copy constructor (into raw memory), the destructor
    internal static unsafe void StringCopyConstruct(std.@string* b, std.@string* _Right)
    {
        // The memory is raw, so zeroing Res and Size makes it a valid empty inline string before
        // the assignment reads it.
        b->Res = 0;
        b->Size = 0;
        StringAssign(b, _Right);
    }

    internal static unsafe void StringDestroy(std.@string* b)
    {
        StrTidy(b, 1);
    }

    // wstring compare
    internal static unsafe int CompareWideString(std.wstring* _Left, std.wstring* _Right)
    {
        // Compares the whole left string with the whole right string through the range overload.
        return CompareWideString(_Left, 0U, _Left->Size, WStringCStr(_Right), _Right->Size);
    }

    // find(const string&, off)
    internal static unsafe uint StringFind(std.@string* b, std.@string* _Right, uint _Off)
    {
        return StrFind(b, StringCStr(_Right), _Off, _Right->Size, 1);
    }

    internal static unsafe uint WStringFind(std.wstring* b, std.wstring* _Right, uint _Off)
    {
        return StrFind(b, WStringCStr(_Right), _Off, _Right->Size, 2);
    }

    // wstring replace(off, n0, right)
    internal static unsafe std.wstring* WStringReplace(std.wstring* b, uint _Off, uint _N0, std.wstring* _Right)
    {
        // With offset 0 and count npos, the whole of _Right is inserted in place of _N0 chars at
        // _Off.
        return WStringReplace(b, _Off, _N0, _Right, 0U, npos);
    }

    // _Grow, _Eos
    internal static unsafe bool StringGrow(std.@string* b, uint _Newsize, bool _Trim)
    {
        return StrGrow(b, _Newsize, 1);
    }

    internal static unsafe bool WStringGrow(std.wstring* b, uint _Newsize, bool _Trim)
    {
        return StrGrow(b, _Newsize, 2);
    }

    internal static unsafe void StringEos(std.@string* b, uint _Newsize)
    {
        StrEos(b, _Newsize, 1);
    }

    internal static unsafe void WStringEos(std.wstring* b, uint _Newsize)
    {
        StrEos(b, _Newsize, 2);
    }

    // char_traits _Move_s, _Copy_s (memmove_s, memcpy_s): the C runtime's memmove, which keeps
    // overlapping source bytes (Mono's Buffer.MemoryCopy copies them forwards)
    internal static unsafe sbyte* NarrowTraitsMove(sbyte* _First1, uint _Size, sbyte* _First2, uint _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    internal static unsafe sbyte* NarrowTraitsCopy(sbyte* _First1, uint _Size, sbyte* _First2, uint _Count)
    {
        // Copy goes through Move as well, so overlapping ranges are handled for copies too.
        return NarrowTraitsMove(_First1, _Size, _First2, _Count);
    }

    internal static unsafe char* WideTraitsMove(char* _First1, uint _Size, char* _First2, uint _Count)
    {
        // A wide char is two bytes, so the byte count is doubled.
        memmove(_First1, _First2, 2 * _Count);
        return _First1;
    }

    internal static unsafe char* WideTraitsCopy(char* _First1, uint _Size, char* _First2, uint _Count)
    {
        return WideTraitsMove(_First1, _Size, _First2, _Count);
    }

    // _Xran, _Xlen
    internal static void ThrowOutOfRange()
    {
        throw new ArgumentOutOfRangeException(null, "invalid string position");
    }

    internal static void ThrowLengthError()
    {
        throw new InvalidOperationException("string too long");
    }

    internal static unsafe string ToMSStr(char* wideCStr)
    {
        // new string(char*) reads up to the first zero char.
        return new string(wideCStr);
    }

    internal static string ToMSStr(int number)
    {
        return number.ToString();
    }
}
