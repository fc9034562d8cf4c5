using System;
using System.Runtime.InteropServices;

// operator new/delete, and std::string (std.da) / std::wstring (std.hm) of MSVC 2008 over
// their 28-byte layout. The data is inline while the capacity fits the 16-byte buffer, else
// on the heap. A zeroed string is a valid empty one.
internal partial class Module1
{
    // std::string::npos, std::wstring::npos
    internal const uint dcd = 0xFFFFFFFF;
    internal const uint dcc = 0xFFFFFFFF;

    // operator new: zeroed memory
    internal static unsafe void* @new(uint size)
    {
        byte* p = (byte*)Marshal.AllocHGlobal((IntPtr)size);
        for (uint i = 0; i < size; i++)
            p[i] = 0;
        return p;
    }

    internal static unsafe void delete(void* p)
    {
        if (p != null)
            Marshal.FreeHGlobal((IntPtr)p);
    }

    // the strings of both widths: elem is the char size, 1 or 2
    static uint InlineCapacity(int elem)
    {
        return (uint)(16 / elem - 1);
    }

    static unsafe byte* StrData(void* s, int elem)
    {
        std.da* d = (std.da*)s;
        return d->myres > InlineCapacity(elem) ? (byte*)d->ptr : (byte*)d->buf;
    }

    // _Grow: room for newSize chars, keeping the content
    static unsafe bool StrGrow(void* s, uint newSize, int elem)
    {
        std.da* d = (std.da*)s;
        uint res = d->myres > InlineCapacity(elem) ? d->myres : InlineCapacity(elem);
        if (res < newSize)
        {
            uint newRes = Math.Max(newSize | 15, res + res / 2);
            byte* p = (byte*)@new((newRes + 1) * (uint)elem);
            Buffer.MemoryCopy(StrData(s, elem), p, (newRes + 1) * elem, (d->mysize + 1) * elem);
            if (d->myres > InlineCapacity(elem))
                delete(d->ptr);
            d->ptr = (sbyte*)p;
            d->myres = newRes;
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
        std.da* d = (std.da*)s;
        if (d->myres < InlineCapacity(elem))
            d->myres = InlineCapacity(elem);
        d->mysize = newSize;
        byte* p = StrData(s, elem) + newSize * elem;
        for (int i = 0; i < elem; i++)
            p[i] = 0;
    }

    // assign(ptr, count); ptr may lie inside the string
    static unsafe void* StrAssign(void* s, void* ptr, uint count, int elem)
    {
        if (StrGrow(s, count, elem))
        {
            Buffer.MemoryCopy(ptr, StrData(s, elem), (long)count * elem, (long)count * elem);
            StrEos(s, count, elem);
        }
        return s;
    }

    // the destructor: free the heap buffer, leave an empty string
    static unsafe void StrTidy(void* s, int elem)
    {
        std.da* d = (std.da*)s;
        if (d->myres > InlineCapacity(elem))
            delete(d->ptr);
        d->myres = 0;
        StrEos(s, 0, elem);
    }

    // find(ptr, off, count)
    static unsafe uint StrFind(void* s, void* ptr, uint off, uint count, int elem)
    {
        uint size = ((std.da*)s)->mysize;
        if (count == 0 && off <= size)
            return off;
        if (off < size && count <= size - off)
        {
            byte* data = StrData(s, elem);
            for (uint pos = off; pos <= size - count; pos++)
            {
                uint i = 0;
                while (i < count * elem && data[pos * elem + i] == ((byte*)ptr)[i])
                    i++;
                if (i == count * elem)
                    return pos;
            }
        }
        return dcd;
    }

    // c_str(), data(), the writable _Myptr()
    internal static unsafe sbyte* alqs(std.da* b)
    {
        return (sbyte*)StrData(b, 1);
    }

    internal static unsafe sbyte* alur(std.da* b)
    {
        return alqs(b);
    }

    internal static unsafe sbyte* asyx(std.da* b)
    {
        return alqs(b);
    }

    internal static unsafe char* aszh(std.hm* b)
    {
        return (char*)StrData(b, 2);
    }

    internal static unsafe char* anya(std.hm* b)
    {
        return aszh(b);
    }

    internal static unsafe char* anuy(std.hm* b)
    {
        return aszh(b);
    }

    // operator[]
    internal static unsafe sbyte* alwk(std.da* b, uint _Off)
    {
        return alqs(b) + _Off;
    }

    internal static unsafe sbyte* asyy(std.da* b, uint _Off)
    {
        return alwk(b, _Off);
    }

    // strlen, wcslen
    internal static unsafe uint aljv(sbyte* _First)
    {
        uint n = 0;
        while (_First[n] != 0)
            n++;
        return n;
    }

    internal static unsafe uint anky(char* _First)
    {
        uint n = 0;
        while (_First[n] != 0)
            n++;
        return n;
    }

    // size()
    internal static unsafe uint alqt(std.da* b)
    {
        return b->mysize;
    }

    internal static unsafe uint aqsb(std.da* b)
    {
        return b->mysize;
    }

    internal static unsafe uint anuz(std.hm* b)
    {
        return b->Size;
    }

    internal static unsafe uint aqse(std.hm* b)
    {
        return b->Size;
    }

    // assign(count, ch)
    internal static unsafe std.da* alup(std.da* b, uint _Count, sbyte _Ch)
    {
        if (StrGrow(b, _Count, 1))
        {
            for (uint i = 0; i < _Count; i++)
                alqs(b)[i] = _Ch;
            StrEos(b, _Count, 1);
        }
        return b;
    }

    // assign(ptr, count)
    internal static unsafe std.da* alwh(std.da* b, sbyte* _Ptr, uint _Count)
    {
        return (std.da*)StrAssign(b, _Ptr, _Count, 1);
    }

    // operator=(const char*), operator=(const string&)
    internal static unsafe std.da* alqr(std.da* b, sbyte* _Ptr)
    {
        return AssignCString(b, _Ptr);
    }

    internal static unsafe std.da* alqr(std.da* b, std.da* _Right)
    {
        return alwh(b, alur(_Right), alqt(_Right));
    }

    // the copy constructor (into raw memory), the destructor
    internal static unsafe void alqp(std.da* b, std.da* _Right)
    {
        b->myres = 0;
        b->mysize = 0;
        alqr(b, _Right);
    }

    internal static unsafe void alut(std.da* b, std.da* _Right)
    {
        alqp(b, _Right);
    }

    internal static unsafe void alqq(std.da* b)
    {
        StrTidy(b, 1);
    }

    // compare
    internal static unsafe int aqcx(std.da* _Left, std.da* _Right)
    {
        return CompareString(_Left, _Right);
    }

    internal static unsafe int aqcx(std.da* _Left, sbyte* _Ptr)
    {
        return CompareString(_Left, _Ptr);
    }

    internal static unsafe int aqdo(std.hm* _Left, std.hm* _Right)
    {
        return CompareWideString(_Left, 0U, _Left->Size, aszh(_Right), _Right->Size);
    }

    // operator!=(const string&, const char*)
    internal static unsafe bool aqde(std.da* _Left, sbyte* _Right)
    {
        return StringNotEqual(_Left, _Right);
    }

    // find(const string&, off)
    internal static unsafe uint aqsc(std.da* b, std.da* _Right, uint _Off)
    {
        return StrFind(b, alur(_Right), _Off, _Right->mysize, 1);
    }

    internal static unsafe uint aqsf(std.hm* b, std.hm* _Right, uint _Off)
    {
        return StrFind(b, aszh(_Right), _Off, _Right->Size, 2);
    }

    // wstring replace(off, n0, right)
    internal static unsafe std.hm* arfm(std.hm* Tmod, uint _Off, uint _N0, std.hm* _Right)
    {
        return arfm(Tmod, _Off, _N0, _Right, 0U, dcc);
    }

    // char_traits find, compare, eq
    internal static unsafe sbyte* aqna(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        return NarrowTraitsFind(_First, _Count, _Ch);
    }

    internal static unsafe char* aqmz(char* _First, uint _Count, char* _Ch)
    {
        return WideTraitsFind(_First, _Count, _Ch);
    }

    internal static unsafe int aqbx(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return NarrowTraitsCompare(_First1, _First2, _Count);
    }

    internal static unsafe int aqbw(char* _First1, char* _First2, uint _Count)
    {
        return WideTraitsCompare(_First1, _First2, _Count);
    }

    internal static unsafe bool asop(sbyte* _Left, sbyte* _Right)
    {
        return CharsEqual(_Left, _Right);
    }

    // _Grow, _Eos
    internal static unsafe bool alwm(std.da* b, uint _Newsize, bool _Trim)
    {
        return StrGrow(b, _Newsize, 1);
    }

    internal static unsafe bool anxy(std.hm* b, uint _Newsize, bool _Trim)
    {
        return StrGrow(b, _Newsize, 2);
    }

    internal static unsafe void alwl(std.da* b, uint _Newsize)
    {
        StrEos(b, _Newsize, 1);
    }

    internal static unsafe void anxx(std.hm* b, uint _Newsize)
    {
        StrEos(b, _Newsize, 2);
    }

    // char_traits _Move_s, _Copy_s (memmove_s, memcpy_s): the C runtime's memmove, which keeps
    // overlapping source bytes (Mono's Buffer.MemoryCopy copies them forwards)
    internal static unsafe sbyte* alyd(sbyte* _First1, uint _Size, sbyte* _First2, uint _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    internal static unsafe sbyte* alxu(sbyte* _First1, uint _Size, sbyte* _First2, uint _Count)
    {
        return alyd(_First1, _Size, _First2, _Count);
    }

    internal static unsafe char* aodp(char* _First1, uint _Size, char* _First2, uint _Count)
    {
        memmove(_First1, _First2, 2 * _Count);
        return _First1;
    }

    internal static unsafe char* alxv(char* _First1, uint _Size, char* _First2, uint _Count)
    {
        return aodp(_First1, _Size, _First2, _Count);
    }

    // _Xran, _Xlen
    internal static void alll()
    {
        throw new ArgumentOutOfRangeException(null, "invalid string position");
    }

    internal static void allc()
    {
        throw new InvalidOperationException("string too long");
    }

    internal static unsafe string ToMSStr(char* wideCStr)
    {
        return new string(wideCStr);
    }

    internal static string ToMSStr(int number)
    {
        return number.ToString();
    }
}
