/*
 * Exercises Module1's byte and wide string routines directly, with no window involved. Str and
 * WStr allocate a string object with Module1.@new and fill it through the library's own assign,
 * grow and terminate routines, so each test works on values built the way the library builds them.
 * Results are read back with ToMSStr and compared with managed strings. Several cases cross the
 * inline size, and two replacements run under a timeout because the inserted text contains what is
 * searched for.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Xunit;

using static SelviTor.Tests.Native;

namespace SelviTor.Tests
{
    public unsafe class StringRuntimeTests
    {
        static std.@string* Str(string text)
        {
            // StringToHGlobalAnsi makes a NUL-terminated copy that StringAssign copies from, so
            // the unmanaged buffer can be freed right after.
            std.@string* s = (std.@string*)Module1.@new(28);
            IntPtr c = Marshal.StringToHGlobalAnsi(text);
            Module1.StringAssign(s, (sbyte*)c);
            Marshal.FreeHGlobal(c);
            return s;
        }

        static std.wstring* WStr(string text)
        {
            std.wstring* s = (std.wstring*)Module1.@new(28);
            // Capacity is grown first, then the characters are written through WStringCStr, and
            // WStringEos sets the length and terminator last; writing before growing could pass
            // the buffer's end.
            Module1.WStringGrow(s, (uint)text.Length, false);
            for (int i = 0; i < text.Length; i++)
                Module1.WStringCStr(s)[i] = text[i];
            Module1.WStringEos(s, (uint)text.Length);
            return s;
        }

        [Fact]
        public void StringsBelowAndAboveTheInlineSizeReadBack()
        {
            std.@string* shortStr = Str("7g7f");
            std.@string* longStr = Str("lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1");
            Assert.Equal("7g7f", Module1.ToMSStr(shortStr));
            // The size counts the four characters of "7g7f".
            Assert.Equal(4u, Module1.StringSize(shortStr));
            Assert.Equal("lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1", Module1.ToMSStr(longStr));
            // The long string's capacity field reads at least 16, so its text is no longer inline.
            Assert.True(longStr->Res >= 16);

            std.@string* copy = (std.@string*)Module1.@new(28);
            // The copy is made before longStr is reassigned, so it keeps the long text while
            // longStr becomes "7g7f".
            Module1.StringCopyConstruct(copy, longStr);
            Module1.StringAssign(longStr, shortStr);
            Assert.Equal("7g7f", Module1.ToMSStr(longStr));
            Assert.StartsWith("lnsgkgsnl/", Module1.ToMSStr(copy));
            // The char overload replaces the whole text with one character.
            Module1.StringAssign(shortStr, (sbyte)'x');
            Assert.Equal("x", Module1.ToMSStr(shortStr));
            Module1.StringDestroy(copy);
            // After StringDestroy, the string reads back empty.
            Assert.Equal("", Module1.ToMSStr(copy));
        }

        [Fact]
        public void CompareOrdersLikeStdString()
        {
            // Compare takes either a library string or a C string; a result below zero means the
            // first sorts first.
            Assert.True(Module1.CompareString(Str("abc"), C("abd")) < 0);
            Assert.True(Module1.CompareString(Str("abd"), Str("abc")) > 0);
            Assert.Equal(0, Module1.CompareString(Str("P*5e"), C("P*5e")));
            // "7g" is a prefix of "7g7f", so the shorter one sorts first.
            Assert.True(Module1.CompareString(Str("7g"), Str("7g7f")) < 0);
            Assert.True(Module1.StringLess(Str("7g"), Str("7g7f")));
            // "8h" sorts at or after "7g7f" because '8' is greater than '7' at the first
            // character.
            Assert.True(Module1.StringGreaterOrEqual(Str("8h"), Str("7g7f")));
            Assert.True(Module1.StringNotEqual(Str("7g7f"), C("7g7e")));
            Assert.False(Module1.StringNotEqual(Str("7g7f"), C("7g7f")));
        }

        [Fact]
        public void FindAndReplaceWorkAcrossTheInlineSize()
        {
            std.@string* move = Str("7g7f");
            // Two characters at index 2, "7f", are replaced by the 26-character text; the next
            // call replaces those 26 with "7f" again.
            Module1.StringReplace(move, 2, 2, Str(" to the square seventy-six"));
            Assert.Equal("7g to the square seventy-six", Module1.ToMSStr(move));
            Module1.StringReplace(move, 2, 26, Str("7f"));
            Assert.Equal("7g7f", Module1.ToMSStr(move));

            std.@string* sfen = Str("lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1");
            Module1.ReplaceSubString(sfen, Str("ppppppppp"), Str("9"));
            Assert.Equal("lnsgkgsnl/1r5b1/9/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1", Module1.ToMSStr(sfen));
            // Every "9/" is removed: four empty ranks disappear, not just the first.
            Module1.ReplaceSubString(sfen, Str("9/"), Str(""));
            Assert.Equal("lnsgkgsnl/1r5b1/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1", Module1.ToMSStr(sfen));
            // a replacement that holds the text searched for
            IntPtr moves = (IntPtr)Str("7g7f 3c3d");
            // The task with a five-second wait makes an endless rescan of inserted text fail the
            // test instead of hanging it.
            Assert.True(Task.Run(() => Module1.ReplaceSubString((std.@string*)moves, Str(" "), Str(" , "))).Wait(5000));
            Assert.Equal("7g7f , 3c3d", Module1.ToMSStr((std.@string*)moves));

            std.@string* line = Str("a,b,,c");
            // In "a,b,,c" the commas sit at indexes 1, 3 and 4, and the search from npos finds the
            // last, 4. The last non-comma is "c" at 5, the first non-"a" is 1, and the last of
            // ",b" is 4.
            Assert.Equal(4u, Module1.StringRFind(line, C(","), Module1.npos, 1));
            Assert.Equal(5u, Module1.StringFindLastNotOf(line, C(","), Module1.npos));
            Assert.Equal(1u, Module1.StringFindFirstNotOf(line, C("a"), 0));
            Assert.Equal(4u, Module1.StringFindLastOf(line, C(",b"), Module1.npos));
            Assert.Equal(Module1.npos, Module1.StringFind(line, Str("x"), 0));
            // "b" is found at index 2, and "x", absent, gives npos.
            Assert.Equal(2u, Module1.StringFind(line, Str("b"), 0));
        }

        [Fact]
        public void WideCommentTextIsReplacedAndFound()
        {
            std.wstring* comment = WStr("[en]Good move, 7g7f.[ja]好手、７六歩。");
            Assert.Equal("[en]Good move, 7g7f.[ja]好手、７六歩。", Module1.ToMSStr(comment));
            Module1.ReplaceSubString(comment, WStr("[en]"), WStr("[english comment follows]"));
            // Only the "[en]" tag changes; the Japanese text is kept.
            Assert.Equal("[english comment follows]Good move, 7g7f.[ja]好手、７六歩。", Module1.ToMSStr(comment));
            IntPtr tagged = (IntPtr)WStr("[de]gut gespielt");
            // Again the replacement holds the searched tag, here twice over, so the task guards
            // against rescanning.
            Assert.True(Task.Run(() => Module1.ReplaceSubString((std.wstring*)tagged, WStr("[de]"), WStr("[de][de]"))).Wait(5000));
            Assert.Equal("[de][de]gut gespielt", Module1.ToMSStr((std.wstring*)tagged));
            fixed (char* tag = "[ja]")
            {
                // Before the replacement "[ja]" sat at 20 (4 for "[en]" plus 16); the 25-character
                // tag replaced 4, so it moves to 20 + 21 = 41.
                Assert.Equal(41u, Module1.WStringRFind(comment, tag, Module1.npos, 4));
                Assert.Equal(0, Module1.CompareWideString(WStr("[ja]"), tag));
            }
            // "[de]" sorts before "[en]" because 'd' < 'e'.
            Assert.True(Module1.WideStringLess(WStr("[de]"), WStr("[en]")));
            Assert.Equal(Module1.npos, Module1.WStringFind(comment, WStr("[fr]"), 0));
        }
    }
}
