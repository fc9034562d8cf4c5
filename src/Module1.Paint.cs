/*
 * Paints a shogi board from a ShogiPaintCl that points to a BoardCl and, optionally, a KifuCl, and
 * maps pixels back to squares and hand stacks. LoadTheme reads colours and sizes from the theme
 * INI file, lays out board and komadai for the stored client size, and fills the image set.
 * SetPaintSize only stores a size, so a following LoadTheme or CreateBackgrounds is needed to
 * apply it. PaintBoard draws background, coordinates, the last-move highlight, a first pass of
 * draw objects, board and hand pieces, the floating or animated piece, a second object pass, and
 * finally the arrows of the next moves. AnimateMove lifts the moving piece into floatingPiece and
 * repaints in 20 ms steps. Helpers also play checked moves and build HTML/SVG positions and window
 * screenshots.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

// The board painter, ShogiPaintCl: the theme, the layout of board and komadai, painting,
// pixel places and hit tests, move animation. The image set holds the background at 0 and the
// piece images at 1..15 (sente) and 16..30 (gote).
internal unsafe partial class Module1
{
    // ShogiPaintCl.arrowFlags
    internal const int ShowLastMove = 1, ShowNextMainArrow = 2, ShowNextVariationArrows = 4, ShowMainArrow = 8, ShowMainVariationArrows = 16;

    /// <summary>
    /// Starts with high-quality bicubic scaling and arrows for the last move, the next main move
    /// and the next variations. The client size is 560×400 until SetPaintSize changes it.
    /// </summary>
    internal static ShogiPaintCl* NewShogiPaint(BoardCl* board)
    {
        ShogiPaintCl* b = (ShogiPaintCl*)@new((uint)sizeof(ShogiPaintCl));
        b->board = board;
        b->interpolation = (int)InterpolationMode.HighQualityBicubic;
        b->arrowFlags = ShowLastMove | ShowNextMainArrow | ShowNextVariationArrows;
        b->clientw = 560;
        b->clienth = 400;
        return b;
    }

    internal static void SetPaintSize(ShogiPaintCl* b, int width, int height)
    {
        // Nothing is laid out here; the new size takes effect at the next LoadTheme or
        // CreateBackgrounds.
        b->clientw = width;
        b->clienth = height;
    }

    // DrawObjectsCl destructor: the nodes after the head
    internal static void ClearDrawObjects(DrawObjectsCl* b)
    {
        // The head is a field inside ShogiPaintCl, so only the nodes after it are freed. Each next
        // pointer is read before its node is deleted.
        DrawObjectsCl* node = b->next;
        while (node != null)
        {
            DrawObjectsCl* next = node->next;
            delete(node->name);
            delete(node);
            node = next;
        }
        b->next = null;
    }

    // ShogiPaintCl destructor
    internal static void ReleaseShogiPaint(ShogiPaintCl* b)
    {
        StringDestroy(&b->animationMove);
        StringDestroy(&b->themeINIFile);
        ClearDrawObjects(&b->drawObjects);
        StringDestroy(&b->imageMap);
    }

    static int ThemeColor(string ini, string key, string defaultValue)
    {
        // The value is "R,G,B", or "A,R,G,B" with alpha first. Example: "110,255,150,60" is green
        // at alpha 110. Three values give an opaque colour. A non-number throws FormatException,
        // and fewer than three values throw IndexOutOfRangeException.
        string[] parts = IniFileCl.Read(ini, "Theme", key, defaultValue).Split(',');
        int[] v = Array.ConvertAll(parts, p => int.Parse(p.Trim()));
        return v.Length == 4 ? Color.FromArgb(v[0], v[1], v[2], v[3]).ToArgb() : Color.FromArgb(v[0], v[1], v[2]).ToArgb();
    }

    // the theme: colours, komadai layout, the pieces; with withBackgrounds the layout for the
    // client size and the background image
    internal static void LoadTheme(ShogiPaintCl* b, KifuCl* kifu, Image[] globalImageSet, sbyte* INIFileCStr, int withBackgrounds, string langINIFile, string lang)
    {
        string ini = ToMSStr(INIFileCStr);
        // This is a pointer comparison. When the caller passes the stored string's own buffer, as
        // CreateBackgrounds does, the string is not assigned to itself.
        if (INIFileCStr != StringCStr(&b->themeINIFile))
            StringAssign(&b->themeINIFile, INIFileCStr);
        // A null kifu keeps the previously set one.
        if (kifu != null)
            b->kifu = kifu;
        b->backColor = ThemeColor(ini, "BackColor", "240,240,240");
        b->boardColor = ThemeColor(ini, "BoardColor", "238,200,120");
        b->lineColor = ThemeColor(ini, "LineColor", "60,40,20");
        b->komadaiColor = ThemeColor(ini, "KomadaiColor", "215,170,95");
        b->coordinateColor = ThemeColor(ini, "CoordinateColor", "60,40,20");
        b->pieceColor = ThemeColor(ini, "PieceColor", "20,20,20");
        b->lastMoveColor = ThemeColor(ini, "LastMoveColor", "110,255,150,60");
        b->arrowColor = ThemeColor(ini, "ArrowColor", "150,200,40,40");
        b->variationArrowColor = ThemeColor(ini, "VariationArrowColor", "110,40,90,200");
        b->komadaiLayout = (byte)IniFileCl.ReadInt(ini, "Theme", "KomadaiLayout", 0);
        b->komadaiSpacing = IniFileCl.ReadInt(ini, "Theme", "KomadaiSpacing", 110);
        FromMSStr(&b->imageMap, IniFileCl.Read(ini, "Theme", "PieceImages", new string('-', 50)));

        // the board in the middle, the komadai of sente right of it at the bottom, of gote
        // left at the top
        double square = Math.Max(8, Math.Min(b->clientw / 14.0, b->clienth / 10.0));
        b->squareWidth = b->squareHeight = (int)square;
        b->boardLeft = (b->clientw - 9 * b->squareWidth) / 2;
        b->boardTop = (b->clienth - 9 * b->squareHeight) / 2;
        b->pieceWidth = b->pieceHeight = (int)(square * IniFileCl.ReadInt(ini, "Theme", "PieceZoom", 90) / 100);
        b->zoomX = 100;
        b->zoomY = 110;
        double step = b->pieceWidth * b->komadaiSpacing / 100;
        // The sente stand sits half a square right of the board plus one piece step, centred in
        // that step. komadaiY puts its lowest row one row height above the board's bottom edge.
        b->komadaiX = (int)(b->boardLeft + 9 * square + square / 2 + step + (step - b->pieceWidth) / 2);
        b->komadaiY = (int)(b->boardTop + 9 * square - b->pieceHeight * b->zoomY / 100);

        string pieceSet = IniFileCl.Read(ini, "Theme", "PieceSet", "");
        pieceSet = pieceSet == "" ? "" : Path.Combine(Path.GetDirectoryName(ini), pieceSet);
        // The piece set path is relative to the theme INI's folder. It is used only if the file
        // exists and the image set has slots beyond 30. The sheet is a grid of 8 columns and 4
        // rows, measured here and then disposed.
        if (pieceSet != "" && File.Exists(pieceSet) && globalImageSet.Length > 30)
        {
            using (Image sheet = Image.FromFile(pieceSet))
            {
                b->tileWidth = sheet.Width / 8;
                b->tileHeight = sheet.Height / 4;
            }
            IntPtr pieceSetCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(pieceSet);
            LoadPieceSetFromGraphic(b, globalImageSet, (sbyte*)pieceSetCStr);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(pieceSetCStr);
        }
        else
        {
            // no piece set: blank images of the piece size
            for (int i = 1; i < globalImageSet.Length && i <= 30; i++)
                globalImageSet[i] = new Bitmap(Math.Max(1, (int)b->pieceWidth), Math.Max(1, (int)b->pieceHeight));
        }
        // The background depends on the layout just computed, so it is rebuilt only when asked
        // for.
        if (withBackgrounds != 0)
            globalImageSet[0] = Background(b);
    }

    // the backgrounds for the client size, the theme and the kifu
    internal static void CreateBackgrounds(ShogiPaintCl* b, Image[] globalImageSet, KifuCl* kifu, string langINIFile, string lang)
    {
        // The stored theme file is reloaded with backgrounds, which redoes the layout for a size
        // set by SetPaintSize.
        LoadTheme(b, kifu, globalImageSet, StringCStr(&b->themeINIFile), 1, langINIFile, lang);
    }

    // the stand of the hand at the bottom; the other one is turned around the centre
    static Rectangle KomadaiRectangle(ShogiPaintCl* b, bool bottomB = true)
    {
        // The stand is two piece steps wide and four row heights tall. It ends at the right edge
        // of its right column and reaches one row below komadaiY. The gote stand is this rectangle
        // turned around the client centre. Example: on a width of 560, a bottom stand ending at x
        // 500 gives a gote stand starting at x 60.
        int step = (int)(b->pieceWidth * b->komadaiSpacing / 100), rowStep = (int)(b->pieceHeight * b->zoomY / 100);
        int right = b->komadaiX + (int)b->pieceWidth + (step - (int)b->pieceWidth) / 2;
        Rectangle bottom = new Rectangle(right - 2 * step, b->komadaiY - 3 * rowStep, 2 * step, 4 * rowStep);
        return bottomB ? bottom : new Rectangle(b->clientw - bottom.Right, b->clienth - bottom.Bottom, bottom.Width, bottom.Height);
    }

    // the side whose hand's stand is under the pixel: 1 sente, -1 gote, 0 none
    internal static int PointToKomadai(ShogiPaintCl* b, int x, int y)
    {
        // On a reversed board the bottom stand is gote's, so the sign flips.
        int side = KomadaiRectangle(b).Contains(x, y) ? 1 : KomadaiRectangle(b, false).Contains(x, y) ? -1 : 0;
        return b->reverseDisplay ? -side : side;
    }

    static Image Background(ShogiPaintCl* b)
    {
        Bitmap image = new Bitmap(Math.Max(1, b->clientw), Math.Max(1, b->clienth));
        using (Graphics g = Graphics.FromImage(image))
        using (SolidBrush komadai = new SolidBrush(Color.FromArgb(b->komadaiColor)))
        using (SolidBrush board = new SolidBrush(Color.FromArgb(b->boardColor)))
        using (Pen line = new Pen(Color.FromArgb(b->lineColor)))
        {
            g.Clear(Color.FromArgb(b->backColor));
            g.FillRectangle(komadai, KomadaiRectangle(b));
            g.FillRectangle(komadai, KomadaiRectangle(b, false));
            int width = 9 * b->squareWidth, height = 9 * b->squareHeight;
            g.FillRectangle(board, b->boardLeft, b->boardTop, width, height);
            // Ten lines each way frame and divide the nine rows and columns.
            for (int i = 0; i <= 9; i++)
            {
                g.DrawLine(line, b->boardLeft + i * b->squareWidth, b->boardTop, b->boardLeft + i * b->squareWidth, b->boardTop + height);
                g.DrawLine(line, b->boardLeft, b->boardTop + i * b->squareHeight, b->boardLeft + width, b->boardTop + i * b->squareHeight);
            }
        }
        return image;
    }

    static bool IsHandField(sbyte* field)
    {
        return field[1] == '*' || field[1] == offBoardCh;
    }

    // the pixel X of a square (its left edge) or of a piece in a hand (idx in its stack)
    internal static int FieldLeft(ShogiPaintCl* b, sbyte* field, int idx)
    {
        // An empty field string has position 0.
        if (field[0] == 0)
            return 0;
        if (IsHandField(field))
        {
            int x = GetPieceX(b, field);
            // A lower-case letter is a gote piece. Gote's stack is mirrored to the other side
            // unless the board is reversed, and on a reversed board sente's is mirrored instead.
            return (field[0] >= 'a') != b->reverseDisplay ? b->clientw - x - (int)b->pieceWidth : x;
        }
        int file = field[0] - '1';
        // File 1 is the rightmost column unless the board is reversed. Example with 9 files: "7g"
        // is column 2, so x is boardLeft + 2 × squareWidth.
        return b->boardLeft + (b->reverseDisplay ? file : BoardSizeX - 1 - file) * b->squareWidth;
    }

    // the pixel Y of a square (its top edge) or of a piece in a hand
    internal static int FieldTop(ShogiPaintCl* b, sbyte* field, int idx, bool flag)
    {
        if (field[0] == 0)
            return 0;
        if (IsHandField(field))
        {
            int y = GetPieceY(b, field);
            return (field[0] >= 'a') != b->reverseDisplay ? b->clienth - y - (int)b->pieceHeight : y;
        }
        int rank = field[1] - 'a';
        // Rank 'a' is the top row unless the board is reversed.
        return b->boardTop + (b->reverseDisplay ? BoardSizeY - 1 - rank : rank) * b->squareHeight;
    }

    // the square ("7g") or the hand piece ("P*", "p*") under a pixel, or ""
    internal static string PointToField(ShogiPaintCl* b, int x, int y)
    {
        // This is the inverse of FieldLeft and FieldTop. Example with the 560×400 layout and 9
        // files and ranks: pixel (185, 265) is column 2 and row 6, which gives "7g".
        if (x >= b->boardLeft && y >= b->boardTop && x < b->boardLeft + BoardSizeX * b->squareWidth && y < b->boardTop + BoardSizeY * b->squareHeight)
        {
            int column = (x - b->boardLeft) / b->squareWidth, row = (y - b->boardTop) / b->squareHeight;
            int file = b->reverseDisplay ? column : BoardSizeX - 1 - column, rank = b->reverseDisplay ? BoardSizeY - 1 - row : row;
            return (char)('1' + file) + "" + (char)('a' + rank);
        }
        // The pixel is outside the board, so the hand stacks are tested, sente letters before
        // gote, in a null-terminated "X*" buffer. The first hit is returned.
        sbyte* field = stackalloc sbyte[3];
        field[1] = (sbyte)'*';
        field[2] = 0;
        foreach (char letter in "RBGSNLPrbgsnlp")
        {
            field[0] = (sbyte)letter;
            if (IsPointOnPieceStack(b, field, (uint)x, (uint)y))
                return letter + "*";
        }
        return "";
    }

    // a piece in the rectangle: its image, or its letter where the theme has none; turned for
    // gote, or for sente on the reversed board
    static void DrawPiece(ShogiPaintCl* b, Graphics g, Image[] globalImageSet, int piece, RectangleF rect)
    {
        AdjustKingPiece(b->board, &piece);
        // The piece is turned when it is gote's on a normal board or sente's on a reversed one.
        bool turned = piece < 0 != b->reverseDisplay;
        // The image number uses the piece as the viewer sees it, negated on a reversed board, so
        // the bottom side always uses the sente images.
        int imageNr = PieceImageNr(b, (sbyte)(b->reverseDisplay ? -piece : piece));
        // The text fallback is used when the theme marks no image or the slot is missing.
        if (IsPieceImageAvailable(b, piece) && imageNr < globalImageSet.Length && globalImageSet[imageNr] != null)
        {
            g.InterpolationMode = (InterpolationMode)b->interpolation;
            g.DrawImage(globalImageSet[imageNr], rect);
            return;
        }
        sbyte basePiece = BasePiece(b->board, (sbyte)piece);
        // A promoted piece shows "+" and its base letter, in a smaller font: 0.45 instead of 0.6
        // of the height.
        string text = (basePiece != piece ? "+" : "") + PieceLetter(Math.Abs((int)basePiece));
        GraphicsState state = g.Save();
        // Moving the origin to the rectangle's centre makes the 180° turn happen around the piece
        // and lets the text be centred at (0, 0). The saved state is restored afterwards.
        g.TranslateTransform(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
        if (turned)
            g.RotateTransform(180);
        using (Font font = new Font(FontFamily.GenericSansSerif, rect.Height * (text.Length > 1 ? 0.45f : 0.6f), FontStyle.Bold, GraphicsUnit.Pixel))
        using (SolidBrush brush = new SolidBrush(Color.FromArgb(b->pieceColor)))
        using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
        {
            g.DrawString(text, font, brush, 0, 0, format);
        }
        g.Restore(state);
    }

    static RectangleF FieldRectangle(ShogiPaintCl* b, sbyte* field)
    {
        // A hand piece's position is already its top-left. A board piece is centred in its square.
        // Example: with a square of 40 and a piece of 36, the inset is 2 px.
        if (IsHandField(field))
            return new RectangleF(FieldLeft(b, field, 0), FieldTop(b, field, 0, false), (float)b->pieceWidth, (float)b->pieceHeight);
        return new RectangleF(FieldLeft(b, field, 0) + (b->squareWidth - (float)b->pieceWidth) / 2, FieldTop(b, field, 0, false) + (b->squareHeight - (float)b->pieceHeight) / 2, (float)b->pieceWidth, (float)b->pieceHeight);
    }

    // a move as the board's fields name it: a drop is written in upper case for both sides, it
    // comes from the hand of the side that moves
    internal static string DropOfSide(string move, bool senteB)
    {
        // Example: "P*5e" played by gote becomes "p*5e". Sente drops and board moves are
        // unchanged.
        return move.Length > 1 && move[1] == '*' && !senteB ? char.ToLowerInvariant(move[0]) + move.Substring(1) : move;
    }

    // an arrow for a move ("7g7f", "P*5e") in that colour
    static void DrawMoveArrow(ShogiPaintCl* b, Graphics g, Image[] globalImageSet, string move, int color, bool senteB)
    {
        move = DropOfSide(move, senteB);
        // The buffer keeps only the first four characters, so a trailing "+" is dropped. It ends
        // in zeros, which makes field + 2 the null-terminated destination.
        sbyte* field = stackalloc sbyte[6];
        for (int i = 0; i < 5; i++)
            field[i] = (sbyte)(i < move.Length && i < 4 ? move[i] : 0);
        field[5] = 0;
        Color c = Color.FromArgb(color);
        DrawObjectCl arrow = default(DrawObjectCl);
        // The arrow runs from the source position to the destination square, with the square's
        // size. Fill and line use the same ARGB colour.
        SetDrawObjectValues(&arrow, (sbyte)ObjArrow, field, FieldLeft(b, field, 0), FieldTop(b, field, 0, false), FieldLeft(b, field + 2, 0), FieldTop(b, field + 2, 0, false), b->squareWidth, b->squareHeight, 100, 0, 0, c.A, c.R, c.G, c.B, c.A, c.R, c.G, c.B);
        if (IsHandField(field))
        {
            // For a drop, the start is the hand piece's top-left, but the arrow is laid out on a
            // square-sized box. Shifting by half the size difference centres it on the piece: -2
            // px with a piece of 36 and a square of 40.
            arrow.ObjectX1 += ((int)b->pieceWidth - b->squareWidth) / 2;
            arrow.ObjectY1 += ((int)b->pieceHeight - b->squareHeight) / 2;
        }
        DrawObject(&arrow, g, globalImageSet, b->board, b->reverseDisplay, 0, true);
    }

    // the values of a line of draw objects, "field,type,size,par1,par2,FCA,FCR,FCG,FCB,LCA,LCR,LCG,LCB",
    // the field apart; null for a line of fewer values
    internal static int[] ObjectValues(string line, out string field)
    {
        // The field is the first value. A line with fewer than 13 values yields null.
        string[] v = line.Trim().Split(',');
        field = v[0].Trim();
        if (v.Length < 13)
            return null;
        // The field is converted too, becoming 0, so the indices match the format (n[1] is type,
        // n[12] the last colour value). Non-numbers become 0 instead of throwing.
        return Array.ConvertAll(v, s => { int i; int.TryParse(s.Trim(), out i); return i; });
    }

    // the draw objects of a text, one a line, named prefix and field, in place of those of the prefix
    internal static void SetTextObjects(ShogiPaintCl* b, string prefix, string text)
    {
        std.@string name = default(std.@string);
        FromMSStr(&name, prefix);
        RemoveArrowObjects(&b->drawObjects, &name);
        foreach (string line in text.Split('\n'))
        {
            string fieldStr;
            int[] n = ObjectValues(line, out fieldStr);
            if (n == null)
                continue;
            FromMSStr(&name, prefix + fieldStr);
            // Each field gets its own ANSI copy, freed right after SetDrawObject.
            sbyte* field = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(fieldStr);
            SetDrawObject(b, &name, field, (sbyte)n[1], n[2], n[3], n[4], (byte)n[5], (byte)n[6], (byte)n[7], (byte)n[8], (byte)n[9], (byte)n[10], (byte)n[11], (byte)n[12]);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)field);
        }
        StringDestroy(&name);
    }

    // the draw objects of a move
    static void SetMoveObjects(ShogiPaintCl* b, MoveCl* move)
    {
        // A null move clears the "move:" objects.
        SetTextObjects(b, "move:", move != null ? ToMSStr(&move->objects) : "");
    }

    // paint the board: background, coordinates, last move, objects, pieces, hands, arrows
    internal static void PaintBoard(ShogiPaintCl* b, Graphics g, Image[] globalImageSet)
    {
        BoardCl* board = b->board;
        // The slot-0 background is drawn at its own size. Without it, the back colour fills the
        // view.
        if (globalImageSet[0] != null)
            g.DrawImage(globalImageSet[0], 0, 0, globalImageSet[0].Width, globalImageSet[0].Height);
        else
            g.Clear(Color.FromArgb(b->backColor));
        g.SmoothingMode = SmoothingMode.HighQuality;
        // This buffer is reused for every square name; field[2] terminates the two-character
        // names.
        sbyte* field = stackalloc sbyte[4];
        field[2] = 0;
        using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(6, b->squareHeight / 3), GraphicsUnit.Pixel))
        using (SolidBrush brush = new SolidBrush(Color.FromArgb(b->coordinateColor)))
        using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
        {
            for (int i = 0; i < BoardSizeX; i++)
            {
                // File digits go above the board and rank letters to its right. On a normal board
                // the leftmost column is labelled 9.
                g.DrawString(((char)('1' + (b->reverseDisplay ? i : BoardSizeX - 1 - i))).ToString(), font, brush, b->boardLeft + (i + 0.5f) * b->squareWidth, b->boardTop - b->squareHeight / 4f, format);
                g.DrawString(((char)('a' + (b->reverseDisplay ? BoardSizeY - 1 - i : i))).ToString(), font, brush, b->boardLeft + BoardSizeX * b->squareWidth + b->squareWidth / 6f, b->boardTop + (i + 0.5f) * b->squareHeight, format);
            }
        }
        MoveCl* move = b->kifu != null ? b->kifu->actualMove : null;
        // The start node and special moves get no highlight. Otherwise the destination square
        // (characters 2 and 3) is filled.
        string moveText = move != null && move != b->kifu->firstMove ? ToMSStr(&move->move) : "";
        if ((b->arrowFlags & ShowLastMove) != 0 && moveText != "" && !IsSpecialMove(moveText))
        {
            field[0] = (sbyte)moveText[2];
            field[1] = (sbyte)moveText[3];
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(b->lastMoveColor)))
            {
                g.FillRectangle(brush, FieldLeft(b, field, 0), FieldTop(b, field, 0, false), b->squareWidth, b->squareHeight);
            }
        }
        // The current move's objects are reloaded on every paint, so moving through the game
        // replaces the previous move's objects.
        SetMoveObjects(b, move);
        DrawObjects(&b->drawObjects, g, globalImageSet, board, b->reverseDisplay, board->floatingPiece, false);
        for (int x = 0; x < BoardSizeX; x++)
            for (int y = 0; y < BoardSizeY; y++)
            {
                int piece = GetField(board, (sbyte)x, (sbyte)y);
                field[0] = (sbyte)('1' + x);
                field[1] = (sbyte)('a' + y);
                if (piece != 0)
                    DrawPiece(b, g, globalImageSet, piece, FieldRectangle(b, field));
            }
        // Hand pieces use "X*" fields, sente's pieces 1 to 7 first, then gote's. A count above 1
        // is printed at the piece's lower right.
        field[1] = (sbyte)'*';
        using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(6, (float)b->pieceHeight / 3), FontStyle.Bold, GraphicsUnit.Pixel))
        using (SolidBrush brush = new SolidBrush(Color.FromArgb(b->pieceColor)))
        {
            for (int side = 1; side >= -1; side -= 2)
                for (int piece = 1; piece <= 7; piece++)
                {
                    int count = HandCount(board, (sbyte)(piece * side));
                    if (count <= 0)
                        continue;
                    field[0] = (sbyte)PieceLetter(piece * side);
                    RectangleF rect = FieldRectangle(b, field);
                    DrawPiece(b, g, globalImageSet, piece * side, rect);
                    if (count > 1)
                        g.DrawString(count.ToString(), font, brush, rect.Right - font.Size * 0.4f, rect.Bottom - font.Size);
                }
        }
        // During an animation the lifted piece moves in a straight line between the source and
        // destination rectangles. Example: with 15 steps, step 5 is a third of the way. DropOfSide
        // lowers the letter for gote so its drop starts from gote's stack.
        if (b->animationStep != 0 && board->floatingPiece != 0)
        {
            string animated = DropOfSide(ToMSStr(&b->animationMove), board->floatingPiece > 0);
            field[0] = (sbyte)animated[0];
            field[1] = (sbyte)animated[1];
            RectangleF from = FieldRectangle(b, field);
            field[0] = (sbyte)animated[2];
            field[1] = (sbyte)animated[3];
            RectangleF to = FieldRectangle(b, field);
            float t = (float)b->animationStep / b->animationSteps;
            DrawPiece(b, g, globalImageSet, board->floatingPiece, new RectangleF(from.X + (to.X - from.X) * t, from.Y + (to.Y - from.Y) * t, from.Width, from.Height));
        }
        else if (board->floatingPiece != 0)
            DrawPiece(b, g, globalImageSet, board->floatingPiece, new RectangleF(b->grabX - (float)b->pieceWidth / 2, b->grabY - (float)b->pieceHeight / 2, (float)b->pieceWidth, (float)b->pieceHeight));
        DrawObjects(&b->drawObjects, g, globalImageSet, board, b->reverseDisplay, board->floatingPiece, true);
        // The moves after the actual one belong to the side to move. The alternatives to the move
        // just played, which are the children of its previous move, belong to the other side. No
        // arrows are drawn during an animation.
        bool senteB = *b->GetSenteToMove() != 0;
        if (move != null && b->animationStep == 0)
        {
            DrawMoveArrows(b, g, globalImageSet, move, ShowNextMainArrow, ShowNextVariationArrows, senteB);
            if (move->Prevmove != null)
                DrawMoveArrows(b, g, globalImageSet, move->Prevmove, ShowMainArrow, ShowMainVariationArrows, !senteB);
        }
    }

    // the arrows of the moves after a move: its main line's move and the other moves (their
    // arrowFlags), made by sente or gote
    static void DrawMoveArrows(ShogiPaintCl* b, Graphics g, Image[] globalImageSet, MoveCl* move, int mainFlag, int variationFlag, bool senteB)
    {
        // The ring of children ends when it comes back to Childmove. The first child is the main
        // line.
        for (MoveCl* next = move->Childmove; next != null; next = next->Nextmove == move->Childmove ? null : next->Nextmove)
        {
            string nextText = ToMSStr(&next->move);
            bool main = next == move->Childmove;
            if (!IsSpecialMove(nextText) && (b->arrowFlags & (main ? mainFlag : variationFlag)) != 0)
                DrawMoveArrow(b, g, globalImageSet, nextText, main ? b->arrowColor : b->variationArrowColor, senteB);
        }
    }

    // animate a move in the picture box; speed is its time in ms. The piece is lifted from the
    // board while it moves and put back after: the caller sets the position after the move.
    internal static void AnimateMove(ShogiPaintCl* b, PictureBox pictureBox, sbyte* move, uint speed)
    {
        // Special moves and a speed of 0 are not animated.
        if (IsSpecialMove(ToMSStr(move)) || speed == 0)
            return;
        StringAssign(&b->animationMove, move);
        // One step is about 20 ms. Example: 300 ms gives 15 refreshes.
        b->animationSteps = Math.Max(1, (int)speed / 20);
        LiftMovingPiece(b->board, move);
        b->animationStep = 1;
        // The loop and the put-back both check animationStep. If it becomes 0 during a refresh,
        // the animation stops and the piece is not put back here.
        while (b->animationStep != 0 && b->animationStep <= b->animationSteps)
        {
            pictureBox.Refresh();
            Thread.Sleep(20);
            if (b->animationStep != 0)
                b->animationStep++;
        }
        // Putting the piece back restores the position before the move. The caller then sets the
        // position after it.
        if (b->animationStep != 0)
            PutBackMovingPiece(b->board, move, b->animationStep);
        b->animationStep = 0;
    }

    // lift the moving piece off its square or hand
    internal static void LiftMovingPiece(BoardCl* b, sbyte* move)
    {
        if (move[1] == '*')
        {
            // A dropped piece takes the sign of the side to move, and its hand count is lowered
            // while it floats.
            b->floatingPiece = (sbyte)(Math.Abs(PieceNameToNr(b, move[0])) * SideToMove(b));
            *((sbyte*)b + 152 + HandIndex(b, b->floatingPiece)) -= 1;
        }
        else
        {
            // On a board move, the piece on the source square becomes the floating piece and the
            // square is emptied.
            b->floatingPiece = (sbyte)GetField(b, move);
            SetField(b, move[0] - '1', move[1] - 'a', 0);
        }
    }

    // put the lifted piece back
    internal static void PutBackMovingPiece(BoardCl* b, sbyte* move, int step)
    {
        // This reverses LiftMovingPiece. With nothing lifted, it does nothing.
        if (b->floatingPiece == 0)
            return;
        if (move[1] == '*')
            *((sbyte*)b + 152 + HandIndex(b, b->floatingPiece)) += 1;
        else
            SetField(b, move[0] - '1', move[1] - 'a', b->floatingPiece);
        b->floatingPiece = 0;
    }

    // make a move: only a legal one with checkLegal; with checkForcedPromotion a move that must
    // promote promotes
    internal static bool TryMove(BoardCl* b, sbyte* move, bool checkLegal, bool checkForcedPromotion)
    {
        string text = ToMSStr(move);
        System.Collections.Generic.List<string> legal = LegalMoves(b, false);
        // A move that is not legal as written but is legal with "+" is played promoted. This
        // covers a piece that has no unpromoted move to that square.
        if (checkForcedPromotion && !legal.Contains(text) && legal.Contains(text + "+"))
            text += "+";
        // Without checkLegal, the move is played even when it is not in the legal list.
        if (checkLegal && !legal.Contains(text))
            return false;
        IntPtr moveCStr = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text);
        DoMove(b, (std.@string*)((byte*)b + 204), (sbyte*)moveCStr);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(moveCStr);
        return true;
    }

    internal static bool TryMoveString(BoardCl* b, std.@string* moveStr, bool checkLegal)
    {
        // The legality check also turns on forced promotion.
        return TryMove(b, StringCStr(moveStr), checkLegal, checkLegal);
    }

    // a side's hand for a page: "R 2P", "-" for none
    static string HandText(BoardCl* b, int side)
    {
        string hand = "";
        // Pieces are listed from 7 down to 1, with a count only when above 1.
        for (int piece = 7; piece >= 1; piece--)
        {
            int count = HandCount(b, (sbyte)(piece * side));
            if (count > 0)
                hand += (hand == "" ? "" : " ") + (count > 1 ? count.ToString() : "") + PieceLetter(piece * side);
        }
        return hand == "" ? "-" : hand;
    }

    // the position for a page (HTML position, publishing): the board as an XHTML table whose
    // cells are titled with their squares, and/or as an SVG picture (gote's pieces turned); the
    // hands of gote (top, ☖) and sente (bottom, ☗)
    internal static string HTMLPosition(BoardCl* b, bool xhtmlB, bool svgB)
    {
        StringBuilder html = new StringBuilder();
        if (xhtmlB)
        {
            // Table rows run from rank a at the top. Each row lists files 9 down to 1, so file 1
            // is on the right. Each cell's title is its square, for example "7g".
            html.Append("<p class=\"hand\">☖ ").Append(HandText(b, -1)).Append("</p>\n<table class=\"board\">\n");
            for (int y = 0; y < BoardSizeY; y++)
            {
                html.Append("<tr>");
                for (int x = BoardSizeX - 1; x >= 0; x--)
                    html.Append("<td title=\"").Append(x + 1).Append((char)('a' + y)).Append("\">").Append(PieceText(b, GetField(b, (sbyte)x, (sbyte)y))).Append("</td>");
                html.Append("</tr>\n");
            }
            html.Append("</table>\n<p class=\"hand\">☗ ").Append(HandText(b, 1)).Append("</p>\n");
        }
        if (svgB)
        {
            // The SVG has a fixed size with 40 px squares starting at (10, 30). The rectangle
            // draws the frame, so only the eight inner lines are added each way.
            html.Append("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"380\" height=\"440\">\n");
            html.Append("<text x=\"10\" y=\"20\">☖ ").Append(HandText(b, -1)).Append("</text>\n");
            html.Append("<rect x=\"10\" y=\"30\" width=\"360\" height=\"360\" fill=\"#eec878\" stroke=\"#3c2814\"/>\n");
            for (int i = 1; i < 9; i++)
                html.Append("<line x1=\"").Append(10 + 40 * i).Append("\" y1=\"30\" x2=\"").Append(10 + 40 * i).Append("\" y2=\"390\" stroke=\"#3c2814\"/>")
                    .Append("<line x1=\"10\" y1=\"").Append(30 + 40 * i).Append("\" x2=\"370\" y2=\"").Append(30 + 40 * i).Append("\" stroke=\"#3c2814\"/>\n");
            for (int y = 0; y < BoardSizeY; y++)
                for (int x = 0; x < BoardSizeX; x++)
                {
                    // The x of file 1 (x = 0) is the rightmost centre, 350. The text baseline sits
                    // 8 px below the square's centre.
                    int piece = GetField(b, (sbyte)x, (sbyte)y), cx = 10 + 40 * (8 - x) + 20, cy = 30 + 40 * y + 20;
                    if (piece != 0)
                        html.Append("<text x=\"").Append(cx).Append("\" y=\"").Append(cy + 8).Append("\" text-anchor=\"middle\" font-size=\"22\"")
                            .Append(piece < 0 ? " transform=\"rotate(180 " + cx + " " + cy + ")\"" : "").Append(">").Append(PieceText(b, piece).ToUpperInvariant()).Append("</text>\n");
                }
            html.Append("<text x=\"10\" y=\"420\">☗ ").Append(HandText(b, 1)).Append("</text>\n</svg>\n");
        }
        return html.ToString();
    }

    // a picture of the window as the screen shows it (ScreenKeep); with clientAreaB only its
    // client area
    internal static object GetFormScreenshot(IntPtr hwnd, bool clientAreaB)
    {
        Control window = Control.FromHandle(hwnd);
        // The client rectangle is converted to screen coordinates. Bounds is used as it is.
        Rectangle area = clientAreaB ? window.RectangleToScreen(window.ClientRectangle) : window.Bounds;
        Bitmap picture = new Bitmap(area.Width, area.Height);
        using (Graphics g = Graphics.FromImage(picture))
            g.CopyFromScreen(area.Location, Point.Empty, area.Size);
        // The caller receives the new bitmap and owns it.
        return picture;
    }
}
