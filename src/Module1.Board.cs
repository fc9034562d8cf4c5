/*
 * Provides low-level string comparison and assignment helpers, plus a board model kept in raw
 * memory behind a BoardCl pointer. The board routines read and write fixed byte offsets: the side
 * flag at offset 0, one signed byte per cell from offset 8 with 12 bytes per x column, per-side
 * hand counts at 152 to 165, box counts at 166 to 173, and style bytes at 199 to 201. Field
 * strings name a cell with a digit for x counted from '1' and a letter for y counted from 'a'.
 * Positive piece numbers belong to one side and negative numbers to the other. Most piece rules
 * branch on GameCategory().
 */
#pragma warning disable 1591

	using System;
	using System.Runtime.Versioning;
	using System.Security.Cryptography;
	using System.Windows.Forms;
	using Microsoft.VisualC;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	internal partial class Module1
	{
		/// <summary>
		/// Walks both buffers in step for _N chars and returns -1 or +1 at the first pair that
		/// differs, comparing them as unsigned 16-bit values. It returns 0 when _N is 0 or when
		/// every pair matches.
		/// </summary>
		internal static unsafe int wmemcmp (char* _S1, char* _S2, uint _N)
		{
			for (; 0U < _N; ++_S1, ++_S2, --_N)
				if (*_S1 != *_S2)
					return *_S1 < *_S2 ? - 1 : + 1;
			return 0;
		}


		internal static unsafe int WideTraitsCompare (char *_First1, char *_First2, uint _Count)
		{
			return wmemcmp (_First1, _First2, _Count);
		}


		internal static unsafe int NarrowTraitsCompare (sbyte *_First1, sbyte *_First2, uint _Count)
		{
			return memcmp ((void*)_First1, (void*)_First2, _Count);
		}


		/// <summary>
		/// Compares the whole of _Left with the whole of _Right, taking _Right's length from
		/// StringSize rather than from a terminator.
		/// </summary>
		internal static unsafe int CompareString (std.@string *_Left, std.@string *_Right)
		{
			return CompareString (_Left, + 0U, _Left->Size, StringCStr (_Right), StringSize (_Right));
		}


		/// <summary>
		/// _Ptr must be zero-terminated, because its length comes from NarrowTraitsLength.
		/// </summary>
		internal static unsafe int CompareString (std.@string *_Left, sbyte *_Ptr)
		{
			return CompareString (_Left, + 0U, _Left->Size, _Ptr, NarrowTraitsLength (_Ptr));
		}


		/// <summary>
		/// Compares up to _N0 bytes of _Left, starting at _Off, with _Count bytes at _Ptr.
		/// </summary>
		internal static unsafe int CompareString (std.@string *_Left, uint _Off, uint _N0, sbyte *_Ptr, uint _Count)
		{
			int _Ans;
			uint _Count0;
			// An offset past the end throws. An offset equal to Size is allowed and compares an
			// empty range.
			if (_Left->Size < _Off)
				ThrowOutOfRange ();
			// Clips _N0 to what remains after _Off.
			if (_Left->Size - _Off < _N0)
				_N0 = _Left->Size - _Off;
			// Only the shared prefix length is compared byte by byte.
			_Count0 = (_N0 < _Count) ? _N0 : _Count;
			if (0U != (_Ans = NarrowTraitsCompare ((sbyte*) ((byte*)StringCStr (_Left) + _Off), _Ptr, _Count0)))
				return _Ans;
			// When the prefixes are equal, the shorter side is smaller. For "ab" against "abc", 2
			// bytes compare equal, then _N0 2 < _Count 3 gives -1.
			return (_N0 < _Count) ? - 1 : (_N0 == _Count) ? + 0 : + 1;
		}


		/// <summary>
		/// Copy-constructs _Left into the caller-supplied _Result and returns _Result, so the call
		/// can be nested.
		/// </summary>
		internal static unsafe std.@string *CopyToResult (std.@string *_Left, std.@string *_Result)
		{
			StringCopyConstruct (_Result, (std.@string*)_Left);
			return _Result;
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool StringNotEqual (std.@string *_Left, sbyte *_Right)
		{
			return (!StringEqual (_Left, _Right));
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool StringEqual (std.@string *_Left, sbyte *_Right)
		{
			return (CompareString (_Left, _Right) == 0);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool StringEqual (std.@string *_Left, std.@string *_Right)
		{
			return (CompareString (_Left, _Right) == 0);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool WideStringNotEqual (std.wstring *_Left, char *_Right)
		{
			return (!WideStringEqual (_Left, _Right));
		}


		internal static unsafe std.@string *AssignOperator (std.@string *_This, sbyte *_Ptr)
		{
			return AssignCString (_This, _Ptr);
		}


		internal static unsafe std.@string *AssignCString (std.@string *_This, sbyte *_Ptr)
		{
			return StringAssign (_This, _Ptr, NarrowTraitsLength (_Ptr));
		}


		internal static unsafe void ResetValueA ()
		{
			ValueA = 0;
		}


		internal static unsafe void ResetValueB ()
		{
			ValueB = 0;
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool WideStringEqual (std.wstring *_Left, char *_Right)
		{
			return (CompareWideString (_Left, _Right) == 0);
		}


		internal static unsafe int CompareWideString (std.wstring *_Left, char *_Ptr)
		{
			return CompareWideString (_Left, + 0U, _Left->Size, _Ptr, WideTraitsLength (_Ptr));
		}


		/// <summary>
		/// Uses the same clipping and tie-break rules as the narrow CompareString, applied to chars
		/// instead of bytes.
		/// </summary>
		internal static unsafe int CompareWideString (std.wstring *_Left, uint _Off, uint _N0, char *_Ptr, uint _Count)
		{
			int _Ans;
			uint _Count0;
			if (_Left->Size < _Off)
				ThrowOutOfRange ();
			if (_Left->Size - _Off < _N0)
				_N0 = _Left->Size - _Off;
			_Count0 = (_N0 < _Count) ? _N0 : _Count;
			// Scales the offset by 2 because each char is two bytes, so _Off 3 skips 6 bytes.
			if (0U != (_Ans = WideTraitsCompare ((char*) ((byte*)WStringCStr (_Left) + 2 * _Off), _Ptr, _Count0)))
				return _Ans;
			return (_N0 < _Count) ? - 1 : (_N0 == _Count) ? + 0 : + 1;
		}


		/// <summary>
		/// Each Init method stores one fixed vc_attributes value in its static field and does
		/// nothing else.
		/// </summary>
		internal static void InitYesA ()
		{
			SaYesA = vc_attributes.YesNoMaybe.Yes;
		}


		internal static void InitNoA ()
		{
			SaNoA = vc_attributes.YesNoMaybe.No;
		}


		internal static void InitMaybeA ()
		{
			SaMaybeA = vc_attributes.YesNoMaybe.Maybe;
		}


		internal static void InitNoAccessA ()
		{
			SaNoAccessA = vc_attributes.AccessType.NoAccess;
		}


		internal static void InitReadA ()
		{
			SaReadA = vc_attributes.AccessType.Read;
		}


		internal static void InitWriteA ()
		{
			SaWriteA = vc_attributes.AccessType.Write;
		}


		internal static void InitReadWriteA ()
		{
			SaReadWriteA = vc_attributes.AccessType.ReadWrite;
		}


		internal static void InitYesB ()
		{
			SaYesB = vc_attributes.YesNoMaybe.Yes;
		}


		internal static void InitNoB ()
		{
			SaNoB = vc_attributes.YesNoMaybe.No;
		}


		internal static void InitMaybeB ()
		{
			SaMaybeB = vc_attributes.YesNoMaybe.Maybe;
		}


		internal static void InitNoAccessB ()
		{
			SaNoAccessB = vc_attributes.AccessType.NoAccess;
		}


		internal static void InitReadB ()
		{
			SaReadB = vc_attributes.AccessType.Read;
		}


		internal static void InitWriteB ()
		{
			SaWriteB = vc_attributes.AccessType.Write;
		}


		internal static void InitReadWriteB ()
		{
			SaReadWriteB = vc_attributes.AccessType.ReadWrite;
		}


		/// <summary>
		/// Returns a pointer to the first of the _N chars equal to _C, or null when none matches or
		/// _N is 0.
		/// </summary>
		internal static unsafe char *wmemchr (char* _S, [MarshalAs(UnmanagedType.U2)] char _C, uint _N)
		{
			for (; 0U < _N; ++_S, --_N)
				if (*_S == _C)
					return _S;
			return null;
		}


		internal static unsafe char *WideTraitsFind (char *_First, uint _Count, char *_Ch)
		{
			return wmemchr (_First, *_Ch, _Count);
		}


		internal static unsafe sbyte *NarrowTraitsFind (sbyte *_First, uint _Count, sbyte *_Ch)
		{
			return (sbyte*)memchr ((void*)_First, *_Ch, _Count);
		}


		/// <summary>
		/// The flag byte at offset 0 picks the side: nonzero gives +1 and zero gives -1, matching
		/// the sign convention of piece numbers.
		/// </summary>
		internal static unsafe sbyte SideToMove (BoardCl *_This)
		{
			return *(byte*)(_This + 0) != 0 ? (sbyte) + 1 : (sbyte) - 1;
		}


		/// <summary>
		/// Writes outside the board are silently ignored. Cell (x, y) lives at offset 8 + 12 * x +
		/// y, so x 2, y 3 is byte 35.
		/// </summary>
		internal static unsafe void SetField (BoardCl *_This, int x, int y, int newVal)
		{
			if (0 <= x && x < BoardSizeX && 0 <= y && y < BoardSizeY)
				*(byte*)((byte*)_This + 8 + 12 * x + y) = (byte)newVal;
		}


		/// <summary>
		/// Off-board reads return 0x7f without touching memory, which keeps them distinct from an
		/// empty cell, which reads as 0.
		/// </summary>
		internal static unsafe int GetField (BoardCl *_This, sbyte x, sbyte y)
		{
			return 0 <= x && x < BoardSizeX && 0 <= y && y < BoardSizeY ? *(sbyte*)((byte*)_This + 8 + 12 * x + y) : 0x7f;
		}


		/// <summary>
		/// Field "3c" maps to x 2, y 2. Only the first two chars are read.
		/// </summary>
		internal static unsafe int GetField (BoardCl *_This, sbyte *Field)
		{
			return GetField (_This, (sbyte) (*Field - '1'), (sbyte) (*(Field + 1) - 'a'));
		}


		/// <summary>
		/// Upper-case letters give positive numbers and lower-case letters give the negated value
		/// of the same letter, e.g. 'N' is 3 and 'n' is -3. Any unlisted char gives 0.
		/// </summary>
		internal static unsafe sbyte PieceNameToNr (BoardCl *_This, sbyte pieceName)
		{
			return pieceName == 'P' ? (sbyte) 1 : pieceName == 'L' ? (sbyte) 2 : pieceName == 'N' ? (sbyte) 3 : pieceName == 'S' ? (sbyte) 4 : pieceName == 'G' ? (sbyte) 5 : pieceName == 'B' ? (sbyte) 6 : pieceName == 'R' ? (sbyte) 7 : pieceName == 'K' ? (sbyte) 8 : pieceName == 'p' ? (sbyte) - 1 : pieceName == 'l' ? (sbyte) - 2 : pieceName == 'n' ? (sbyte) - 3 : pieceName == 's' ? (sbyte) - 4 : pieceName == 'g' ? (sbyte) - 5 : pieceName == 'b' ? (sbyte) - 6 : pieceName == 'r' ? (sbyte) - 7 : pieceName == 'k' ? (sbyte) - 8 : pieceName == 'F' ? (sbyte) 17 : pieceName == 'I' ? (sbyte) 18 : pieceName == 'A' ? (sbyte) 19 : pieceName == 'C' ? (sbyte) 20 : pieceName == 'D' ? (sbyte) 21 : pieceName == 'E' ? (sbyte) 22 : pieceName == 'M' ? (sbyte) 23 : pieceName == 'Q' ? (sbyte) 24 : pieceName == 'T' ? (sbyte) 25 : pieceName == 'V' ? (sbyte) 26 : pieceName == 'W' ? (sbyte) 27 : pieceName == 'X' ? (sbyte) 28 : pieceName == 'Y' ? (sbyte) 29 : pieceName == 'f' ? (sbyte) - 17 : pieceName == 'i' ? (sbyte) - 18 : pieceName == 'a' ? (sbyte) - 19 : pieceName == 'c' ? (sbyte) - 20 : pieceName == 'd' ? (sbyte) - 21 : pieceName == 'e' ? (sbyte) - 22 : pieceName == 'm' ? (sbyte) - 23 : pieceName == 'q' ? (sbyte) - 24 : pieceName == 't' ? (sbyte) - 25 : pieceName == 'v' ? (sbyte) - 26 : pieceName == 'w' ? (sbyte) - 27 : pieceName == 'x' ? (sbyte) - 28 : pieceName == 'y' ? (sbyte) - 29 : (sbyte) 0;
		}


		/// <summary>
		/// Picks a hand slot from the base piece. Positive bases 1 to 7 use slots 0 to 6 and
		/// negative bases -1 to -7 use slots 7 to 13, e.g. -3 gives 3 + 6 = 9.
		/// </summary>
		internal static unsafe sbyte HandIndex (BoardCl *b, sbyte pieceNr)
		{
			int i = BasePiece (b, pieceNr);
			return i > 0 ? (sbyte) (i - 1) : (sbyte) (- i + 6);
		}


		internal static unsafe sbyte HandCount (BoardCl *b, sbyte pieceNr)
		{
			return *(sbyte*)((byte*)b + 152 + HandIndex (b, pieceNr));
		}


		/// <summary>
		/// Box counts are shared by both sides: the absolute base piece picks the slot, so 3 and -3
		/// both read byte 168.
		/// </summary>
		internal static unsafe sbyte BoxCount (BoardCl *b, sbyte pieceNr)
		{
			return *(sbyte*)((byte*)b + 166 + abs (BasePiece (b, pieceNr)) - 1);
		}


		/// <summary>
		/// A second char of '*' or offBoardCh marks a move from off the board, so the first char is
		/// read as a piece letter. Otherwise the first two chars name the source cell and the piece
		/// is read from the board.
		/// </summary>
		internal static unsafe sbyte GetMovingPiece (BoardCl *b, sbyte *Field)
		{
			return *(Field + 1) == '*' || *(Field + 1) == offBoardCh ? PieceNameToNr (b, *Field) : (sbyte) GetField (b, (sbyte) (*Field - '1'), (sbyte) (*(Field + 1) - 'a'));
		}


		/// <summary>
		/// Category 7 has its own mapping: 3 becomes 11, 6 becomes 13 and 5 becomes 16, while 8, 9
		/// to 18, 30 and above, and 0 stay as they are. Categories 1, 4 and 8 return the number
		/// unchanged. Elsewhere, 5 and sizes above 7 stay the same, 1 to 4 gain 8 and 6 to 7 gain
		/// 7, mirrored for negatives, so -2 becomes -10.
		/// </summary>
		internal static unsafe sbyte PromotedPiece (BoardCl *b, sbyte pieceNr)
		{
			sbyte x, side;
			side = pieceNr > (sbyte) 0 ? (sbyte) + 1 : (sbyte) - 1;
			x = (sbyte) abs (pieceNr);
			return GameCategory () == 7 ?
				x == 8 || x >= 9 && x <= 18 || x >= 30 || x <= 0 ? (sbyte) (side * x) : x >= 1 && x <= 4 ? (sbyte) (side * (x + 8)) : x >= 6 && x <= 8 ? (sbyte) (side * (x + 7)) : (sbyte) (side * (x + 11)) : GameCategory () == 1 ? pieceNr : GameCategory () == 4 ? pieceNr : GameCategory () == 8 ? pieceNr : abs (pieceNr) == (sbyte) 5 || abs (pieceNr) > (sbyte) 7 ? pieceNr : pieceNr < (sbyte) - 5 ? (sbyte) (pieceNr - (sbyte) 7) : pieceNr < (sbyte) 0 ? (sbyte) (pieceNr - (sbyte) 8) : pieceNr < (sbyte) + 5 ? (sbyte) (pieceNr + (sbyte) 8) : pieceNr < (sbyte) + 8 ? (sbyte) (pieceNr + (sbyte) 7) : (sbyte) 0;
		}


		/// <summary>
		/// Outside categories 1, 4, 7 and 8, sizes 9 to 12 lose 8 and 13 to 14 lose 7, 1 to 8 and
		/// 15 stay, and larger sizes give 0; for example, -10 becomes -2. In category 7, 9 to 12
		/// lose 8, 13 to 15 lose 7 and 16 becomes 5.
		/// </summary>
		internal static unsafe sbyte BasePiece (BoardCl *b, sbyte pieceNr)
		{
			sbyte x, side;
			side = pieceNr > (sbyte) 0 ? (sbyte) + 1 : (sbyte) - 1;
			x = (sbyte) abs (pieceNr);
			return GameCategory () == 7 ?
				x < 8 || x >= 17 && x <= 29 ? (sbyte) (side * x) : x >= 9 && x <= 12 ? (sbyte) (side * (x - 8)) : x >= 13 && x <= 15 ? (sbyte) (side * (x - 7)) : (sbyte) (side * (x - 11)) : GameCategory () == 1 ? pieceNr : GameCategory () == 4 ? pieceNr : GameCategory () == 8 ? pieceNr : abs (pieceNr) < (sbyte) 9 || abs (pieceNr) == (sbyte) 15 ? pieceNr : pieceNr < (sbyte) - 12 ? (sbyte) (pieceNr + (sbyte) 7) : pieceNr < (sbyte) - 8 ? (sbyte) (pieceNr + (sbyte) 8) : pieceNr < (sbyte) + 13 ? (sbyte) (pieceNr - (sbyte) 8) : pieceNr < (sbyte) + 15 ? (sbyte) (pieceNr - (sbyte) 7) : (sbyte) 0;
		}


		/// <summary>
		/// Passes the string held at offset 204 of the board as the middle argument of the
		/// three-argument DoMove.
		/// </summary>
		internal static unsafe void DoMove (BoardCl *b, sbyte *moveCStr)
		{
			DoMove (b, (std.@string*)((byte*)b + 204), moveCStr);
		}


		/// <summary>
		/// Reduces a four-char move such as "7g7f" to one small code. Each delta is source minus
		/// destination, and both deltas flip when the source piece is negative so the code reads
		/// from the mover's view.
		/// </summary>
		internal static unsafe sbyte MoveDirection (BoardCl *b, sbyte *MoveCStr)
		{
			sbyte xd, yd;
			xd = (sbyte) (*MoveCStr - *(MoveCStr + 2));
			yd = (sbyte) (*(MoveCStr + 1) - *(MoveCStr + 3));
			if (GetField (b, MoveCStr) < 0)
			{
				xd = (sbyte) - xd;
				yd = (sbyte) - yd;
			}
			// A step of two in y and one in x keeps its raw size, so it stays distinct. Every
			// other delta is cut to its sign, so a long slide and a single step along the same
			// line share one code.
			if (yd != (sbyte) 2 || abs (xd) != (sbyte) 1)
			{
				if (xd != (sbyte) 0)
					xd = (sbyte) (xd / abs (xd));
				if (yd != (sbyte) 0)
					yd = (sbyte) (yd / abs (yd));
			}
			// Packs the pair as xd + 3 * yd. For a positive piece, "7g7f" gives xd 0 and yd 1, so
			// the result is 3; the two-by-one step gives 7 or 5.
			return (sbyte) (xd + yd * 3);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool IsPawnDropMate (BoardCl *b, sbyte *MoveCStr)
		{
			int x;
			int y;
			bool isMate;
			sbyte pieceNr;
			isMate = false;
			// Only a drop, marked by '*' as the second char, of piece 1 or -1 is tested. Anything
			// else returns false.
			if (*(MoveCStr + 1) == '*' && abs (GetMovingPiece (b, MoveCStr)) == 1)
			{
				x = *(MoveCStr + 2) - '1';
				y = *(MoveCStr + 3) - 'a';
				if (GetField (b, (sbyte) x, (sbyte) y) != 0)
					return isMate;
				pieceNr = GetMovingPiece (b, MoveCStr);
				// The cell at y - pieceNr must hold -pieceNr * 8 or -pieceNr * 15, the other
				// side's 8 or 15; otherwise the method returns false.
				if (GetField (b, (sbyte) x, (sbyte) (y - pieceNr)) != - pieceNr * 8 && GetField (b, (sbyte) x, (sbyte) (y - pieceNr)) != - pieceNr * 15)
					return isMate;
				// Places the piece and flips the side flag so CountLegalMoves counts the other
				// side's replies. Zero replies means mate.
				SetField (b, x, y, GetMovingPiece (b, MoveCStr));
				*(byte*)(b + 0) = *(byte*)(b + 0) == 0 ? (byte) 1 : (byte) 0;
				if (CountLegalMoves (b, true) == 0U)
					isMate = true;
				// Restores both the cell and the side flag, so the board ends unchanged.
				SetField (b, x, y, 0);
				*(byte*)(b + 0) = *(byte*)(b + 0) == 0 ? (byte) 1 : (byte) 0;
			}
			return isMate;
		}


		/// <summary>
		/// Uses the kifu style at byte 200 only when the default at byte 199 is not negative and
		/// the kifu value is in 1 to 4. Otherwise the absolute default wins, so default -2 with
		/// kifu 3 gives 2.
		/// </summary>
		internal static unsafe sbyte KingStyle (BoardCl *_This)
		{
			return *(sbyte*)((byte*)_This + 199) < (sbyte) 0 || *(sbyte*)((byte*)_This + 200) < (sbyte) 1 || *(sbyte*)((byte*)_This + 200) > (sbyte) 4 ? (sbyte) abs (*(sbyte*)((byte*)_This + 199)) : (sbyte) abs (*(sbyte*)((byte*)_This + 200));
		}


		/// <summary>
		/// Stores the new value, then calls UpdateKingStyle; the same pairing follows each change
		/// to either style byte.
		/// </summary>
		internal static unsafe void SetKifuKingStyle (BoardCl *_This, sbyte newKifuKingStyle)
		{
			*(sbyte*)((byte*)_This + 200) = newKifuKingStyle;
			UpdateKingStyle (_This);
		}


		internal static unsafe void SetDefaultKingStyle (BoardCl *_This, sbyte newDefaultKingStyle)
		{
			*(sbyte*)((byte*)_This + 199) = newDefaultKingStyle;
			UpdateKingStyle (_This);
		}


		/// <summary>
		/// Counts cells holding 8 or 15 of either sign together, so two such pieces on opposite
		/// sides also give false. An empty board gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool HasAtMostOneKing (BoardCl *b)
		{
			sbyte x;
			int kingCount;
			int y;
			kingCount = 0;
			for (y = 0; y < BoardSizeY; ++y)
				for (x = (sbyte) (BoardSizeX - 1); 0 <= x; --x)
					if (abs (GetField (b, x, (sbyte) y)) == 8 || abs (GetField (b, x, (sbyte) y)) == 15)
					{
						if (0 != kingCount)
							return false;
						kingCount = kingCount + 1;
					}
			return true;
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool IsPlacementLegal (BoardCl *b, sbyte *Field, int cPieceNr)
		{
			int x;
			int y;
			int pieceNr;
			int absPieceNr;
			// A cPieceNr of 0 means the piece is read from the board at Field.
			pieceNr = cPieceNr != 0 ? cPieceNr : GetField (b, Field);
			absPieceNr = abs (pieceNr);
			x = *Field - '1';
			y = *(Field + 1) - 'a';
			if (GameCategory () == 1)
			{
				// Category 1 mirrors negative pieces through the board centre, so the zone checks
				// below are written once, from the positive side's view.
				if (pieceNr < 0)
				{
					x = BoardSizeX - 1 - x;
					y = BoardSizeY - 1 - y;
				}
				if (absPieceNr == 8 || absPieceNr == 15)
				{
					// Pieces 8 and 15 must stay at y 7 or above and x 3 to 5.
					if (y < 7 || x < 3 || x > 5)
						return false;
				}
				else
					if (absPieceNr == 4)
					{
						if (y < 7 || x < 3 || x > 5)
							return false;
						// Piece 4 also needs an even x + y within that zone.
						if ((x + y) % 2 != 0)
							return false;
					}
					else
						if (absPieceNr == 6)
						{
							// Piece 6 must sit on y 5, 7 or 9 with x + y leaving 3 mod 4; for
							// example, x 2, y 5 qualifies.
							if (! (y == 5 || y == 7 || y == 9))
								return false;
							if ((x + y) % 4 != 3)
								return false;
						}
						else
							if (absPieceNr == 1)
							{
								// Piece 1 below y 5 is always allowed. At y 5 or 6 it needs an
								// even x and no same piece already at y 5 and 6 (3 and 4 for -1)
								// in its unmirrored column. Category 1 piece 1 always returns in
								// this block.
								if (y < 5)
									return true;
								if (x % 2 != 0)
									return false;
								if (y > 6)
									return false;
								x = *Field - '1';
								y = pieceNr == 1 ? 5 : 3;
								if (pieceNr == GetField (b, (sbyte) x, (sbyte) y) || pieceNr == GetField (b, (sbyte) x, (sbyte) (y + 1)))
									return false;
								return true;
							}
			}
			// Category 4 only bars piece 1 from the first and last rows. Other categories,
			// including category 1 pieces not decided above, fall to the generic rules.
			if (GameCategory () == 4)
			{
				if (absPieceNr == 1)
					if (y == 0 || y == BoardSizeY - 1)
						return false;
			}
			else
			{
				// These rank checks use the unmirrored letter. Pieces 1 and 2 need y of at least 1
				// and piece 3 at least 2; the negatives mirror this, so -3 needs y at most
				// BoardSizeY - 3.
				if (pieceNr == 1 || pieceNr == 2)
					if (*(Field + 1) - 'a' < 1)
						return false;
				if (pieceNr == 3)
					if (*(Field + 1) - 'a' < 2)
						return false;
				if (pieceNr == - 1 || pieceNr == - 2)
					if (*(Field + 1) - 'a' > BoardSizeY - 1 - 1)
						return false;
				if (pieceNr == - 3)
					if (*(Field + 1) - 'a' > BoardSizeY - 1 - 2)
						return false;
				// Piece 1 or -1 is illegal if the same piece already stands elsewhere in column x.
				if (absPieceNr == 1)
				{
					{
						int j;
						for (j = 0; j < BoardSizeY; ++j)
							if (y != j && pieceNr == GetField (b, (sbyte) x, (sbyte) j))
								return false;
					}
				}
			}
			return true;
		}


		/// <summary>
		/// Folds 15 to 8 for either sign. In categories 0 and 7, the byte at offset 201 then picks
		/// the 15 form: 1 for the negative side, 2 for the positive side, 4 for both; other values
		/// leave 8.
		/// </summary>
		internal static unsafe void AdjustKingPiece (BoardCl *_This, int *pieceNr)
		{
			if (Math.Abs (*pieceNr) == 8 || Math.Abs (*pieceNr) == 15)
			{
				if (*pieceNr == - 15)
					*pieceNr = - 8;
				if (*pieceNr == 15)
					*pieceNr = 8;
				if (GameCategory () == 0 || GameCategory () == 7)
				{
					if (*(sbyte*)((byte*)_This + 201) == (sbyte) 1 || *(sbyte*)((byte*)_This + 201) == (sbyte) 4)
						if (*pieceNr == - 8)
							*pieceNr = - 15;
					if (*(sbyte*)((byte*)_This + 201) == (sbyte) 2 || *(sbyte*)((byte*)_This + 201) == (sbyte) 4)
						if (*pieceNr == 8)
							*pieceNr = 15;
				}
			}
		}


		internal static unsafe void RecountBox (BoardCl *_This)
		{
			int i;
			int x;
			int y;
			sbyte relPieceNr;
			// Category 7 clears all eight box counts.
			if (GameCategory () == 7)
			{
				*(byte*)((byte*)_This + 166) = 0;
				*(byte*)((byte*)_This + 167) = 0;
				*(byte*)((byte*)_This + 168) = 0;
				*(byte*)((byte*)_This + 169) = 0;
				*(byte*)((byte*)_This + 170) = 0;
				*(byte*)((byte*)_This + 171) = 0;
				*(byte*)((byte*)_This + 172) = 0;
				*(byte*)((byte*)_This + 173) = 0;
			}
			else
			{
				// Category 0 sets the box totals for base pieces 1 to 8 and leaves hand counts
				// alone. Categories 1, 4 and 8 instead reset both sides' hands, giving slots 152 +
				// i and 159 + i equal values.
				if (GameCategory () == 0)
				{
					*(byte*)((byte*)_This + 166) = (byte) 18;
					*(byte*)((byte*)_This + 167) = (byte) 4;
					*(byte*)((byte*)_This + 168) = (byte) 4;
					*(byte*)((byte*)_This + 169) = (byte) 4;
					*(byte*)((byte*)_This + 170) = (byte) 4;
					*(byte*)((byte*)_This + 171) = (byte) 2;
					*(byte*)((byte*)_This + 172) = (byte) 2;
					*(byte*)((byte*)_This + 173) = (byte) 2;
				}
				else
					if (GameCategory () == 1)
					{
						*(byte*)((byte*)_This + 159) = (byte) 5;
						*(byte*)((byte*)_This + 152) = (byte) 5;
						*(byte*)((byte*)_This + 160) = (byte) 2;
						*(byte*)((byte*)_This + 153) = (byte) 2;
						*(byte*)((byte*)_This + 161) = (byte) 2;
						*(byte*)((byte*)_This + 154) = (byte) 2;
						*(byte*)((byte*)_This + 162) = (byte) 2;
						*(byte*)((byte*)_This + 155) = (byte) 2;
						*(byte*)((byte*)_This + 163) = (byte) 0;
						*(byte*)((byte*)_This + 156) = (byte) 0;
						*(byte*)((byte*)_This + 164) = (byte) 2;
						*(byte*)((byte*)_This + 157) = (byte) 2;
						*(byte*)((byte*)_This + 165) = (byte) 2;
						*(byte*)((byte*)_This + 158) = (byte) 2;
					}
					else
						if (GameCategory () == 4 || GameCategory () == 8)
						{
							*(byte*)((byte*)_This + 159) = (byte) 8;
							*(byte*)((byte*)_This + 152) = (byte) 8;
							*(byte*)((byte*)_This + 160) = (byte) 0;
							*(byte*)((byte*)_This + 153) = (byte) 0;
							*(byte*)((byte*)_This + 161) = (byte) 2;
							*(byte*)((byte*)_This + 154) = (byte) 2;
							*(byte*)((byte*)_This + 162) = (byte) 1;
							*(byte*)((byte*)_This + 155) = (byte) 1;
							*(byte*)((byte*)_This + 163) = (byte) 0;
							*(byte*)((byte*)_This + 156) = (byte) 0;
							*(byte*)((byte*)_This + 164) = (byte) 2;
							*(byte*)((byte*)_This + 157) = (byte) 2;
							*(byte*)((byte*)_This + 165) = (byte) 2;
							*(byte*)((byte*)_This + 158) = (byte) 2;
						}
				// Box totals for categories 1, 4 and 8 are set in this second chain.
				if (GameCategory () == 1)
				{
					*(sbyte*)((byte*)_This + 166) = (sbyte) 10;
					*(sbyte*)((byte*)_This + 167) = (sbyte) 4;
					*(sbyte*)((byte*)_This + 168) = (sbyte) 4;
					*(sbyte*)((byte*)_This + 169) = (sbyte) 4;
					*(sbyte*)((byte*)_This + 170) = (sbyte) 0;
					*(sbyte*)((byte*)_This + 171) = (sbyte) 4;
					*(sbyte*)((byte*)_This + 172) = (sbyte) 4;
					*(sbyte*)((byte*)_This + 173) = (sbyte) 2;
				}
				else
					if (GameCategory () == 4 || GameCategory () == 8)
					{
						*(sbyte*)((byte*)_This + 166) = (sbyte) 16;
						*(sbyte*)((byte*)_This + 167) = (sbyte) 0;
						*(sbyte*)((byte*)_This + 168) = (sbyte) 4;
						*(sbyte*)((byte*)_This + 169) = (sbyte) 2;
						*(sbyte*)((byte*)_This + 170) = (sbyte) 0;
						*(sbyte*)((byte*)_This + 171) = (sbyte) 4;
						*(sbyte*)((byte*)_This + 172) = (sbyte) 4;
						*(sbyte*)((byte*)_This + 173) = (sbyte) 2;
					}
				// Subtracts both sides' hand counts for base pieces 1 to 7 from the box; slot 8
				// gets no hand subtraction.
				for (i = 0; i < 7; ++i)
				{
					*(sbyte*)((byte*)_This + 166 + i) = (sbyte) ((int) *(byte*)((byte*)_This + 166 + i) - (int) *(byte*)((byte*)_This + 152 + i));
					*(sbyte*)((byte*)_This + 166 + i) = (sbyte) ((int) *(byte*)((byte*)_This + 166 + i) - (int) *(byte*)((byte*)_This + 152 + (i + 7)));
				}
				// Each occupied cell takes one from the box slot of its base piece, with 15
				// counted as 8. In category 0, with 9 pieces of base 1 per side on the board and
				// none in hand, that slot goes 18 - 0 - 0 - 18 = 0.
				for (y = 0; y < BoardSizeY; ++y)
					for (x = 0; x < BoardSizeX; ++x)
						if (GetField (_This, (sbyte) x, (sbyte) y) != 0)
						{
							relPieceNr = BasePiece (_This, (sbyte) GetField (_This, (sbyte) x, (sbyte) y));
							if (relPieceNr == (sbyte) 15)
								relPieceNr = (sbyte) 8;
							else
								if (relPieceNr == (sbyte) - 15)
									relPieceNr = (sbyte) - 8;
							*(sbyte*)((byte*)_This + 166 + (Math.Abs (relPieceNr) - 1)) = (sbyte) ((int) *(byte*)((byte*)_This + 166 + (Math.Abs (relPieceNr) - 1)) - 1);
							// In categories 1, 4 and 8 the cell also takes one from its side's
							// hand, except for base 8.
							if (GameCategory () == 1 || GameCategory () == 4 || GameCategory () == 8)
								if (relPieceNr != (sbyte) 0 && Math.Abs (relPieceNr) != 8)
									*(sbyte*)((byte*)_This + 152 + HandIndex (_This, relPieceNr)) = (sbyte) ((int) *(byte*)((byte*)_This + 152 + HandIndex (_This, relPieceNr)) - 1);
						}
			}
		}


		/// <summary>
		/// Destroys the string held at the start of the pattern object.
		/// </summary>
		internal static unsafe void ReleaseSearchPattern (SearchPatternCl *_This)
		{
			StringDestroy ((std.@string*)_This);
		}


		/// <summary>
		/// Adds one to the box slot of the piece's base form, folding 15 into 8 as RecountBox does.
		/// </summary>
		internal static unsafe void ReturnToBox (BoardCl *b, int cPieceNr)
		{
			int relPieceNr = BasePiece (b, (sbyte) cPieceNr);
			if (relPieceNr == 15)
				relPieceNr = 8;
			else
				if (relPieceNr == - 15)
					relPieceNr = - 8;
			*(sbyte*)((byte*)b + 166 + (Math.Abs (relPieceNr) - 1)) = (sbyte) ((int) *(byte*)((byte*)b + 166 + (Math.Abs (relPieceNr) - 1)) + 1);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		internal static unsafe bool IsFieldPlacementLegal (BoardCl *b, std.@string *fieldStr)
		{
			// Clears the cell first so the piece does not conflict with itself, e.g. in the column
			// check for piece 1, then puts it back.
			int pieceNr = GetField (b, StringCStr (fieldStr));
			SetField (b, StringCStr (fieldStr), 0);
			bool ret = IsPlacementLegal (b, StringCStr (fieldStr), pieceNr);
			SetField (b, StringCStr (fieldStr), pieceNr);
			return ret;
		}


		/// <summary>
		/// Returns 0 when both sides have a piece 8, 15 or 33. It adds 1 when the positive side
		/// lacks one and 2 when the negative side does, so 3 means neither side has one.
		/// </summary>
		internal static unsafe int MissingKings (BoardCl *b)
		{
			sbyte x;
			int y;
			int pieceNr;
			int missing;
			bool goteKing;
			bool senteKing;

			missing = 0;
			senteKing = false;
			goteKing = false;
			for (y = 0; y < BoardSizeY; ++y)
				for (x = (sbyte) (BoardSizeX - 1); 0 <= x; --x)
				{
					pieceNr = GetField (b, x, (sbyte) y);
					switch (pieceNr)
					{
					case 8:
					case 15:
					case 33:
						senteKing = true;
						if (goteKing)
						{
							// Once both sides are found, x 0 and y BoardSizeY end both loops after
							// the next decrement and increment, stopping the scan early.
							x = (sbyte) 0;
							y = BoardSizeY;
						}
						break;
					default:
						if (pieceNr == - 8 || pieceNr == - 15 || pieceNr == - 33)
						{
							goteKing = true;
							if (senteKing)
							{
								x = (sbyte) 0;
								y = BoardSizeY;
							}
						}
						break;
					}
				}
			if (! senteKing)
				missing = missing + 1;
			if (! goteKing)
				missing = missing + 2;
			return missing;
		}
	}
