#pragma warning disable 109

using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps a static field at one address for as long as it lives. A pointer
    /// to it, such as &amp;searchPattern handed to native code, therefore stays valid across
    /// garbage collections without pinning. Every field from here down carries the attribute for
    /// that reason. Removing it from a field whose address has been handed out would let that
    /// pointer go stale.
    /// </summary>
    [FixedAddressValueType]
    internal static SearchPatternCl searchPattern;
    /// <summary>
    /// The sbyte* fields store only an address, never the bytes. Whatever buffer the field points
    /// at must outlive every reader of the field. Before strlen, strcmp or strcpy_s read through
    /// it, the buffer must end in a zero byte.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* ScriptCMDsCStr;
    /// <summary>
    /// Reads 0.0 until assigned, and nothing here limits what range it may later take.
    /// </summary>
    [FixedAddressValueType]
    internal static double ScreenGrabOpacity;
    /// <summary>
    /// Unlike the pointer fields, the std.wstring fields hold the string object itself inline. The
    /// fixed address applies to that object, so &amp;GroupName_News may be passed to native code
    /// and kept there.
    /// </summary>
    [FixedAddressValueType]
    internal static std.wstring GroupName_News;
    /// <summary>
    /// Each of these wide-string objects is a separate value. Copying one into a local gives a
    /// second object at a different address, and that copy is not covered by the attribute.
    /// </summary>
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_ShortChat2All;
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_ShortChat2Game;
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_ShortChat2Lobby;
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_ShortChat2NotPlaying;
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_Chat2All;
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_Chat2Game;
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_Chat2Lobby;
    [FixedAddressValueType]
    internal static std.wstring GroupCMD_Chat2NotPlaying;
    /// <summary>
    /// A null check comes before any strlen or strcmp on this field, since it starts out null and
    /// both functions read through the pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* SpecialUsernameCStr;
    [FixedAddressValueType]
    internal static sbyte* GameChatSignRight;
    [FixedAddressValueType]
    internal static sbyte* GameChatSignLeft;
    /// <summary>
    /// As a uint, a zero value minus one wraps to 4294967295 instead of going negative. Any count
    /// arithmetic on these fields has to test for zero first.
    /// </summary>
    [FixedAddressValueType]
    internal static uint DefaultSubDirLevelFiles;
    [FixedAddressValueType]
    internal static uint DefaultMaxBookFiles;
    /// <summary>
    /// These four narrow-string fields are independent pointers. Assigning one does not set the
    /// others, so each must be checked for null on its own.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* DefaultPhotoOrderGR;
    [FixedAddressValueType]
    internal static sbyte* DefaultPhotoOrderGN;
    [FixedAddressValueType]
    internal static sbyte* DefaultPhotoOrderSR;
    [FixedAddressValueType]
    internal static sbyte* DefaultPhotoOrderSN;
    /// <summary>
    /// Both dimensions are unsigned and start at 0. Passing them to APIs that take int, such as
    /// CreateCompatibleBitmap, needs an explicit cast, and a value above 2147483647 would turn
    /// negative there.
    /// </summary>
    [FixedAddressValueType]
    internal static uint DefaultPhotoHeight;
    [FixedAddressValueType]
    internal static uint DefaultPhotoWidth;
    /// <summary>
    /// In C#, char* points at 16-bit UTF-16 code units, so a wide field like this one is measured
    /// with wcslen. wcslen counts code units, not bytes: a three-character tag yields 3 and takes 8
    /// bytes with its terminator.
    /// </summary>
    [FixedAddressValueType]
    internal static char* Dojo81CurrentStudyPosCommentTag;
    /// <summary>
    /// strcmp compares two narrow fields like these by content. Two different pointers to equal
    /// text give 0 from strcmp, while == on the pointers compares addresses only and reports them
    /// unequal.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* CommentResCStr;
    [FixedAddressValueType]
    internal static sbyte* CommentPosCStr;
    /// <summary>
    /// Until assigned, these int fields all read 0 and so compare equal to one another. Code that
    /// tells them apart by value must run only after they have been given distinct values.
    /// </summary>
    [FixedAddressValueType]
    internal static int ValueForcedWin;
    [FixedAddressValueType]
    internal static int ValueNotSet;
    /// <summary>
    /// The same holds for these three. Read before assignment, all three are 0, and a switch over
    /// them would send every case to whichever label matches 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int WMHintMode;
    [FixedAddressValueType]
    internal static int WMPlayMode;
    [FixedAddressValueType]
    internal static int WMAnalyzeMode;
    /// <summary>
    /// These gesture fields are narrow pointers. Matching text against them goes through strcmp,
    /// which returns 0 only when every byte up to the terminator agrees.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* MouseGestureQuestionable;
    [FixedAddressValueType]
    internal static sbyte* MouseGestureInteresting;
    [FixedAddressValueType]
    internal static sbyte* MouseGestureVeryBadMove;
    [FixedAddressValueType]
    internal static sbyte* MouseGestureBadMove;
    [FixedAddressValueType]
    internal static sbyte* MouseGestureVeryGoodMove;
    [FixedAddressValueType]
    internal static sbyte* MouseGestureGoodMove;
    /// <summary>
    /// Every field from here through USFVersion is a wide char* pointer. That is the form taken
    /// directly by the wide window-text and private-profile imports below, so these fields need no
    /// conversion there. Each must still be non-null before any of those calls reads through it.
    /// </summary>
    [FixedAddressValueType]
    internal static char* USFsfen;
    [FixedAddressValueType]
    internal static char* USFobjects;
    [FixedAddressValueType]
    internal static char* USFposValue;
    [FixedAddressValueType]
    internal static char* USFgoodBad;
    [FixedAddressValueType]
    internal static char* USFmoveTimeThis;
    [FixedAddressValueType]
    internal static char* USFcomment;
    [FixedAddressValueType]
    internal static char* USFposValueInfo;
    [FixedAddressValueType]
    internal static char* USFGameSource;
    [FixedAddressValueType]
    internal static char* USFGameOpening;
    [FixedAddressValueType]
    internal static char* USFGameMoveCount;
    [FixedAddressValueType]
    internal static char* USFGameTimeControl;
    [FixedAddressValueType]
    internal static char* USFHeaderComment;
    /// <summary>
    /// Wide fields such as this one have to be converted with WideCharToMultiByte before a narrow
    /// import such as strcmp or rename can use them. Passing a char* where an sbyte* is expected
    /// does not compile in C# without a cast, and a cast alone would hand raw UTF-16 bytes to a
    /// function that expects narrow text.
    /// </summary>
    [FixedAddressValueType]
    internal static char* USFTitle;
    [FixedAddressValueType]
    internal static char* USFEndTime;
    [FixedAddressValueType]
    internal static char* USFStartTime;
    [FixedAddressValueType]
    internal static char* USFGameDate;
    [FixedAddressValueType]
    internal static char* USFGameRound;
    [FixedAddressValueType]
    internal static char* USFGameType;
    [FixedAddressValueType]
    internal static char* USFGameRating;
    [FixedAddressValueType]
    internal static char* USFGameGrade;
    [FixedAddressValueType]
    internal static char* USFGameCity;
    [FixedAddressValueType]
    internal static char* USFGameCountry;
    [FixedAddressValueType]
    internal static char* USFGameNationality;
    [FixedAddressValueType]
    internal static char* USFGameName;
    [FixedAddressValueType]
    internal static char* USFGPlayerRating;
    [FixedAddressValueType]
    internal static char* USFGPlayerGrade;
    [FixedAddressValueType]
    internal static char* USFGPlayerCity;
    [FixedAddressValueType]
    internal static char* USFGPlayerCountry;
    [FixedAddressValueType]
    internal static char* USFGPlayerNationality;
    /// <summary>
    /// Assigning one of these wide pointers copies only the address. Two fields set from the same
    /// buffer share it, and a change to that buffer shows through both fields.
    /// </summary>
    [FixedAddressValueType]
    internal static char* USFGPlayerName;
    [FixedAddressValueType]
    internal static char* USFSPlayerRating;
    [FixedAddressValueType]
    internal static char* USFSPlayerGrade;
    [FixedAddressValueType]
    internal static char* USFSPlayerCity;
    [FixedAddressValueType]
    internal static char* USFSPlayerCountry;
    [FixedAddressValueType]
    internal static char* USFSPlayerNationality;
    [FixedAddressValueType]
    internal static char* USFSPlayerName;
    [FixedAddressValueType]
    internal static char* USFAuthorEMail;
    [FixedAddressValueType]
    internal static char* USFAuthorRating;
    [FixedAddressValueType]
    internal static char* USFAuthorGrade;
    [FixedAddressValueType]
    internal static char* USFAuthorCity;
    [FixedAddressValueType]
    internal static char* USFAuthorCountry;
    [FixedAddressValueType]
    internal static char* USFAuthorNationality;
    /// <summary>
    /// A null here is different from an empty string. wcslen on an empty string returns 0, while
    /// wcslen on a null pointer reads address zero and faults.
    /// </summary>
    [FixedAddressValueType]
    internal static char* USFAuthorName;
    [FixedAddressValueType]
    internal static char* USFArrowMode;
    [FixedAddressValueType]
    internal static char* USFKingStyle;
    [FixedAddressValueType]
    internal static char* USFnode;
    [FixedAddressValueType]
    internal static char* USFTagPreview;
    [FixedAddressValueType]
    internal static char* USFCharsetVal;
    [FixedAddressValueType]
    internal static char* USFCharset;
    [FixedAddressValueType]
    internal static char* USFVersionNumber;
    /// <summary>
    /// These version fields are wide pointers like the run above them. Equal version text held in
    /// two different buffers compares equal only through a content comparison such as
    /// __crtCompareStringW, not through ==.
    /// </summary>
    [FixedAddressValueType]
    internal static char* UCFVersion;
    [FixedAddressValueType]
    internal static char* UXFVersion;
    [FixedAddressValueType]
    internal static char* USFVersion;
    /// <summary>
    /// A single signed byte, not a pointer. Byte values 128–255 read here as −128 to −1. Before
    /// this value goes to isspace, tolower, toupper, isupper or islower, it must be cast through
    /// byte: 0xE9 reads as −23 here, which is outside the range those functions accept.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte offBoardCh;
    /// <summary>
    /// The HTML fields are plain narrow pointers with no length stored beside them. Their extent is
    /// known only by scanning to the zero byte with strlen.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* HTMLRegister4CStr;
    [FixedAddressValueType]
    internal static sbyte* HTMLGuestbook4CStr;
    [FixedAddressValueType]
    internal static sbyte* HTMLRegister1CStr;
    [FixedAddressValueType]
    internal static sbyte* HTMLGuestbook1CStr;
    [FixedAddressValueType]
    internal static sbyte* HTMLRegister0CStr;
    [FixedAddressValueType]
    internal static sbyte* HTMLGuestbook0CStr;
    /// <summary>
    /// A string held in one of these narrow fields can be copied into a fixed buffer with strcpy_s.
    /// The destination size passed must count the terminator: "abc" needs 4.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* turnPieceCStr;
    [FixedAddressValueType]
    internal static sbyte* intoBoxCStr;
    [FixedAddressValueType]
    internal static sbyte* toGKomadaiCStr;
    [FixedAddressValueType]
    internal static sbyte* toSKomadaiCStr;
    [FixedAddressValueType]
    internal static sbyte* directStrCStr;
    [FixedAddressValueType]
    internal static sbyte* ClipboardCStr;
    /// <summary>
    /// These result fields, like the other narrow pointers, stay null until set. Code that prints
    /// them must treat null as "not yet assigned" rather than as an empty string.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* ResultDrawCStr;
    [FixedAddressValueType]
    internal static sbyte* ResultLostCStr;
    [FixedAddressValueType]
    internal static sbyte* ResultWonCStr;
    /// <summary>
    /// Like every int field here, each notation-style field starts at 0 and stays there until other
    /// code assigns it. Nothing in this class gives them distinct values.
    /// </summary>
    [FixedAddressValueType]
    internal static int NotationStyleB2KanjiChu;
    [FixedAddressValueType]
    internal static int NotationStyleBWestCountingASCII;
    [FixedAddressValueType]
    internal static int NotationStyleBWestPoints;
    [FixedAddressValueType]
    internal static int NotationStyleBWestNrPoints;
    [FixedAddressValueType]
    internal static int NotationStyleBHideUnpromotion;
    [FixedAddressValueType]
    internal static int NotationStyleBDropsOnlyWhenNeeded;
    [FixedAddressValueType]
    internal static int NotationStyleBUseTriangles;
    [FixedAddressValueType]
    internal static int NotationStyleBUseJapGoodBad;
    [FixedAddressValueType]
    internal static int NotationStyleBHideGoodBad;
    [FixedAddressValueType]
    internal static int NotationStyleBHideMoveNr;
    [FixedAddressValueType]
    internal static int NotationStyleBWestCounting;
    [FixedAddressValueType]
    internal static int VELLELORNotationStyle;
    [FixedAddressValueType]
    internal static int KifuFileFormatNotationStyle;
    /// <summary>
    /// The address a narrow field holds may later point into memory from malloc or OperatorNew.
    /// Such memory has to go back through the matching free or OperatorDelete, never through the
    /// other one.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* PatternLoadedGame;
    /// <summary>
    /// A wide separator string. Searching wide text for it needs wide-aware routines, because
    /// strcspn and memchr work on single bytes and would split UTF-16 code units.
    /// </summary>
    [FixedAddressValueType]
    internal static char* MixedCommentSeperator;
    [FixedAddressValueType]
    internal static sbyte* IllegalPositionForEngine;
    /// <summary>
    /// The engine-message fields are narrow. Comparing a narrow line against them with memcmp
    /// instead of strcmp needs an explicit byte count, and a count longer than either buffer reads
    /// past its end.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* MateMoveFromEngine;
    [FixedAddressValueType]
    internal static sbyte* ForcedMoveFromEngine;
    [FixedAddressValueType]
    internal static sbyte* BookMoveFromEngine;
    [FixedAddressValueType]
    internal static sbyte* BestMoveFromEngine;
    [FixedAddressValueType]
    internal static sbyte* ObjDBSearch;
    /// <summary>
    /// The Obj… integers all start at 0, so before assignment a value read elsewhere cannot be
    /// matched to any single one of them.
    /// </summary>
    [FixedAddressValueType]
    internal static int ObjTest;
    [FixedAddressValueType]
    internal static int ObjLetter;
    [FixedAddressValueType]
    internal static int ObjUser;
    [FixedAddressValueType]
    internal static int ObjTwoSquares;
    [FixedAddressValueType]
    internal static int ObjDArrow2;
    [FixedAddressValueType]
    internal static int ObjDArrow;
    [FixedAddressValueType]
    internal static int ObjArrow2;
    [FixedAddressValueType]
    internal static int ObjArrow;
    [FixedAddressValueType]
    internal static int ObjRegion;
    [FixedAddressValueType]
    internal static int ObjPiece;
    [FixedAddressValueType]
    internal static int ObjCross;
    [FixedAddressValueType]
    internal static int ObjStar5;
    [FixedAddressValueType]
    internal static int ObjStar5hole;
    [FixedAddressValueType]
    internal static int ObjStar6;
    [FixedAddressValueType]
    internal static int ObjHexagon;
    [FixedAddressValueType]
    internal static int ObjCircle;
    [FixedAddressValueType]
    internal static int ObjTriangle;
    [FixedAddressValueType]
    internal static int ObjSquare;
    /// <summary>
    /// Each GBMoveJap… field is wide (char*), while the GBMove… fields after it are narrow
    /// (sbyte*). A caller choosing between the two sets must also switch between wcslen and strlen,
    /// and between the wide and narrow output paths.
    /// </summary>
    [FixedAddressValueType]
    internal static char* GBMoveJapVeryQuestionable;
    [FixedAddressValueType]
    internal static char* GBMoveJapInteresting;
    [FixedAddressValueType]
    internal static char* GBMoveJapVeryBad;
    [FixedAddressValueType]
    internal static char* GBMoveJapBad;
    [FixedAddressValueType]
    internal static char* GBMoveJapVeryGood;
    [FixedAddressValueType]
    internal static char* GBMoveJapGood;
    /// <summary>
    /// Narrow counterparts of the wide fields above. Once converted with MultiByteToWideChar, one
    /// of these can be compared with a wide field through __crtCompareStringW.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* GBMoveQuestionable;
    [FixedAddressValueType]
    internal static sbyte* GBMoveInteresting;
    [FixedAddressValueType]
    internal static sbyte* GBMoveVeryBad;
    [FixedAddressValueType]
    internal static sbyte* GBMoveBad;
    [FixedAddressValueType]
    internal static sbyte* GBMoveVeryGood;
    [FixedAddressValueType]
    internal static sbyte* GBMoveGood;
    /// <summary>
    /// Narrow pointer; until assigned it is null, and appending it to other text must check for
    /// that first.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* GameIllegalMoveExtension;
    /// <summary>
    /// The GameEndValue… pointers are independent. Each may point at its own buffer or share one
    /// with another, and only address comparison tells them apart.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* GameEndValueUnclearOK;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueUnclear;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueGGG;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueGG;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueG;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueEven;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueS;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueSS;
    [FixedAddressValueType]
    internal static sbyte* GameEndValueSSS;
    /// <summary>
    /// The GameEndMove… run is all narrow pointers. Any lookup over them by content has to use
    /// strcmp, or memcmp with an explicit byte count.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveNoMate;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveBreak;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveDisconnect;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveDraw;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveStale;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveNoMaterial;
    [FixedAddressValueType]
    internal static sbyte* GameEndMove50Moves;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveSennichite;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveJishogi;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveNoKingLost;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveNoKingWin;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveWin;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveMate;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveFoulVictory;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveFoulLoss;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveOutOfTime;
    [FixedAddressValueType]
    internal static sbyte* GameEndMoveResign;
    /// <summary>
    /// These three narrow fields close the move-marker run. They are null until assigned, like the
    /// others.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* GameSilentMove;
    [FixedAddressValueType]
    internal static sbyte* GameDummyMove;
    [FixedAddressValueType]
    internal static sbyte* GameStartMove;
    /// <summary>
    /// Each default-format pointer is narrow. A wide API such as WritePrivateProfileStringW needs
    /// it widened with MultiByteToWideChar first: convert once with an output size of 0 to learn
    /// the needed length, then again into a buffer of that many chars.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* DefaultCFileFormatCStr;
    [FixedAddressValueType]
    internal static sbyte* DefaultXFileFormatCStr;
    [FixedAddressValueType]
    internal static sbyte* DefaultSFileFormatCStr;
    /// <summary>
    /// The SFEN_… fields hold addresses of narrow text only. Any parsing of that text happens
    /// elsewhere, and strcspn below can find the first delimiter: strcspn("ab cd", " ") returns 2.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* SFEN_Tsume;
    [FixedAddressValueType]
    internal static sbyte* SFEN_EmptyWithKings;
    [FixedAddressValueType]
    internal static sbyte* SFEN_OpenAir;
    [FixedAddressValueType]
    internal static sbyte* SFEN_10P;
    [FixedAddressValueType]
    internal static sbyte* SFEN_8P;
    [FixedAddressValueType]
    internal static sbyte* SFEN_6P;
    [FixedAddressValueType]
    internal static sbyte* SFEN_5PlN;
    [FixedAddressValueType]
    internal static sbyte* SFEN_5P;
    [FixedAddressValueType]
    internal static sbyte* SFEN_4P;
    [FixedAddressValueType]
    internal static sbyte* SFEN_3P;
    [FixedAddressValueType]
    internal static sbyte* SFEN_2P;
    [FixedAddressValueType]
    internal static sbyte* SFEN_RL;
    [FixedAddressValueType]
    internal static sbyte* SFEN_R;
    [FixedAddressValueType]
    internal static sbyte* SFEN_B;
    [FixedAddressValueType]
    internal static sbyte* SFEN_rL;
    [FixedAddressValueType]
    internal static sbyte* SFEN_L;
    /// <summary>
    /// As the last of the SFEN_… run, this field follows the same rule: null until set, and read
    /// only up to its zero byte.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* SFEN_Hirate;
    /// <summary>
    /// An interval kept as int. It reads 0 until assigned, and Sleep below takes a uint, so a
    /// negative value cast there becomes a very large wait.
    /// </summary>
    [FixedAddressValueType]
    internal static int TimerStartInterval;
    /// <summary>
    /// Narrow pointer. Before it goes to ShellExecuteW, which takes wide strings, it must be
    /// widened.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* HTTPTRANSLATION;
    [FixedAddressValueType]
    internal static sbyte* frmServer2Name;
    [FixedAddressValueType]
    internal static sbyte* frmServerName;
    [FixedAddressValueType]
    internal static sbyte* frmEngine2Name;
    [FixedAddressValueType]
    internal static sbyte* frmEngine1Name;
    /// <summary>
    /// A narrow pointer to line-ending text. Its byte length comes from strlen, which excludes the
    /// terminator.
    /// </summary>
    [FixedAddressValueType]
    internal static sbyte* NLStr;
    /// <summary>
    /// Reads false until assigned. A bool is one byte here and is not shared with any native flag.
    /// </summary>
    [FixedAddressValueType]
    internal static bool HidetchiMode;
    /// <summary>
    /// Both image counts start at 0, so a loop bounded by either runs no times before assignment.
    /// </summary>
    [FixedAddressValueType]
    internal static int MaxUserImages;
    [FixedAddressValueType]
    internal static int ExtraChuImages;
    /// <summary>
    /// The @ lets the C# keyword string stand as a type name, so std.@string is the member called
    /// string inside std, not System.String. Like the wstring fields, it is stored inline at a
    /// fixed address.
    /// </summary>
    [FixedAddressValueType]
    internal static std.@string countryINIFileStr;
    /// <summary>
    /// Stored inline like the other struct fields, so its address can be handed out without
    /// pinning.
    /// </summary>
    [FixedAddressValueType]
    internal static ISO8859TabCl ISO8859Tab;
    /// <summary>
    /// Two independent string objects stored inline; assigning one does not affect the other.
    /// </summary>
    [FixedAddressValueType]
    internal static std.@string goteStr;
    [FixedAddressValueType]
    internal static std.@string senteStr;
    /// <summary>
    /// The log and message-box switches are plain bools that read false until set. Nothing here
    /// synchronises access to them across threads.
    /// </summary>
    [FixedAddressValueType]
    internal static bool withoutMsgBoxB;
    [FixedAddressValueType]
    internal static bool LogTimerB;
    [FixedAddressValueType]
    internal static bool LogLoadingRSS;
    [FixedAddressValueType]
    internal static bool LogLoadingWXFB;
    [FixedAddressValueType]
    internal static bool LogAsianRuleB;
    /// <summary>
    /// An int read as a setting. It starts at 0, and nothing here limits its range.
    /// </summary>
    [FixedAddressValueType]
    internal static int AsianRules;
    [FixedAddressValueType]
    internal static std.@string ProgNameStr;
    [FixedAddressValueType]
    internal static int EXETypeI;
    /// <summary>
    /// Both board dimensions start at 0. An integer division by either before assignment throws
    /// DivideByZeroException, and a product such as BoardSizeX * BoardSizeY is 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int BoardSizeY;
    [FixedAddressValueType]
    internal static int BoardSizeX;
    [FixedAddressValueType]
    internal static int GameTypeI;
    /// <summary>
    /// Starts at 0. A scale factor computed as this value over another would be 0 until it is
    /// assigned.
    /// </summary>
    [FixedAddressValueType]
    internal static int DPIScreenI;
    /// <summary>
    /// Stored inline. To reach the wide file APIs such as DeleteFileW, the text must first be
    /// converted to a char* buffer.
    /// </summary>
    [FixedAddressValueType]
    internal static std.@string LogFileNameStr;
    /// <summary>
    /// A 64-bit value, the same width as the time values _time64 and _difftime64 work in. Narrowing
    /// it to int would cut it. Two such readings subtract with _difftime64(later, earlier): 1000
    /// and 400 give 600 seconds.
    /// </summary>
    [FixedAddressValueType]
    internal static long ProgramStartTimeTime_t;
    /// <summary>
    /// Starts at 0 like the other int fields.
    /// </summary>
    [FixedAddressValueType]
    internal static int UserID;
    [FixedAddressValueType]
    internal static std.@string DrawObjectClObjectFontNameStr;
    /// <summary>
    /// Kept inline at a fixed address, so native code can be given a pointer into it.
    /// </summary>
    [FixedAddressValueType]
    internal static GraphWStrCl graphWStr;
    [FixedAddressValueType]
    internal static std.@string GlobalDoneChatsStr;
    /// <summary>
    /// Stored by value. Copying it to a local gives a separate instance, and the fixed address does
    /// not carry over to the copy.
    /// </summary>
    [FixedAddressValueType]
    internal static chatInfoCl chatInfo;
    /// <summary>
    /// The NotationStyle…WStr fields are separate wide-string objects. Each holds its own text and
    /// its own fixed address.
    /// </summary>
    [FixedAddressValueType]
    internal static std.wstring NotationStyle400WStr;
    [FixedAddressValueType]
    internal static std.wstring NotationStyle300WStr;
    [FixedAddressValueType]
    internal static std.wstring NotationStyle11WStr;
    [FixedAddressValueType]
    internal static std.wstring NotationStyle10SideWStr;
    [FixedAddressValueType]
    internal static std.wstring NotationStyle10TopWStr;
    [FixedAddressValueType]
    internal static std.wstring NotationStyle10WStr;
    /// <summary>
    /// A narrow std.@string, unlike the wide notation strings just above it.
    /// </summary>
    [FixedAddressValueType]
    internal static std.@string MouseGestureStr;
    /// <summary>
    /// The last fixed field. Like the others, it stays at one address for as long as it lives.
    /// </summary>
    [FixedAddressValueType]
    internal static SVGShogiCl SVGShogi;

    /// <summary>
    /// Releases the C runtime lock whose index is _File. Each _lock must be matched by exactly one
    /// _unlock on the same thread. The ReliabilityContract declares that the call succeeds without
    /// corrupting state, which allows it inside constrained execution regions, such as a finally
    /// block that must not fail.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_unlock", CharSet = CharSet.Ansi)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _unlock(int _File);

    /// <summary>
    /// Blocks until the numbered C runtime lock is free, then holds it until the matching _unlock.
    /// Neither this import nor _unlock sets SetLastError, so Marshal.GetLastWin32Error read after
    /// them still reports an older call's error.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_lock", CharSet = CharSet.Ansi)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _lock(int _File);

    /// <summary>
    /// Winapi resolves to StdCall on Windows. The section must have gone through
    /// InitializeCriticalSection first. A thread that already owns it may enter again without
    /// blocking, and each entry raises its ownership count by one.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Winapi,
        EntryPoint="EnterCriticalSection")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    /// <summary>
    /// Must be called by the owning thread, once per entry. A thread that entered twice leaves
    /// twice, and only after the second leave can another thread get in.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Winapi,
        EntryPoint="LeaveCriticalSection")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

    /// <summary>
    /// Drops one reference to an activation-context handle from CreateActCtxW. It belongs after the
    /// matching DeactivateActCtx, once no thread still has the context active.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="ReleaseActCtx", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ReleaseActCtx(void* p0);

    /// <summary>
    /// p1 is the cookie that ActivateActCtx wrote. Activations on a thread must be undone in
    /// reverse order, last activated first. A nonzero return means success.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="DeactivateActCtx", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeactivateActCtx(uint p0, uint p1);

    /// <summary>
    /// Returns processor ticks since the process started, or −1 when unavailable. At 1000 ticks per
    /// second, readings of 1500 and 4000 mean 2.5 seconds passed. The int return wraps after about
    /// 24.8 days (2147483647 / 1000 / 86400).
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="clock", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int clock();

    /// <summary>
    /// Pushes the context onto the calling thread's activation stack and writes a cookie through
    /// p1. That cookie must reach DeactivateActCtx on the same thread. A nonzero return means
    /// success.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="ActivateActCtx", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ActivateActCtx(void* p0, uint* p1);

    /// <summary>
    /// The tagACTCTXW's size field must hold the struct's size before the call. On failure the
    /// result is INVALID_HANDLE_VALUE, all bits set, rather than null, so a null check alone misses
    /// it.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="CreateActCtxW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* CreateActCtxW(tagACTCTXW* p0);

    /// <summary>
    /// A null name returns the handle of the executable itself. The call adds no reference, so the
    /// handle is not released afterwards. A module that is not loaded gives null.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetModuleHandleW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HINSTANCE__* GetModuleHandleW(char* p0);

    /// <summary>
    /// This and the next import share a C# name but bind different decorated exports. C# overload
    /// resolution picks between them: a call with an inner exception lands here, and one with only
    /// a message lands on the next.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@P$AAVException@3@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0, System.Exception p1);

    /// <summary>
    /// Because EntryPoint names the exact exported symbol, the C# name can differ from it. Editing
    /// the EntryPoint string breaks binding at the first call.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?DoDllLanguageSupportValidation@<CrtImplementationDetails>@@YAXXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void DoDllLanguageSupportValidation();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?ThrowNestedModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVException@System@@0@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(System.Exception p0, System.Exception p1);

    /// <summary>
    /// The delegate is handed to native code to call later. It must stay reachable from managed
    /// code for as long as it may be invoked, or the garbage collector can reclaim it and leave a
    /// dangling callback.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?RegisterModuleUninitializer@<CrtImplementationDetails>@@YAXP$AAVEventHandler@System@@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void RegisterModuleUninitializer(System.EventHandler p0);

    /// <summary>
    /// Allocates p0 bytes through the C++ global allocation operator. Unlike malloc, on failure it
    /// raises a native exception instead of returning null. The memory must go back through
    /// OperatorDelete, not free.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??2@YAPAXI@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* OperatorNew(uint p0);

    /// <summary>
    /// Accepts null as a no-op. It must receive only pointers that OperatorNew returned.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="??3@YAXPAX@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void OperatorDelete(void* p0);

    /// <summary>
    /// The encoded value is not a usable address. Only _decode_pointer turns it back, and
    /// _decode_pointer(_encode_pointer(p)) gives p again.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_encode_pointer", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* _encode_pointer(void* p0);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_decode_pointer", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* _decode_pointer(void* p0);

    /// <summary>
    /// The encoded form of null is generally not zero. A stored encoded pointer is tested for
    /// "unset" by comparing it with this result, not with null.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_encoded_null", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* _encoded_null();

    /// <summary>
    /// Null is accepted and ignored. Only blocks from malloc, calloc or the
    /// _Getdays/_Getmonths/_Gettnames family belong here, never memory from OperatorNew.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="free", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void free(void* p0);

    /// <summary>
    /// Does not return; the process ends.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?terminate@@YAXXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    /// <summary>
    /// Returns a negative value, 0, or a positive value as p0 sorts before, equal to, or after p1,
    /// comparing byte by byte: strcmp("abc", "abd") is negative.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="strcmp", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int strcmp(sbyte* p0, sbyte* p1);

    /// <summary>
    /// p1 is the destination size including the terminator: copying "abc" needs at least 4. If the
    /// buffer is too small, the first destination byte is set to zero and the invalid-parameter
    /// handler runs. By default that handler ends the process.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="strcpy_s", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__unDNameHelper", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* __unDNameHelper(sbyte* p0, sbyte* p1, int p2, ushort p3);

    /// <summary>
    /// Counts bytes before the first zero byte, so "abc" gives 3 and a copy needs 4.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="strlen", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint strlen(sbyte* p0);

    /// <summary>
    /// Returns null on failure instead of throwing, and leaves the memory uninitialised. The block
    /// goes back through free.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="malloc", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* malloc(uint p0);

    /// <summary>
    /// Ends the process and does not return. Any of the three string arguments may be null.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_invoke_watson", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, uint p4);

    /// <summary>
    /// Returns the index of the first byte in p0 that also appears in p1. It returns strlen(p0)
    /// when none does: strcspn("ab,cd", ",") is 2 and strcspn("abcd", ",") is 4.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="strcspn", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint strcspn(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Unlike most imports from this DLL, it uses StdCall, so the callee pops its own arguments.
    /// Switching it to Cdecl to match its neighbours would unbalance the stack in a 32-bit process.
    /// It does not return normally.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="_CxxThrowException", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// p1 is the destination capacity and p3 the byte count. With a capacity of 8 and a count of
    /// 10, the destination is zeroed, the invalid-parameter handler runs, and a nonzero error code
    /// comes back if the handler returns.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memcpy_s", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Only the low byte of p1 is written, so memset(p, 0x1234, n) fills n bytes of 0x34. Returns
    /// p0.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memset", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memset(void* p0, int p1, uint p2);

    /// <summary>
    /// The largest number of bytes one character can take in the current locale's code page: 1 for
    /// single-byte pages, more for multibyte ones. A _Wcrtomb output buffer needs at least this
    /// many bytes.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="___mb_cur_max_func", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ___mb_cur_max_func();

    /// <summary>
    /// Runs the invalid-parameter handler with no details. By default that ends the process.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_invalid_parameter_noinfo", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Converts one character from at most p2 bytes of p1 into *p0 and returns the bytes consumed.
    /// A negative value marks invalid input or an incomplete sequence. p3 carries a partial
    /// sequence from one call to the next and must start zeroed.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Mbrtowc@@YAHPA_WPBDIPAHPBU_Cvtvec@@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _Mbrtowc(char* p0, sbyte* p1, uint p2, int* p3, _Cvtvec* p4);

    /// <summary>
    /// Returns a pointer to a structure owned by the C runtime. Later locale changes overwrite it,
    /// so values such as the decimal point are copied out and the pointer is never freed.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="localeconv", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern lconv* localeconv();

    /// <summary>
    /// Looks for the byte value p1 in the first p2 bytes and returns a pointer to its first
    /// occurrence, or null. It does not stop at a zero byte.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memchr", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memchr(void* p0, int p1, uint p2);

    /// <summary>
    /// The U2 override passes p1 as a full 16-bit unit. Without it, CharSet.Ansi would marshal a
    /// char as a single byte and lose the high half. The same applies to VkKeyScanW below.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Wcrtomb@@YAHPAD_WPAHPBU_Cvtvec@@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _Wcrtomb(sbyte* p0, [MarshalAs(UnmanagedType.U2)] char p1, int* p2, _Cvtvec* p3);

    /// <summary>
    /// Takes down an ios_base in place without freeing its memory; the storage itself is released
    /// separately.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Ios_base_dtor@ios_base@std@@CAXPAV12@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Ios_base_dtor(std.ios_base* p0);

    /// <summary>
    /// Returns a locale implementation owned by the native library, not a copy. It is not passed to
    /// free or OperatorDelete.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Getgloballocale@locale@std@@CAPAV_Locimp@12@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale._Locimp* Getgloballocale();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Locimp_dtor@_Locimp@locale@std@@CAXPAV123@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Locimp_dtor(std.locale._Locimp* p0);

    /// <summary>
    /// Installs facet p1 into locale implementation p0 under index p2, which the locale-id
    /// accessors below supply.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Locimp_Addfac@_Locimp@locale@std@@CAXPAV123@PAVfacet@23@I@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Locimp_Addfac(std.locale._Locimp* p0, std.locale.facet* p1, uint p2);

    /// <summary>
    /// Takes a library-wide lock of kind p0. Lockit_dtor with the same p0 must follow on the same
    /// thread, and skipping it leaves the lock held.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Lockit_ctor@_Lockit@std@@SAXH@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Lockit_ctor(int p0);

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Lockit_dtor@_Lockit@std@@SAXH@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Lockit_dtor(int p0);

    /// <summary>
    /// This overload reads the locale name from a std.@string, and the next takes a raw narrow
    /// pointer. Either way, Locinfo_dtor must later run on the same object exactly once.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Locinfo_ctor@_Locinfo@std@@SAXPAV12@ABV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@2@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Locinfo_ctor(std._Locinfo* p0, std.@string* p1);

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Locinfo_ctor@_Locinfo@std@@SAXPAV12@PBD@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Locinfo_ctor(std._Locinfo* p0, sbyte* p1);

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Locinfo_dtor@_Locinfo@std@@SAXPAV12@@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Locinfo_dtor(std._Locinfo* p0);

    /// <summary>
    /// Returns its struct by value. _Mbrtowc and _Wcrtomb take a pointer to such a struct, so the
    /// result is stored in a local whose address is passed.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Getcvt@@YA?AU_Cvtvec@@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _Cvtvec _Getcvt();

    /// <summary>
    /// The overlap-tolerant counterpart of memcpy_s. The same capacity rule applies, and a count
    /// above p1 fails the same way.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memmove_s", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int memmove_s(void* p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// Calls the installed new handler with the requested size. It returns nonzero when a handler
    /// ran and an allocation may be retried, and 0 when none is installed, at which point the
    /// allocation is given up.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_callnewh", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _callnewh(uint p0);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__AdjustPointer", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* __AdjustPointer(void* p0, PMD* p1);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_inconsistency@@YAXXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _inconsistency();

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_IsExceptionObjectToBeDestroyed", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _IsExceptionObjectToBeDestroyed(void* p0);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_ValidateRead@@YAHPBXI@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _ValidateRead(void* p0, uint p1);

    /// <summary>
    /// Returns the calling thread's C runtime data block. The pointer belongs to that thread and
    /// means nothing on another.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_getptd", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _tiddata* _getptd();

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_CreateFrameInfo", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern FrameInfo* _CreateFrameInfo(FrameInfo* p0, void* p1);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_ValidateWrite@@YAHPAXI@Z", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _ValidateWrite(void* p0, uint p1);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_FindAndUnlinkFrame", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _FindAndUnlinkFrame(FrameInfo* p0);

    /// <summary>
    /// Unlike memcpy, source and destination may overlap. Shifting a buffer up by one byte in
    /// place, memmove(p + 1, p, n), gives the right result, where memcpy's result would be
    /// undefined.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memmove", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__FrameUnwindFilter", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Returns a pointer into the C runtime's own locale state. It is read, not freed, and changes
    /// when the locale changes.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="___lc_handle_func", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint* ___lc_handle_func();

    /// <summary>
    /// The code page of the current locale. MultiByteToWideChar and WideCharToMultiByte need it
    /// when converting text to match what the C runtime functions expect.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="___lc_codepage_func", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint ___lc_codepage_func();

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__pctype_func", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern ushort* __pctype_func();

    /// <summary>
    /// Like the other classification calls, it accepts only −1 or a value from 0 to 255. Narrow
    /// characters above 127 must go through byte before widening to int.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="isupper", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isupper(int p0);

    /// <summary>
    /// Allocates p0 × p1 bytes, all zero: calloc(3, 4) gives 12 zeroed bytes. When the product
    /// overflows, the call returns null instead of wrapping.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="calloc", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* calloc(uint p0, uint p1);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__crtLCMapStringA", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtLCMapStringA(localeinfo_struct* p0, uint p1, uint p2, 
        sbyte* p3, int p4, sbyte* p5, int p6, int p7, int p8);

    /// <summary>
    /// Source and destination must not overlap. For overlapping ranges memmove is the matching
    /// call.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memcpy", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* memcpy(void* p0, void* p1, uint p2);

    /// <summary>
    /// Same argument range rule as isupper: narrow bytes above 127 must be cast through byte first.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="islower", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int islower(int p0);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__crtGetStringTypeW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtGetStringTypeW(localeinfo_struct* p0, uint p1, char* p2, 
        int p3, ushort* p4, int p5, int p6);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__crtLCMapStringW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtLCMapStringW(localeinfo_struct* p0, uint p1, uint p2, 
        char* p3, int p4, char* p5, int p6, int p7);

    /// <summary>
    /// Like the other *_func accessors that follow, it returns a pointer to storage owned by the
    /// native library. That pointer stays valid while the library is loaded and is never freed from
    /// here.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Index_func@ios_base@std@@CAAAHXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* Index_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Sync_func@ios_base@std@@CAAA_NXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern bool* Sync_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Init_cnt_func@Init@ios_base@std@@CAAAHXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* Init_cnt_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Id_cnt_func@id@locale@std@@CAAAHXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* Id_cnt_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Clocptr_func@_Locimp@locale@std@@CAAAPAV123@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale._Locimp** Clocptr_func();

    /// <summary>
    /// Gives the address of a native stream object. It is used in place, and its lifetime belongs
    /// to the library.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Cin_func@std@@YAAAV?$basic_istream@DU?$char_traits@D@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.istream* Cin_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Wclog_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.wostream* Wclog_func();

    /// <summary>
    /// The locale-id accessors return the ids under which facets are stored and looked up in a
    /// locale implementation, as in Locimp_Addfac's third argument.
    /// </summary>
    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Id_func@?$codecvt@_WDH@std@@SAAAVid@locale@2@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* CodecvtWcharId_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_BADOFF_func@std@@YAABJXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* BADOFF_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Wcerr_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.wostream* Wcerr_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Id_func@?$ctype@G@std@@SAAAVid@locale@2@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* CtypeUshortId_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Cout_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.ostream* Cout_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Id_func@?$ctype@_W@std@@SAAAVid@locale@2@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* CtypeWcharId_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Fpz_func@std@@YAAA_JXZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern long* Fpz_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Clog_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.ostream* Clog_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Id_func@?$codecvt@GDH@std@@SAAAVid@locale@2@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* CodecvtUshortId_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Cerr_func@std@@YAAAV?$basic_ostream@DU?$char_traits@D@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.ostream* Cerr_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Wcin_func@std@@YAAAV?$basic_istream@_WU?$char_traits@_W@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.wistream* Wcin_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Id_func@?$ctype@D@std@@SAAAVid@locale@2@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* CtypeCharId_func();

    [DllImport("msvcm90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="?_Wcout_func@std@@YAAAV?$basic_ostream@_WU?$char_traits@_W@std@@@1@XZ", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern std.wostream* Wcout_func();

    /// <summary>
    /// Allowed only once no thread owns the section. After it, EnterCriticalSection on the same
    /// storage needs a fresh InitializeCriticalSection.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="DeleteCriticalSection", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Atomically stores p1 at *p0 and returns the value that was there before. With a flag at 0,
    /// the first caller of InterlockedExchange(&amp;flag, 1) gets 0 and holds the flag; a second
    /// caller gets 1 and knows it was already taken.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="InterlockedExchange", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int InterlockedExchange(int* p0, int p1);

    /// <summary>
    /// p0 is in milliseconds. Sleep(0) gives up the rest of the time slice to other ready threads,
    /// a common pause inside an InterlockedExchange spin loop.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="Sleep", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Must run exactly once on the storage before any Enter, Leave or Delete. Running it again on
    /// a section in use breaks ownership tracking.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="InitializeCriticalSection", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Ends the process without returning.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="abort", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void abort();

    /// <summary>
    /// The returned block comes from the C runtime heap and goes back through free. It is the last
    /// argument _Strftime takes.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_Gettnames", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* _Gettnames();

    /// <summary>
    /// Counts 16-bit code units up to the terminator. A character outside the Basic Multilingual
    /// Plane counts as 2.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="wcslen", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint wcslen(char* p0);

    /// <summary>
    /// Returns a string allocated on the C runtime heap. The caller copies it and then releases it
    /// with free; _Getmonths follows the same rule.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_Getdays", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* _Getdays();

    /// <summary>
    /// Formats like strftime, but takes its day and month names from p4 rather than the current
    /// locale.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_Strftime", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint _Strftime(sbyte* p0, uint p1, sbyte* p2, tm* p3, void* p4);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_Getmonths", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern sbyte* _Getmonths();

    /// <summary>
    /// In the default locale only A–Z change; every other value comes back unchanged. The argument
    /// range rule of isupper applies.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="tolower", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int tolower(int p0);

    /// <summary>
    /// Points at the calling thread's error code. It is read straight after the call that set it,
    /// since later C runtime calls may overwrite it.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_errno", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int* _errno();

    /// <summary>
    /// Same 0–255 or −1 argument rule as the other classification calls.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="isspace", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int isspace(int p0);

    /// <summary>
    /// Parses a double and, when p1 is not null, stores where parsing stopped: "3.5x" yields 3.5
    /// with the end at "x". With no digits it returns 0 and the end equals the start. That is how a
    /// parsed zero is told apart from a failure, which atof cannot do.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="strtod", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double strtod(sbyte* p0, sbyte** p1);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="___lc_collate_cp_func", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint ___lc_collate_cp_func();

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__crtCompareStringA", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtCompareStringA(localeinfo_struct* p0, uint p1, uint p2, 
        sbyte* p3, int p4, sbyte* p5, int p6, int p7);

    /// <summary>
    /// Compares exactly p2 bytes as unsigned values, ignoring zero bytes, and returns a negative
    /// value, 0 or a positive value.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="memcmp", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int memcmp(void* p0, void* p1, uint p2);

    /// <summary>
    /// Returns the number of characters written, counting the terminator, or 0 on failure. With p3
    /// set to 0 it returns the buffer size needed instead.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetLocaleInfoA", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetLocaleInfoA(uint p0, uint p1, sbyte* p2, int p3);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="__crtCompareStringW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __crtCompareStringW(localeinfo_struct* p0, uint p1, uint p2, 
        char* p3, int p4, char* p5, int p6, int p7);

    /// <summary>
    /// Reads leading digits and stops at the first non-digit, so "12ab" gives 12 and "ab" gives 0.
    /// It reports no error, so a real zero and bad input look the same.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="atoi", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int atoi(sbyte* p0);

    /// <summary>
    /// The result is a status number, not a usable module handle. Values above 32 mean success, and
    /// 32 or less is an error code.
    /// </summary>
    [DllImport("SHELL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="ShellExecuteW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HINSTANCE__* ShellExecuteW(HWND__* p0, char* p1, char* p2, char* p3, 
        char* p4, int p5);

    /// <summary>
    /// Like atoi, it gives 0 for unparseable text without any signal. strtod is the call that
    /// reports where parsing ended.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="atof", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double atof(sbyte* p0);

    /// <summary>
    /// abs(int.MinValue) cannot be represented as a positive int and comes back as int.MinValue.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="abs", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int abs(int p0);

    /// <summary>
    /// In the default locale only a–z change, and the usual 0–255 argument rule applies.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="toupper", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int toupper(int p0);

    /// <summary>
    /// Rewrites the point in place from client to screen coordinates. If a window's client area
    /// begins at screen (100, 50), client (0, 0) becomes (100, 50).
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="ClientToScreen", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ClientToScreen(HWND__* p0, tagPOINT* p1);

    /// <summary>
    /// Left and top always come back 0, so right and bottom are the client width and height.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetClientRect", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetClientRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Pairs only with GetDC. Device contexts from CreateDCW or CreateCompatibleDC go through
    /// DeleteDC instead.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="ReleaseDC", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ReleaseDC(HWND__* p0, HDC__* p1);

    /// <summary>
    /// Fails while the object is still selected into a device context. The original object has to
    /// be selected back first.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="DeleteObject", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeleteObject(void* p0);

    [DllImport("GDI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="DeleteDC", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeleteDC(HDC__* p0);

    /// <summary>
    /// Draws the window into the given device context; p2 holds drawing flags, with 0 meaning the
    /// whole window.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="PrintWindow", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PrintWindow(HWND__* p0, HDC__* p1, uint p2);

    /// <summary>
    /// Returns the object previously selected. That object is kept and selected back before the new
    /// one is deleted or the context is released.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="SelectObject", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void* SelectObject(HDC__* p0, void* p1);

    /// <summary>
    /// Created from a memory context, the bitmap would be monochrome, because a fresh memory
    /// context holds a 1×1 monochrome bitmap. Creating it from the window or screen context gives
    /// the screen's colour format.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="CreateCompatibleBitmap", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HBITMAP__* CreateCompatibleBitmap(HDC__* p0, int p1, int p2);

    /// <summary>
    /// The new context starts with a 1×1 monochrome bitmap selected. It must have a real bitmap
    /// selected before drawing into it, and it is released with DeleteDC.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="CreateCompatibleDC", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HDC__* CreateCompatibleDC(HDC__* p0);

    /// <summary>
    /// A null window returns a context for the whole screen. Either way, ReleaseDC must get back
    /// the same window and context.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetDC", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HDC__* GetDC(HWND__* p0);

    /// <summary>
    /// Returns screen coordinates including the frame. Width is right − left: 740 − 100 gives 640.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetWindowRect", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// With p3 = −1 the input is read up to its terminator, which is also counted in the result, so
    /// "abc" yields 4. With p5 = 0 the call only returns the size needed. For the UTF-8 code page,
    /// p6 and p7 must be null.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="WideCharToMultiByte", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, 
        sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// The result counts chars, not bytes. With p3 = −1 it includes the terminator, and with p5 = 0
    /// it only reports the length needed.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="MultiByteToWideChar", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, 
        char* p4, int p5);

    /// <summary>
    /// Returns the characters written, not counting the terminator. When the result does not fit in
    /// p1 bytes it returns 0.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="strftime", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint strftime(sbyte* p0, uint p1, sbyte* p2, tm* p3);

    /// <summary>
    /// Rereads the time-zone setting from the environment. It has to run after a change made
    /// through SetEnvironmentVariableW for _localtime64_s to pick it up.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_tzset", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _tzset();

    /// <summary>
    /// Returns 0 for a globally unique value, or a distinct nonzero code when the value is unique
    /// only on this computer. Both still fill p0.
    /// </summary>
    [DllImport("RPCRT4.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="UuidCreateSequential", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int UuidCreateSequential(_GUID* p0);

    /// <summary>
    /// The system allocates the buffer written through p2. The next three out-parameters receive
    /// the entries read, the total available and a resume handle, and a return of 0 means success.
    /// </summary>
    [DllImport("NETAPI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="NetWkstaTransportEnum", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint NetWkstaTransportEnum(char* p0, uint p1, byte** p2, uint p3, uint* p4, uint* p5, uint* p6);

    /// <summary>
    /// Takes and returns a double. The sign bit is cleared, so −0.0 becomes 0.0.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="fabs", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double fabs(double p0);

    /// <summary>
    /// Returns nonzero on success. Failure leaves the reason for Marshal.GetLastWin32Error, such as
    /// a missing or read-only file.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="DeleteFileW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeleteFileW(char* p0);

    /// <summary>
    /// Returns seconds since the Unix epoch in UTC and also stores the value at p0 unless p0 is
    /// null.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_time64", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern long _time64(long* p0);

    /// <summary>
    /// Fills p0 from the time at p1 and returns 0, or an error code for a null pointer or a
    /// negative time. tm_mon counts from 0, and tm_year is an offset rather than the full year.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_localtime64_s", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _localtime64_s(tm* p0, long* p1);

    /// <summary>
    /// Returns p0 − p1 in seconds, so the order matters: (1000, 400) gives 600 and (400, 1000)
    /// gives −600.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="_difftime64", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double _difftime64(long p0, long p1);

    /// <summary>
    /// A negative argument yields NaN, not an exception.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="sqrt", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);

    /// <summary>
    /// Works in radians: 90 degrees is about 1.5708, and sin of that is about 1. cos below uses the
    /// same unit.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="sin", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double sin(double p0);

    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="cos", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double cos(double p0);

    /// <summary>
    /// Queues the message and returns at once, nonzero on success. Memory whose address travels in
    /// p2 or p3 must stay valid until the receiving window has handled it.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="PostMessageW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PostMessageW(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// The low byte of the result is the virtual-key code and the high byte the shift state. −1
    /// means no key produces the character. On a US layout, 'A' gives 0x0141: key 0x41 with shift.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="VkKeyScanW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern short VkKeyScanW([MarshalAs(UnmanagedType.U2)] char p0);

    /// <summary>
    /// Same queueing as PostMessageW. Character messages posted through this variant carry their
    /// code in the ANSI code page instead of as UTF-16.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="PostMessageA", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PostMessageA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// A null p0 searches the desktop's children, and null class or title strings match anything.
    /// Passing the previous result as p1 continues from after that window. Null means no further
    /// match.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="FindWindowExW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HWND__* FindWindowExW(HWND__* p0, HWND__* p1, char* p2, char* p3);

    /// <summary>
    /// Walks the window relation named by p1 and returns null at the end of the chain.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetWindow", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HWND__* GetWindow(HWND__* p0, uint p1);

    /// <summary>
    /// p2 is the buffer size including the terminator, and the return value excludes it. For five
    /// characters the buffer needs 6, and a smaller buffer truncates.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetWindowTextW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetWindowTextW(HWND__* p0, char* p1, int p2);

    /// <summary>
    /// The length returned can be larger than the text actually copied later. It serves as an upper
    /// bound for sizing, and the buffer gets one more char for the terminator.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetWindowTextLengthW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetWindowTextLengthW(HWND__* p0);

    /// <summary>
    /// With null it returns the top child of the desktop in Z order; null comes back when there is
    /// none.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetTopWindow", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HWND__* GetTopWindow(HWND__* p0);

    /// <summary>
    /// Each handle is closed exactly once. After CreateProcessW, that means both the process handle
    /// and the thread handle it returns.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="CloseHandle", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int CloseHandle(void* p0);

    /// <summary>
    /// Ends the process with exit code p1 but returns before it has fully exited.
    /// WaitForSingleObject on the process handle confirms the end.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="TerminateProcess", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TerminateProcess(void* p0, uint p1);

    /// <summary>
    /// p1 is in milliseconds, and 0xFFFFFFFF waits forever. The result is 0 when the object is
    /// signalled, 258 on timeout and 0xFFFFFFFF on failure.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="WaitForSingleObject", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint WaitForSingleObject(void* p0, uint p1);

    /// <summary>
    /// p1, the command line, must point at writable memory because the call may edit it in place.
    /// p4 must be nonzero for pipe handles marked inheritable to reach the child. Both handles in
    /// p9 must later be closed.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="CreateProcessW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int CreateProcessW(char* p0, char* p1, _SECURITY_ATTRIBUTES* p2, 
        _SECURITY_ATTRIBUTES* p3, int p4, uint p5, void* p6, char* p7, _STARTUPINFOW* p8, 
        _PROCESS_INFORMATION* p9);

    /// <summary>
    /// Queries one capability, chosen by p1, of the device behind p0. The context must still be
    /// valid when it is queried.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetDeviceCaps", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetDeviceCaps(HDC__* p0, int p1);

    /// <summary>
    /// The context created here is released with DeleteDC, not ReleaseDC.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="CreateDCW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern HDC__* CreateDCW(char* p0, char* p1, char* p2, _devicemodeW* p3);

    /// <summary>
    /// Takes narrow paths and returns 0 on success. On Windows it fails when the new name already
    /// exists, so replacing a file needs a delete first.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="rename", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int rename(sbyte* p0, sbyte* p1);

    /// <summary>
    /// p2 is the buffer size including the terminator. A longer class name is cut to fit.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetClassNameW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int GetClassNameW(HWND__* p0, char* p1, int p2);

    /// <summary>
    /// Replaces the entire section with p1, a list of key=value strings each ending in a terminator
    /// and the whole list ending in an extra one. Keys left out of p1 are removed.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="WritePrivateProfileSectionW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WritePrivateProfileSectionW(char* p0, char* p1, char* p2);

    /// <summary>
    /// Returns int because the C long type is 32 bits on Windows. Like atoi, it gives 0 for
    /// unparseable text.
    /// </summary>
    [DllImport("MSVCR90.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl,
        EntryPoint="atol", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int atol(sbyte* p0);

    /// <summary>
    /// Writes p3 bytes from p2 as hexadecimal text followed by a checksum, under key p1 of section
    /// p0.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="WritePrivateProfileStructW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WritePrivateProfileStructW(char* p0, char* p1, void* p2, 
        uint p3, char* p4);

    /// <summary>
    /// Fills p3 with key=value strings separated by terminators and ended by an extra one. When p2
    /// is too small the result is truncated and the return equals p2 − 2.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetPrivateProfileSectionW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetPrivateProfileSectionW(char* p0, char* p1, uint p2, 
        char* p3);

    /// <summary>
    /// A null key deletes the whole section, and a null value deletes just that key. A file name
    /// without a path refers to the Windows directory.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="WritePrivateProfileStringW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WritePrivateProfileStringW(char* p0, char* p1, char* p2, 
        char* p3);

    /// <summary>
    /// Copies the value or, if it is missing, the default p2. The count returned excludes the
    /// terminator. When the buffer is too small the value is cut and the return is p4 − 1; a null
    /// key lists all keys, and then truncation returns p4 − 2.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="GetPrivateProfileStringW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern uint GetPrivateProfileStringW(char* p0, char* p1, char* p2, char* p3, 
        uint p4, char* p5);

    /// <summary>
    /// On a pipe it blocks until data arrives. Once every write handle is closed it fails, and
    /// Marshal.GetLastWin32Error reports a broken pipe. *p3 receives the bytes actually read.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="ReadFile", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ReadFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// Reports how much is waiting without removing it. *p4 receives the bytes available, so a
    /// following ReadFile of that many bytes or fewer returns without blocking.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="PeekNamedPipe", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int PeekNamedPipe(void* p0, void* p1, uint p2, uint* p3, 
        uint* p4, uint* p5);

    /// <summary>
    /// *p3 receives the bytes actually written. A nonzero return means success, and on a pipe with
    /// no reader the write fails.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="WriteFile", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int WriteFile(void* p0, void* p1, uint p2, uint* p3, _OVERLAPPED* p4);

    /// <summary>
    /// p0 receives the read end and p1 the write end; p3 of 0 asks for the default buffer size. A
    /// child process inherits an end only if p2 marks the handles inheritable. The parent closes
    /// the child's end after CreateProcessW, or ReadFile never sees the pipe break.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="CreatePipe", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int CreatePipe(void** p0, void** p1, _SECURITY_ATTRIBUTES* p2, 
        uint p3);

    /// <summary>
    /// Changes the variable for this process only. A child started afterwards with a null
    /// environment block inherits the change, and a null p1 deletes the variable.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall,
        EntryPoint="SetEnvironmentVariableW", CharSet = CharSet.Ansi, SetLastError=true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetEnvironmentVariableW(char* p0, char* p1);
}
