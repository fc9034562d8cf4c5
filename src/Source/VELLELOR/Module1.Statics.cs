using System;
using System.Runtime.InteropServices;

// The static fields that the decompiled initialisers of Module1 assign, and the values of the
// constants in Module1.cs (this folder), which the native start-up used to set.
internal unsafe partial class Module1
{
    // vc_attributes (source annotation) values; nothing reads them
    internal static vc_attributes.YesNoMaybe irf, ird, irb, ixg, ixe, ixc, izn, izl, izj, jqq, jqo, jqm, jta, jsy;
    internal static vc_attributes.YesNoMaybe jsw, jzv, jzt, jzr, kew, keu, kes, kub, ktz, ktx, vdm, vdk, vdi, vnl;
    internal static vc_attributes.YesNoMaybe vnj, vnh, wte, wtc, wta, xfp, xfn, xfl, xja, xiy, xiw, adtp, adtn, adtl;
    internal static vc_attributes.YesNoMaybe adxm, adxk, adxi, aemz, aemx, aemv, ahek, ahei, aheg, ahhd, ahhb, ahgz, ahmt, akhm;
    internal static vc_attributes.YesNoMaybe akhk, akhi, akkm, akkk, akki, akzr, akzp, akzn, albt, albr, albp, aleh, alef, aled;
    internal static vc_attributes.YesNoMaybe dfb, dez, dex, fdh, fdf, fdd, ilz, ilx, ilv;
    internal static vc_attributes.AccessType iqz, iqx, iqv, iqt, ixa, iwy, iww, iwu, izh, izf, izd, izb, jqk, jqi;
    internal static vc_attributes.AccessType jqg, jqe, jsu, jss, jsq, jso, jzp, jzn, jzl, jzj, keq, keo, kem, kek;
    internal static vc_attributes.AccessType ktv, ktt, ktr, ktp, vdg, vde, vdc, vda, vnf, vnd, vnb, vmz, wsy, wsw;
    internal static vc_attributes.AccessType wsu, wss, xfj, xfh, xff, xfd, xiu, xis, xiq, xio, adtj, adth, adtf, adtd;
    internal static vc_attributes.AccessType adxg, adxe, adxc, adxa, aemt, aemr, aemp, aemn, ahee, ahec, ahea, ahdy, ahgx, ahgv;
    internal static vc_attributes.AccessType ahgt, ahgr, akhg, akhe, akhc, akha, akkg, akke, akkc, akka, akzl, akzj, akzh, akzf;
    internal static vc_attributes.AccessType albn, albl, albj, albh, aleb, aldz, aldx, aldv, dev, det, der, dep, fdb, fcz;
    internal static vc_attributes.AccessType fcx, fcv, ilt, ilr, ilp, iln;
    // numeric_limits<double>::infinity() copies, a copied constant, reset values
    internal static double adsz, adsx, ilj, ilh;
    internal static int akdi, akdk, axz, ark;
    // the Bézier curve steps (arrows)
    internal static int ahpg;
    internal static float ahpe;
    // the kiosk variant, which hides most menus
    internal static bool SylazoMode;

    static sbyte* C(string text)
    {
        return (sbyte*)Marshal.StringToHGlobalAnsi(text);
    }

    static char* W(string text)
    {
        return (char*)Marshal.StringToHGlobalUni(text);
    }

    static Module1()
    {
        InitBezierSteps();
        InitBezierStepWidth();

        BoardSizeX = 9;
        BoardSizeY = 9;
        GameTypeI = 0;
        ValueNotSet = -999999999;
        offBoardCh = (sbyte)'#';
        NLStr = C("\r\n");
        frmEngine1Name = C("Engine1");
        frmEngine2Name = C("Engine2");
        frmServerName = C("Server");
        frmServer2Name = C("Server2");

        SFEN_Hirate = C("lnsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL b - 1");
        SFEN_L = C("lnsgkgsn1/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_rL = C("1nsgkgsnl/1r5b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_B = C("lnsgkgsnl/1r7/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_R = C("lnsgkgsnl/7b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_RL = C("lnsgkgsn1/7b1/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_2P = C("lnsgkgsnl/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_3P = C("lnsgkgsn1/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_4P = C("1nsgkgsn1/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_5P = C("2sgkgsn1/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_5PlN = C("1nsgkgs2/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_6P = C("2sgkgs2/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_8P = C("3gkg3/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_10P = C("4k4/9/ppppppppp/9/9/9/PPPPPPPPP/1B5R1/LNSGKGSNL w - 1");
        SFEN_EmptyWithKings = C("4k4/9/9/9/9/9/9/9/4K4 b - 1");
        SFEN_Tsume = C("4k4/9/9/9/9/9/9/9/9 b - 1");

        // the special moves of the kifu, and the good/bad marks
        GameStartMove = C("START");
        GameDummyMove = C("DUMMY");
        GameSilentMove = C("SILENT");
        GameEndMoveResign = C("RESIGN");
        GameEndMoveOutOfTime = C("TIMEOUT");
        GameEndMoveFoulLoss = C("FOULLOSS");
        GameEndMoveFoulVictory = C("FOULWIN");
        GameEndMoveMate = C("MATE");
        GameEndMoveWin = C("WIN");
        GameEndMoveNoKingWin = C("NOKINGWIN");
        GameEndMoveNoKingLost = C("NOKINGLOST");
        GameEndMoveJishogi = C("JISHOGI");
        GameEndMoveSennichite = C("SENNICHITE");
        GameEndMove50Moves = C("50MOVES");
        GameEndMoveNoMaterial = C("NOMATERIAL");
        GameEndMoveStale = C("STALEMATE");
        GameEndMoveDraw = C("DRAW");
        GameEndMoveDisconnect = C("DISCONNECT");
        GameEndMoveBreak = C("BREAK");
        GameEndMoveNoMate = C("NOMATE");
        GBMoveGood = C("!");
        GBMoveVeryGood = C("!!");
        GBMoveBad = C("?");
        GBMoveVeryBad = C("??");
        GBMoveInteresting = C("!?");
        GBMoveQuestionable = C("?!");
        GameEndValueSSS = C("+-");
        GameEndValueSS = C("+/-");
        GameEndValueS = C("+/=");
        GameEndValueEven = C("=");
        GameEndValueG = C("=/+");
        GameEndValueGG = C("-/+");
        GameEndValueGGG = C("-+");
        GameEndValueUnclear = C("~");
        GameEndValueUnclearOK = C("=/~");

        // the tags of the program's USF files
        USFVersion = W("USF");
        UXFVersion = W("UXF");
        UCFVersion = W("UCF");
        USFVersionNumber = W("1.0");
        USFCharset = W("CHARSET");
        USFCharsetVal = W("UTF-8");
        USFTagPreview = W("PREVIEW");
        USFnode = W("NODE");
        USFKingStyle = W("KINGSTYLE");
        USFArrowMode = W("ARROWMODE");
        USFAuthorName = W("AUTHOR");
        USFAuthorNationality = W("AUTHOR_NATIONALITY");
        USFAuthorCountry = W("AUTHOR_COUNTRY");
        USFAuthorCity = W("AUTHOR_CITY");
        USFAuthorGrade = W("AUTHOR_GRADE");
        USFAuthorRating = W("AUTHOR_RATING");
        USFAuthorEMail = W("AUTHOR_EMAIL");
        USFSPlayerName = W("SENTE");
        USFSPlayerNationality = W("SENTE_NATIONALITY");
        USFSPlayerCountry = W("SENTE_COUNTRY");
        USFSPlayerCity = W("SENTE_CITY");
        USFSPlayerGrade = W("SENTE_GRADE");
        USFSPlayerRating = W("SENTE_RATING");
        USFGPlayerName = W("GOTE");
        USFGPlayerNationality = W("GOTE_NATIONALITY");
        USFGPlayerCountry = W("GOTE_COUNTRY");
        USFGPlayerCity = W("GOTE_CITY");
        USFGPlayerGrade = W("GOTE_GRADE");
        USFGPlayerRating = W("GOTE_RATING");
        USFGameName = W("EVENT");
        USFGameNationality = W("NATIONALITY");
        USFGameCountry = W("COUNTRY");
        USFGameCity = W("CITY");
        USFGameGrade = W("GRADE");
        USFGameRating = W("RATING");
        USFGameType = W("GAMETYPE");
        USFGameRound = W("ROUND");
        USFGameDate = W("DATE");
        USFStartTime = W("STARTTIME");
        USFEndTime = W("ENDTIME");
        USFTitle = W("TITLE");
        USFHeaderComment = W("HEADERCOMMENT");
        USFGameTimeControl = W("TIMECONTROL");
        USFGameMoveCount = W("MOVECOUNT");
        USFGameOpening = W("OPENING");
        USFGameSource = W("SOURCE");
        USFposValueInfo = W("VALUEINFO");
        USFcomment = W("COMMENT");
        USFmoveTimeThis = W("MOVETIME");
        USFgoodBad = W("GOODBAD");
        USFposValue = W("VALUE");
        USFobjects = W("OBJECTS");
        USFsfen = W("SFEN");

        // the shapes of the draw objects
        ObjSquare = 1;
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

        // the working modes of an engine (FrmMain tests 5 for the play mode)
        WMAnalyzeMode = 1;
        WMHintMode = 2;
        WMPlayMode = 5;

        // the notation styles, and the flags added to them
        VELLELORNotationStyle = 1;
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
        HTMLGuestbook0CStr = C("https://www.selvitor.example/guestbook/");
        HTMLGuestbook1CStr = C("https://www.selvitor.example/guestbook/?user=1");
        HTMLGuestbook4CStr = C("https://www.selvitor.example/guestbook/?user=4");
    }
}
