/*
 * Sets up Module1's global settings the first time the class is used. A static constructor fills
 * in the board size, the SFEN start positions, the kifu move and mark tokens, the USF file tags,
 * the draw-object shape codes, the engine modes and the notation-style values. Narrow strings are
 * copied into unmanaged memory through CStr and wide ones through WCStr, so each field holds a raw
 * null-terminated pointer that pointer-based string code can read. The source-annotation fields
 * are only declared here and none of them is assigned. Apart from the CStr and WCStr calls, only
 * the two Bezier initialisers run code, and they run first.
 */
using System;
using System.Runtime.InteropServices;

// The static fields that the decompiled initialisers of Module1 assign, and the values of the
// constants in Module1.cs, which the native start-up used to set.
internal unsafe partial class Module1
{
    // the vc_attributes (source annotation) constants SA_Yes .. SA_ReadWrite, one group for each
    // translation unit; nothing reads them
    internal static vc_attributes.YesNoMaybe SaYes1, SaNo1, SaMaybe1, SaYes2, SaNo2, SaMaybe2, SaYes3, SaNo3;
    /// <summary>
    /// Each YesNoMaybe suffix forms a Yes, No, Maybe triple split across lines, from 1 to 23 and
    /// then A to C; SaYes24 comes last and has no No or Maybe partner.
    /// </summary>
    internal static vc_attributes.YesNoMaybe SaMaybe3, SaYes4, SaNo4, SaMaybe4, SaYes5, SaNo5, SaMaybe5;
    internal static vc_attributes.YesNoMaybe SaYes6, SaNo6, SaMaybe6, SaYes7, SaNo7, SaMaybe7, SaYes8, SaNo8;
    internal static vc_attributes.YesNoMaybe SaMaybe8, SaYes9, SaNo9, SaMaybe9, SaYes10, SaNo10, SaMaybe10;
    internal static vc_attributes.YesNoMaybe SaYes11, SaNo11, SaMaybe11, SaYes12, SaNo12, SaMaybe12, SaYes13;
    internal static vc_attributes.YesNoMaybe SaNo13, SaMaybe13, SaYes14, SaNo14, SaMaybe14, SaYes15, SaNo15;
    internal static vc_attributes.YesNoMaybe SaMaybe15, SaYes16, SaNo16, SaMaybe16, SaYes17, SaNo17;
    internal static vc_attributes.YesNoMaybe SaMaybe17, SaYes18, SaNo18, SaMaybe18, SaYes19, SaNo19;
    internal static vc_attributes.YesNoMaybe SaMaybe19, SaYes20, SaNo20, SaMaybe20, SaYes21, SaNo21;
    internal static vc_attributes.YesNoMaybe SaMaybe21, SaYes22, SaNo22, SaMaybe22, SaYes23, SaNo23;
    internal static vc_attributes.YesNoMaybe SaMaybe23, SaYesA, SaNoA, SaMaybeA, SaYesB, SaNoB, SaMaybeB;
    internal static vc_attributes.YesNoMaybe SaYesC, SaNoC, SaMaybeC, SaYes24;
    /// <summary>
    /// The AccessType fields come in groups of four per suffix (NoAccess, Read, Write, ReadWrite),
    /// from 1 to 23 and then A to C, ending with SaReadWriteC.
    /// </summary>
    internal static vc_attributes.AccessType SaNoAccess1, SaRead1, SaWrite1, SaReadWrite1, SaNoAccess2;
    internal static vc_attributes.AccessType SaRead2, SaWrite2, SaReadWrite2, SaNoAccess3, SaRead3, SaWrite3;
    internal static vc_attributes.AccessType SaReadWrite3, SaNoAccess4, SaRead4, SaWrite4, SaReadWrite4;
    internal static vc_attributes.AccessType SaNoAccess5, SaRead5, SaWrite5, SaReadWrite5, SaNoAccess6;
    internal static vc_attributes.AccessType SaRead6, SaWrite6, SaReadWrite6, SaNoAccess7, SaRead7, SaWrite7;
    internal static vc_attributes.AccessType SaReadWrite7, SaNoAccess8, SaRead8, SaWrite8, SaReadWrite8;
    internal static vc_attributes.AccessType SaNoAccess9, SaRead9, SaWrite9, SaReadWrite9, SaNoAccess10;
    internal static vc_attributes.AccessType SaRead10, SaWrite10, SaReadWrite10, SaNoAccess11, SaRead11;
    internal static vc_attributes.AccessType SaWrite11, SaReadWrite11, SaNoAccess12, SaRead12, SaWrite12;
    internal static vc_attributes.AccessType SaReadWrite12, SaNoAccess13, SaRead13, SaWrite13, SaReadWrite13;
    internal static vc_attributes.AccessType SaNoAccess14, SaRead14, SaWrite14, SaReadWrite14, SaNoAccess15;
    internal static vc_attributes.AccessType SaRead15, SaWrite15, SaReadWrite15, SaNoAccess16, SaRead16;
    internal static vc_attributes.AccessType SaWrite16, SaReadWrite16, SaNoAccess17, SaRead17, SaWrite17;
    internal static vc_attributes.AccessType SaReadWrite17, SaNoAccess18, SaRead18, SaWrite18, SaReadWrite18;
    internal static vc_attributes.AccessType SaNoAccess19, SaRead19, SaWrite19, SaReadWrite19, SaNoAccess20;
    internal static vc_attributes.AccessType SaRead20, SaWrite20, SaReadWrite20, SaNoAccess21, SaRead21;
    internal static vc_attributes.AccessType SaWrite21, SaReadWrite21, SaNoAccess22, SaRead22, SaWrite22;
    internal static vc_attributes.AccessType SaReadWrite22, SaNoAccess23, SaRead23, SaWrite23, SaReadWrite23;
    internal static vc_attributes.AccessType SaNoAccessA, SaReadA, SaWriteA, SaReadWriteA, SaNoAccessB;
    internal static vc_attributes.AccessType SaReadB, SaWriteB, SaReadWriteB, SaNoAccessC, SaReadC, SaWriteC;
    internal static vc_attributes.AccessType SaReadWriteC;
    // numeric_limits<double>::infinity() copies, a copied constant, reset values
    internal static double Infinity1, InfinityCopy1, Infinity2, InfinityCopy2;
    internal static int CopiedConstant, CopiedConstantSource, ValueA, ValueB;
    // the Bézier curve steps (arrows)
    internal static int BezierSteps;
    /// <summary>
    /// A float, so the width can hold a fractional value; InitBezierStepWidth sets it after
    /// InitBezierSteps has set BezierSteps.
    /// </summary>
    internal static float BezierStepWidth;
    // the kiosk variant, which hides most menus
    internal static bool SylazoMode;

    /// <summary>
    /// Returns an ANSI copy of the text, null-terminated, in memory from
    /// Marshal.StringToHGlobalAnsi; that memory belongs to the caller and can only be released with
    /// Marshal.FreeHGlobal. Characters outside the system ANSI code page are replaced by the system
    /// conversion.
    /// </summary>
    static sbyte* CStr(string text)
    {
        return (sbyte*)Marshal.StringToHGlobalAnsi(text);
    }

    /// <summary>
    /// Returns a UTF-16, null-terminated copy in HGlobal memory, so each char is two bytes; every
    /// USF tag below is built this way.
    /// </summary>
    static char* WCStr(string text)
    {
        return (char*)Marshal.StringToHGlobalUni(text);
    }

    /// <summary>
    /// The runtime runs this once, before the first access to any static member of Module1, so
    /// every value below is in place before other Module1 code reads it.
    /// </summary>
    static Module1()
    {
        // InitBezierSteps runs before InitBezierStepWidth, so the width initialiser already sees
        // BezierSteps set.
        InitBezierSteps();
        InitBezierStepWidth();

        // A 9 by 9 board, matching the nine ranks and files of every SFEN string below.
        BoardSizeX = 9;
        BoardSizeY = 9;
        GameTypeI = 0;
        ValueNotSet = -999999999;
        // '#' is ASCII, so narrowing it to sbyte keeps its value of 35.
        offBoardCh = (sbyte)'#';
        // A CR LF pair, two bytes plus the terminator.
        NLStr = CStr("\r\n");
        frmEngine1Name = CStr("Engine1");
        frmEngine2Name = CStr("Engine2");
        frmServerName = CStr("Server");
        frmServer2Name = CStr("Server2");

        // SFEN fields: the ranks from the top, separated by '/', with digits counting empty
        // squares and lowercase letters for gote. After that come the side to move, the pieces in
        // hand ('-' for none) and the move number. Only this even position has 'b' (sente) to
        // move.
        SFEN_Hirate = CStr("lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1");
        // Handicap positions put 'w' to move. Here the first rank ends in '1', one empty square in
        // place of gote's lance, while SFEN_rL has the '1' at the other end.
        SFEN_L = CStr("lnsgkgsn1/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_rL = CStr("1nsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_B = CStr("lnsgkgsnl/1r7/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_R = CStr("lnsgkgsnl/7b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_RL = CStr("lnsgkgsn1/7b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_2P = CStr("lnsgkgsnl/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_3P = CStr("lnsgkgsn1/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_4P = CStr("1nsgkgsn1/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_5P = CStr("2sgkgsn1/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_5PlN = CStr("1nsgkgs2/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_6P = CStr("2sgkgs2/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_8P = CStr("3gkg3/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_10P = CStr("4k4/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        // Just the two kings, each on the fifth file of its back rank, with both hands empty.
        SFEN_EmptyWithKings = CStr("4k4/9/9/9/9/9/9/9/4K4 b - 1");
        // Only gote's king is on the board and sente is to move.
        SFEN_Tsume = CStr("4k4/9/9/9/9/9/9/9/9 b - 1");

        // the special moves of the kifu, and the good/bad marks
        GameStartMove = CStr("START");
        GameDummyMove = CStr("DUMMY");
        GameSilentMove = CStr("SILENT");
        GameEndMoveResign = CStr("RESIGN");
        GameEndMoveOutOfTime = CStr("TIMEOUT");
        GameEndMoveFoulLoss = CStr("FOULLOSS");
        GameEndMoveFoulVictory = CStr("FOULWIN");
        GameEndMoveMate = CStr("MATE");
        GameEndMoveWin = CStr("WIN");
        GameEndMoveNoKingWin = CStr("NOKINGWIN");
        GameEndMoveNoKingLost = CStr("NOKINGLOST");
        GameEndMoveJishogi = CStr("JISHOGI");
        GameEndMoveSennichite = CStr("SENNICHITE");
        GameEndMove50Moves = CStr("50MOVES");
        GameEndMoveNoMaterial = CStr("NOMATERIAL");
        GameEndMoveStale = CStr("STALEMATE");
        GameEndMoveDraw = CStr("DRAW");
        GameEndMoveDisconnect = CStr("DISCONNECT");
        GameEndMoveBreak = CStr("BREAK");
        GameEndMoveNoMate = CStr("NOMATE");
        // The move marks use the usual annotation symbols: a single mark, a doubled mark, and the
        // mixed "!?" and "?!".
        GBMoveGood = CStr("!");
        GBMoveVeryGood = CStr("!!");
        GBMoveBad = CStr("?");
        GBMoveVeryBad = CStr("??");
        GBMoveInteresting = CStr("!?");
        GBMoveQuestionable = CStr("?!");
        // The value marks run from "+-" through "=" to "-+"; in the names, one to three S or G
        // letters go with the one-sided marks.
        GameEndValueSSS = CStr("+-");
        GameEndValueSS = CStr("+/-");
        GameEndValueS = CStr("+/=");
        GameEndValueEven = CStr("=");
        GameEndValueG = CStr("=/+");
        GameEndValueGG = CStr("-/+");
        GameEndValueGGG = CStr("-+");
        GameEndValueUnclear = CStr("~");
        GameEndValueUnclearOK = CStr("=/~");

        // the tags of the program's USF files
        USFVersion = WCStr("USF");
        // The file kinds USF, UXF and UCF share the version number and the tag names below.
        UXFVersion = WCStr("UXF");
        UCFVersion = WCStr("UCF");
        USFVersionNumber = WCStr("1.0");
        USFCharset = WCStr("CHARSET");
        USFCharsetVal = WCStr("UTF-8");
        USFTagPreview = WCStr("PREVIEW");
        USFnode = WCStr("NODE");
        USFKingStyle = WCStr("KINGSTYLE");
        USFArrowMode = WCStr("ARROWMODE");
        USFAuthorName = WCStr("AUTHOR");
        USFAuthorNationality = WCStr("AUTHOR_NATIONALITY");
        USFAuthorCountry = WCStr("AUTHOR_COUNTRY");
        USFAuthorCity = WCStr("AUTHOR_CITY");
        USFAuthorGrade = WCStr("AUTHOR_GRADE");
        USFAuthorRating = WCStr("AUTHOR_RATING");
        USFAuthorEMail = WCStr("AUTHOR_EMAIL");
        USFSPlayerName = WCStr("SENTE");
        USFSPlayerNationality = WCStr("SENTE_NATIONALITY");
        USFSPlayerCountry = WCStr("SENTE_COUNTRY");
        USFSPlayerCity = WCStr("SENTE_CITY");
        USFSPlayerGrade = WCStr("SENTE_GRADE");
        USFSPlayerRating = WCStr("SENTE_RATING");
        USFGPlayerName = WCStr("GOTE");
        USFGPlayerNationality = WCStr("GOTE_NATIONALITY");
        USFGPlayerCountry = WCStr("GOTE_COUNTRY");
        USFGPlayerCity = WCStr("GOTE_CITY");
        USFGPlayerGrade = WCStr("GOTE_GRADE");
        USFGPlayerRating = WCStr("GOTE_RATING");
        USFGameName = WCStr("EVENT");
        USFGameNationality = WCStr("NATIONALITY");
        USFGameCountry = WCStr("COUNTRY");
        USFGameCity = WCStr("CITY");
        USFGameGrade = WCStr("GRADE");
        USFGameRating = WCStr("RATING");
        USFGameType = WCStr("GAMETYPE");
        USFGameRound = WCStr("ROUND");
        USFGameDate = WCStr("DATE");
        USFStartTime = WCStr("STARTTIME");
        USFEndTime = WCStr("ENDTIME");
        USFTitle = WCStr("TITLE");
        USFHeaderComment = WCStr("HEADERCOMMENT");
        USFGameTimeControl = WCStr("TIMECONTROL");
        USFGameMoveCount = WCStr("MOVECOUNT");
        USFGameOpening = WCStr("OPENING");
        USFGameSource = WCStr("SOURCE");
        USFposValueInfo = WCStr("VALUEINFO");
        USFcomment = WCStr("COMMENT");
        USFmoveTimeThis = WCStr("MOVETIME");
        USFgoodBad = WCStr("GOODBAD");
        USFposValue = WCStr("VALUE");
        USFobjects = WCStr("OBJECTS");
        USFsfen = WCStr("SFEN");

        // the shapes of the draw objects
        ObjSquare = 1;
        // The shape codes run without gaps from 1 to 18, so none of them uses 0.
        ObjTriangle = 2;
        ObjCircle = 3;
        ObjHexagon = 4;
        ObjStar6 = 5;
        ObjStar5hole = 6;
        ObjStar5 = 7;
        ObjCross = 8;
        ObjPiece = 9;
        ObjRegion = 10;
        ObjArrow = 11;
        ObjArrow2 = 12;
        ObjDArrow = 13;
        ObjDArrow2 = 14;
        ObjTwoSquares = 15;
        ObjUser = 16;
        ObjLetter = 17;
        ObjTest = 18;

        // the working modes of an engine
        WMAnalyzeMode = 1;
        // Only the codes 1, 2 and 5 are given here; 3 and 4 get no mode name.
        WMHintMode = 2;
        WMPlayMode = 5;

        // the notation styles, and the flags added to them
        VELLELORNotationStyle = 1;
        // The flags start at 0x1000, each a separate bit above the base styles 1 and 2, so they
        // are ORed on. For example, KifuFileFormatNotationStyle | NotationStyleBHideMoveNr gives
        // 0x2002.
        KifuFileFormatNotationStyle = 2;
        NotationStyleBWestCounting = 0x1000;
        NotationStyleBHideMoveNr = 0x2000;
        NotationStyleBHideGoodBad = 0x4000;
        NotationStyleBUseJapGoodBad = 0x8000;
        NotationStyleBUseTriangles = 0x10000;
        NotationStyleBDropsOnlyWhenNeeded = 0x20000;
        NotationStyleBHideUnpromotion = 0x40000;
        NotationStyleBWestNrPoints = 0x80000;
        NotationStyleBWestPoints = 0x100000;
        NotationStyleBWestCountingASCII = 0x200000;
        NotationStyleB2KanjiChu = 0x400000;

        // the guestbook pages of the program's site, for the user IDs 0 (every user), 1 (the
        // developer's machine) and 4; the site stands in for the real one
        HTMLGuestbook0CStr = CStr("https://www.selvitor.example/guestbook/");
        // The pages differ only in the user query value, 1 here and 4 in the next line.
        HTMLGuestbook1CStr = CStr("https://www.selvitor.example/guestbook/?user=1");
        HTMLGuestbook4CStr = CStr("https://www.selvitor.example/guestbook/?user=4");
    }
}
