/*
 * Paints and lays out shogi pieces for a painter whose state lives in a ShogiPaintCl struct passed
 * by pointer to every method. Piece images are cut from a tile sheet into a shared image array,
 * and hand-piece pixel positions are derived from how many other piece kinds are in hand and from
 * komadaiLayout, zoom and spacing settings. Move execution is wrapped so any running animation
 * puts its moving piece back before the board changes and lifts it again afterwards. Named draw
 * objects live in a linked list with a head node, and the remaining helpers search, replace and
 * convert narrow and wide native strings.
 */
using Microsoft.VisualC;
using std;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using vc_attributes;

internal partial class Module1
{
	internal static void InitCopiedConstant()
	{
		CopiedConstant = CopiedConstantSource;
	}

	/// <summary>
	/// Copies tile (x, y) of the sheet, each tileWidth by tileHeight pixels, and stretches it over
	/// the whole target using the stored interpolation mode. With 60x64 tiles, x=3 and y=1 read the
	/// source rectangle at (180, 64).
	/// </summary>
	internal unsafe static void DrawPieceTile(ShogiPaintCl* self, Image target, Image PieceSetImg, int x, int y)
	{
		Graphics g = null;
		g = Graphics.FromImage(target);
		g.InterpolationMode = (InterpolationMode)self->interpolation;
		Rectangle dest = new Rectangle(0, 0, target.Width, target.Height);
		Rectangle src = new Rectangle(x * self->tileWidth, y * self->tileHeight, self->tileWidth, self->tileHeight);
		g.DrawImage(PieceSetImg, dest, src, GraphicsUnit.Pixel);
		g.Dispose();
	}

	internal unsafe static void LoadPieceSetFromIni(ShogiPaintCl* self, Image[] globalImageSet, sbyte* INIFileCStr)
	{
		// Delegates entirely to LoadTheme, passing null, 0 and two empty strings for the remaining
		// arguments.
		LoadTheme(self, null, globalImageSet, INIFileCStr, 0, "", "");
	}

	/// <summary>
	/// Fills slots 1 to 30 of globalImageSet from one sheet, so the array needs at least 31
	/// entries; slot 0 is never touched. The sheet must have at least 8 columns and 4 rows, and
	/// columns are read right to left.
	/// </summary>
	internal unsafe static void LoadPieceSetFromGraphic(ShogiPaintCl* self, Image[] globalImageSet, sbyte* GraphicFileCStr)
	{
		Image img = null;
		img = Image.FromFile(ToMSStr(GraphicFileCStr));
		byte i = 1;
		Image image;
		// Every slot is replaced by a fresh premultiplied 32-bit bitmap, and the old image is
		// disposed first so repeated loads do not keep the previous set alive.
		while (i <= 30)
		{
			image = globalImageSet[i];
			if (image != null)
			{
				image.Dispose();
			}
			globalImageSet[i] = new Bitmap(self->tileWidth, self->tileHeight, PixelFormat.Format32bppPArgb);
			i = (byte)(i + 1);
		}
		i = 0;
		// Row 0 columns 7..0 go to slots 1..8 and row 1 to slots 16..23, so slots 1-15 come from
		// rows 0 and 2 and slots 16-30 from rows 1 and 3.
		while (i <= 7)
		{
			DrawPieceTile(self, globalImageSet[i + 1], img, 7 - i, 0);
			DrawPieceTile(self, globalImageSet[i + 16], img, 7 - i, 1);
			i = (byte)(i + 1);
		}
		i = 0;
		// Row 2 columns 7..4 fill slots 9..12 and row 3 fills 24..27.
		while (i <= 3)
		{
			DrawPieceTile(self, globalImageSet[i + 9], img, 7 - i, 2);
			DrawPieceTile(self, globalImageSet[i + 24], img, 7 - i, 3);
			i = (byte)(i + 1);
		}
		i = 0;
		// Row 2 columns 2..0 fill slots 13..15 and row 3 fills 28..30, so column 3 of rows 2 and 3
		// is never read.
		while (i <= 2)
		{
			DrawPieceTile(self, globalImageSet[i + 13], img, 2 - i, 2);
			DrawPieceTile(self, globalImageSet[i + 28], img, 2 - i, 3);
			i = (byte)(i + 1);
		}
		// The sheet is disposed only after the last tile is drawn, because every DrawPieceTile
		// call above reads from it.
		image = img;
		if (image != null)
		{
			image.Dispose();
		}
	}

	internal unsafe static void AnimateMoveWithSound(ShogiPaintCl* self, SoundCl soundObj, bool EditModeB, PictureBox pictureBox, MoveCl* actualMove, uint cspeed)
	{
		// The move text is animated first; the sound for the same move is requested afterwards.
		AnimateMove(self, pictureBox, StringCStr(&actualMove->move), cspeed);
		soundObj.SoundThisMove(actualMove, EditModeB);
	}

	internal unsafe static byte PieceImageNr(ShogiPaintCl* self, sbyte PieceNr)
	{
		return Piece2ImageNr(PieceNr, self->reverseDisplay);
	}

	/// <summary>
	/// Hit test against every stacked copy of a hand piece named by the first character of moveStr.
	/// Counts below 0 or above 20 are rejected outright.
	/// </summary>
	internal unsafe static bool IsPointOnPieceStack(ShogiPaintCl* self, sbyte* moveStr, uint X, uint Y)
	{
		sbyte piece = PieceNameToNr(self->board, *moveStr);
		int count = HandCount(self->board, piece);
		if (count < 0 || count > 20)
		{
			return false;
		}
		// In layouts 2, 3 and 4 an empty hand still occupies a slot, so a count of 0 becomes 1 and
		// the reserved position stays clickable.
		if (self->komadaiLayout == 2 || self->komadaiLayout == 4 || self->komadaiLayout == 3)
		{
			if (count == 0)
			{
				count = 1;
			}
		}
		// Tests stack indices from count-1 down to 0; a count of 3 checks indices 2, 1 and 0.
		// Bounds are inclusive, so the right and bottom edge pixels also count as hits.
		while (count-- != 0)
		{
			uint left = (uint)FieldLeft(self, moveStr, count);
			uint top = (uint)FieldTop(self, moveStr, count, false);
			if (X >= left && X <= left + self->pieceWidth && Y >= top && Y <= top + self->pieceHeight)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Tests only stack index 0, and only succeeds when HandOrBoxCount for the piece is non-zero,
	/// unlike the stack test above, which uses HandCount.
	/// </summary>
	internal unsafe static bool IsPointOnPiece(ShogiPaintCl* self, sbyte* moveStr, uint X, uint Y)
	{
		uint left = (uint)FieldLeft(self, moveStr, 0);
		uint top = (uint)FieldTop(self, moveStr, 0, false);
		if (X >= left && X <= left + self->pieceWidth && Y >= top && Y <= top + self->pieceHeight && HandOrBoxCount(self->board, PieceNameToNr(self->board, *moveStr)) != 0)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// A non-zero fixedHandX overrides the layout for any field not starting with 'H', and for an
	/// 'H' piece whose count is zero.
	/// </summary>
	internal unsafe static int GetPieceX(ShogiPaintCl* self, sbyte* Field)
	{
		sbyte fieldChar = *Field;
		byte letter = (byte)toupper(fieldChar);
		if (self->fixedHandX != 0)
		{
			if (letter != 'H')
			{
				return self->fixedHandX;
			}
			int piece = PieceNameToNr(self->board, fieldChar);
			if (HandOrBoxCount(self->board, (sbyte)piece) == 0)
			{
				return self->fixedHandX;
			}
		}
		// Counts how many piece numbers from 8 downward, stopping just above this letter's place
		// in the chain K, R, B, G, S, N, L, have a non-zero count. 'K' checks none, 'G' checks 8,
		// 7 and 6, and any other letter checks 8 down to 2. Uppercase fields test positive numbers
		// and lowercase fields negative ones.
		int offset = 0;
		if (letter != 'K')
		{
			if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 8 : -8)) != 0)
			{
				offset++;
			}
			if (letter != 'R')
			{
				if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 7 : -7)) != 0)
				{
					offset++;
				}
				if (letter != 'B')
				{
					if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 6 : -6)) != 0)
					{
						offset++;
					}
					if (letter != 'G')
					{
						if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 5 : -5)) != 0)
						{
							offset++;
						}
						if (letter != 'S')
						{
							if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 4 : -4)) != 0)
							{
								offset++;
							}
							if (letter != 'N')
							{
								if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 3 : -3)) != 0)
								{
									offset++;
								}
								if (letter != 'L' && HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 2 : -2)) != 0)
								{
									offset++;
								}
							}
						}
					}
				}
			}
		}
		// Layout 0 alternates two columns by parity, layouts 1 to 3 use a single column, and
		// layout 4 picks the column from the parity of 7 minus the moving piece's absolute number.
		switch (self->komadaiLayout)
		{
		case 0:
			offset %= 2;
			break;
		case 1:
			offset = 0;
			break;
		case 2:
			offset = 0;
			break;
		case 3:
			offset = 0;
			break;
		case 4:
		{
			int rank = abs((int)GetMovingPiece(self->board, Field));
			offset = (7 - rank) % 2;
			break;
		}
		}
		// Shifts left from komadaiX by offset piece widths, scaled by komadaiSpacing and zoomX as
		// percentages and rounded. With offset 1, pieceWidth 40, spacing 110 and zoom 100, the
		// result is komadaiX - 44.
		return self->komadaiX - (int)(offset * self->pieceWidth * (uint)self->komadaiSpacing / 100.0 * (uint)self->zoomX / 100.0 + 0.5);
	}

	/// <summary>
	/// Same counting as GetPieceX, with fixedHandY as the override, but the row is chosen per
	/// layout.
	/// </summary>
	internal unsafe static int GetPieceY(ShogiPaintCl* self, sbyte* Field)
	{
		sbyte fieldChar = *Field;
		byte letter = (byte)toupper(fieldChar);
		if (self->fixedHandY != 0)
		{
			if (letter != 'H')
			{
				return self->fixedHandY;
			}
			int piece = PieceNameToNr(self->board, fieldChar);
			if (HandOrBoxCount(self->board, (sbyte)piece) == 0)
			{
				return self->fixedHandY;
			}
		}
		int offset = 0;
		if (letter != 'K')
		{
			if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 8 : -8)) != 0)
			{
				offset++;
			}
			if (letter != 'R')
			{
				if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 7 : -7)) != 0)
				{
					offset++;
				}
				if (letter != 'B')
				{
					if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 6 : -6)) != 0)
					{
						offset++;
					}
					if (letter != 'G')
					{
						if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 5 : -5)) != 0)
						{
							offset++;
						}
						if (letter != 'S')
						{
							if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 4 : -4)) != 0)
							{
								offset++;
							}
							if (letter != 'N')
							{
								if (HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 3 : -3)) != 0)
								{
									offset++;
								}
								if (letter != 'L' && HandOrBoxCount(self->board, (sbyte)(fieldChar == letter ? 2 : -2)) != 0)
								{
									offset++;
								}
							}
						}
					}
				}
			}
		}
		// Layout 0 pairs with the X parity: offset 3 gives column 1 and row 1. Layout 1 has no
		// case here, so each counted piece gets its own row under a single column.
		switch (self->komadaiLayout)
		{
		case 0:
			offset /= 2;
			break;
		// Layout 2 places pieces by absolute piece number in row 7 minus that number. For
		// GameTypeI 2 and 3, some numbers return the value 99999 instead of a computed position,
		// and number 1 is moved to the freed row.
		case 2:
		{
			int rank = abs((int)GetMovingPiece(self->board, Field));
			if (GameTypeI == 2)
			{
				if (rank == 2 || rank == 3)
				{
					return 99999;
				}
				if (rank == 1)
				{
					rank += 2;
				}
			}
			else if (GameTypeI == 3)
			{
				if (rank == 2)
				{
					return 99999;
				}
				if (rank == 1)
				{
					rank++;
				}
			}
			offset = 7 - rank;
			break;
		}
		case 3:
			// Layout 3 uses the piece number minus one as the row, so piece 1 sits at komadaiY.
			offset = abs((int)GetMovingPiece(self->board, Field)) - 1;
			break;
		case 4:
		{
			int rank = abs((int)GetMovingPiece(self->board, Field));
			offset /= 2;
			break;
		}
		}
		// Unlike X, no komadaiSpacing factor applies here; only pieceHeight and zoomY as a
		// percentage, rounded.
		return self->komadaiY - (int)(offset * self->pieceHeight * (uint)self->zoomY / 100.0 + 0.5);
	}

	internal unsafe static bool GetReverseDisplay(ShogiPaintCl* self)
	{
		return self->reverseDisplay;
	}

	internal unsafe static void SetReverseDisplay(ShogiPaintCl* self, bool newReverseDisplay)
	{
		self->reverseDisplay = newReverseDisplay;
	}

	/// <summary>
	/// Finds or creates the object by name, then stores pixel positions for the field at fieldCStr
	/// and the field two characters later, so fieldCStr must have at least three readable
	/// characters.
	/// </summary>
	internal unsafe static void SetDrawObject(ShogiPaintCl* self, @string* callObjectNameStr, sbyte* fieldCStr, sbyte cobjectType, int csize, int cpar1, int cpar2, byte FCA, byte FCR, byte FCG, byte FCB, byte LCA, byte LCR, byte LCG, byte LCB)
	{
		DrawObjectCl* drawObject = FindOrAddDrawObject(&self->drawObjects, callObjectNameStr);
		SetDrawObjectValues(drawObject, cobjectType, fieldCStr, FieldLeft(self, fieldCStr, 0), FieldTop(self, fieldCStr, 0, false), FieldLeft(self, fieldCStr + 2, 0), FieldTop(self, fieldCStr + 2, 0, false), self->squareWidth, self->squareHeight, csize, cpar1, cpar2, FCA, FCR, FCG, FCB, LCA, LCR, LCG, LCB);
	}

	/// <summary>
	/// drawObjects is a head node whose own object is never visited. Each listed object's positions
	/// are recomputed from its stored text, using the same two-field layout as SetDrawObject.
	/// </summary>
	internal unsafe static void UpdateDrawObjectPositions(ShogiPaintCl* self)
	{
		DrawObjectsCl* node = &self->drawObjects;
		while (node->next != null)
		{
			node = node->next;
			DrawObjectCl* drawObject = &node->theDrawObject;
			UpdateDrawObjectPosition(drawObject, GetObjectText(drawObject), FieldLeft(self, GetObjectText(drawObject), 0), FieldTop(self, GetObjectText(drawObject), 0, false), FieldLeft(self, GetObjectText(drawObject) + 2, 0), FieldTop(self, GetObjectText(drawObject) + 2, 0, false), self->squareWidth, self->squareHeight);
		}
	}

	/// <summary>
	/// Creates the object if the name is absent, and always marks it shown before returning it.
	/// </summary>
	internal unsafe static DrawObjectCl* GetDrawObject(ShogiPaintCl* self, @string* callObjectNameStr)
	{
		DrawObjectCl* result = FindOrAddDrawObject(&self->drawObjects, callObjectNameStr);
		ShowDrawObject(result);
		return result;
	}

	internal unsafe static void RemoveDrawObject(ShogiPaintCl* self, @string* callObjectNameStr)
	{
		RemoveNamedDrawObject(&self->drawObjects, callObjectNameStr);
	}

	internal unsafe static void RemoveArrow(ShogiPaintCl* self, @string* callArrowNameStr)
	{
		RemoveArrowObjects(&self->drawObjects, callArrowNameStr);
	}

	/// <summary>
	/// Unlike RemoveArrow, this only hides the arrow's objects and keeps them in the list.
	/// </summary>
	internal unsafe static void ResetArrow(ShogiPaintCl* self, @string* callArrowNameStr)
	{
		HideArrowObjects(&self->drawObjects, callArrowNameStr);
	}

	/// <summary>
	/// Acts only while animationStep is non-zero. Pausing puts the moving piece back at its current
	/// step; resuming lifts it off the board again.
	/// </summary>
	internal unsafe static void PauseAnimation(ShogiPaintCl* self, bool pauseB)
	{
		if (self->animationStep != 0)
		{
			if (pauseB)
			{
				PutBackMovingPiece(GetBoard(self), StringCStr(&self->animationMove), self->animationStep);
			}
			else
			{
				LiftMovingPiece(GetBoard(self), StringCStr(&self->animationMove));
			}
		}
	}

	/// <summary>
	/// Returns whether an animation was running. Resetting animationStep to 0 makes later
	/// PauseAnimation calls no-ops.
	/// </summary>
	internal unsafe static bool StopAnimation(ShogiPaintCl* self)
	{
		if (self->animationStep != 0)
		{
			PutBackMovingPiece(GetBoard(self), StringCStr(&self->animationMove), self->animationStep);
			self->animationStep = 0;
			return true;
		}
		return false;
	}

	/// <summary>
	/// The pause and resume bracket TryMove so the animated piece is back on the board while the
	/// move is applied.
	/// </summary>
	internal unsafe static bool ExecuteMove(ShogiPaintCl* self, sbyte* MoveCStr, bool checkForForcedPromotion)
	{
		PauseAnimation(self, pauseB: true);
		bool result = TryMove(GetBoard(self), MoveCStr, true, checkForForcedPromotion);
		PauseAnimation(self, pauseB: false);
		return result;
	}

	internal unsafe static bool ExecuteMoveString(ShogiPaintCl* self, @string* moveStr)
	{
		PauseAnimation(self, pauseB: true);
		bool result = TryMoveString(GetBoard(self), moveStr, true);
		PauseAnimation(self, pauseB: false);
		return result;
	}

	/// <summary>
	/// Values outside -15..15, and 0, are reported as available without checking. The values ±15
	/// fold to ±8, negatives map to -value+21, and the imageMap character at value-1 decides: a
	/// space or '-' means no image. For example, 5 reads index 4 and -15 reads index 28.
	/// </summary>
	internal unsafe static bool IsPieceImageAvailable(ShogiPaintCl* self, int cImageNr)
	{
		if (cImageNr >= -15 && cImageNr <= 15 && cImageNr != 0)
		{
			int value = cImageNr;
			if (value == 15)
			{
				value = 8;
			}
			else if (value == -15)
			{
				value = -8;
			}
			if (value < 0)
			{
				value = -value + 21;
			}
			value = *StringAt(&self->imageMap, (uint)(value - 1));
			if (value == ' ' || value == '-')
			{
				return false;
			}
		}
		return true;
	}

	internal unsafe static bool IsPromotedPieceImageAvailable(ShogiPaintCl* self, int cImageNr)
	{
		if (cImageNr >= -15 && cImageNr <= 15 && cImageNr != 0)
		{
			int value = cImageNr;
			if (value == 15)
			{
				value = 8;
			}
			else if (value == -15)
			{
				value = -8;
			}
			if (value < 0)
			{
				value = -value + 21;
			}
			// Promoted images sit 14 entries further on: 5 reads index 18 and -8 reads index 42,
			// so negative inputs need an imageMap of at least 43 characters.
			value += 14;
			value = *StringAt(&self->imageMap, (uint)(value - 1));
			if (value == ' ' || value == '-')
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Searches backward for the last occurrence of _Count characters starting at or before _Off.
	/// An empty needle returns min(_Off, Size), and a needle longer than the string returns npos.
	/// </summary>
	internal unsafe static uint StringRFind(@string* str, sbyte* _Ptr, uint _Off, uint _Count)
	{
		if (_Count == 0u)
		{
			return _Off >= str->Size ? str->Size : _Off;
		}
		if (_Count <= str->Size)
		{
			// The start is clamped so the needle fits; in "abcabc", searching for "bc" with _Off
			// npos starts at 4 and matches there.
			uint start = _Off >= str->Size - _Count ? str->Size - _Count : _Off;
			sbyte* ptr = StringCStr(str) + start;
			while (true)
			{
				// The single-character test runs before the full comparison as a cheap first
				// filter.
				if (CharsEqual(ptr, _Ptr) && NarrowTraitsCompare(ptr, _Ptr, _Count) == 0)
				{
					return (uint)(ptr - StringCStr(str));
				}
				if (ptr == StringCStr(str))
				{
					break;
				}
				ptr--;
			}
		}
		return npos;
	}

	/// <summary>
	/// Each InitSa method assigns one enum constant to its static field; groups 1 to 5 repeat the
	/// same seven Yes, No, Maybe, NoAccess, Read, Write and ReadWrite assignments.
	/// </summary>
	internal static void InitSaYes1()
	{
		SaYes1 = YesNoMaybe.Yes;
	}

	internal static void InitSaNo1()
	{
		SaNo1 = YesNoMaybe.No;
	}

	internal static void InitSaMaybe1()
	{
		SaMaybe1 = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess1()
	{
		SaNoAccess1 = AccessType.NoAccess;
	}

	internal static void InitSaRead1()
	{
		SaRead1 = AccessType.Read;
	}

	internal static void InitSaWrite1()
	{
		SaWrite1 = AccessType.Write;
	}

	internal static void InitSaReadWrite1()
	{
		SaReadWrite1 = AccessType.ReadWrite;
	}

	internal static void InitSaYes2()
	{
		SaYes2 = YesNoMaybe.Yes;
	}

	internal static void InitSaNo2()
	{
		SaNo2 = YesNoMaybe.No;
	}

	internal static void InitSaMaybe2()
	{
		SaMaybe2 = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess2()
	{
		SaNoAccess2 = AccessType.NoAccess;
	}

	internal static void InitSaRead2()
	{
		SaRead2 = AccessType.Read;
	}

	internal static void InitSaWrite2()
	{
		SaWrite2 = AccessType.Write;
	}

	internal static void InitSaReadWrite2()
	{
		SaReadWrite2 = AccessType.ReadWrite;
	}

	internal unsafe static string ToMSStr(wstring* tmpwStr)
	{
		// Reads UTF-16 characters up to the terminating null.
		return Marshal.PtrToStringUni((IntPtr)(void*)WStringCStr(tmpwStr));
	}

	internal unsafe static string ToMSStr(@string* tmpStr)
	{
		return new string(StringCStr(tmpStr));
	}

	internal unsafe static string ToMSStr(sbyte* tmpCStr)
	{
		return new string(tmpCStr);
	}

	internal static void InitSaYes3()
	{
		SaYes3 = YesNoMaybe.Yes;
	}

	internal static void InitSaNo3()
	{
		SaNo3 = YesNoMaybe.No;
	}

	internal static void InitSaMaybe3()
	{
		SaMaybe3 = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess3()
	{
		SaNoAccess3 = AccessType.NoAccess;
	}

	internal static void InitSaRead3()
	{
		SaRead3 = AccessType.Read;
	}

	internal static void InitSaWrite3()
	{
		SaWrite3 = AccessType.Write;
	}

	internal static void InitSaReadWrite3()
	{
		SaReadWrite3 = AccessType.ReadWrite;
	}

	/// <summary>
	/// Only when the stored name at byte offset 1192 differs is the byte at offset 320 cleared and
	/// the name replaced, so repeating the same name leaves that byte unchanged.
	/// </summary>
	internal unsafe static void SetSvgFileName(SVGShogiCl* self, sbyte* FileNameCStr)
	{
		if (StringNotEqual((@string*)((IntPtr)(void*)self + 1192), FileNameCStr))
		{
			*(sbyte*)((IntPtr)(void*)self + 320) = 0;
			StringAssign((@string*)((IntPtr)(void*)self + 1192), FileNameCStr);
		}
	}

	internal static void InitSaYes4()
	{
		SaYes4 = YesNoMaybe.Yes;
	}

	internal static void InitSaNo4()
	{
		SaNo4 = YesNoMaybe.No;
	}

	internal static void InitSaMaybe4()
	{
		SaMaybe4 = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess4()
	{
		SaNoAccess4 = AccessType.NoAccess;
	}

	internal static void InitSaRead4()
	{
		SaRead4 = AccessType.Read;
	}

	internal static void InitSaWrite4()
	{
		SaWrite4 = AccessType.Write;
	}

	internal static void InitSaReadWrite4()
	{
		SaReadWrite4 = AccessType.ReadWrite;
	}

	internal static void InitSaYes5()
	{
		SaYes5 = YesNoMaybe.Yes;
	}

	internal static void InitSaNo5()
	{
		SaNo5 = YesNoMaybe.No;
	}

	internal static void InitSaMaybe5()
	{
		SaMaybe5 = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess5()
	{
		SaNoAccess5 = AccessType.NoAccess;
	}

	internal static void InitSaRead5()
	{
		SaRead5 = AccessType.Read;
	}

	internal static void InitSaWrite5()
	{
		SaWrite5 = AccessType.Write;
	}

	internal static void InitSaReadWrite5()
	{
		SaReadWrite5 = AccessType.ReadWrite;
	}

	internal unsafe static bool CharEquals(char* _Left, char* _Right)
	{
		// Compares the two characters as raw 16-bit values.
		return *(ushort*)_Left == *(ushort*)_Right;
	}

	/// <summary>
	/// Replaces every occurrence from left to right. Each new search starts after the inserted
	/// text, so a replacement containing the search text is not rescanned: "aa" with "a" replaced
	/// by "aa" ends as "aaaa".
	/// </summary>
	internal unsafe static void ReplaceSubString(@string* mainStr, @string* searchStr, @string* replaceStr)
	{
		uint position = StringFind(mainStr, searchStr, 0u);
		while (position != npos)
		{
			StringReplace(mainStr, position, StringSize(searchStr), replaceStr);
			position = StringFind(mainStr, searchStr, position + StringSize(replaceStr));
		}
	}

	internal unsafe static void ReplaceSubString(wstring* mainStr, wstring* searchStr, wstring* replaceStr)
	{
		uint position = WStringFind(mainStr, searchStr, 0u);
		while (position != npos)
		{
			WStringReplace(mainStr, position, WStringSize(searchStr), replaceStr);
			position = WStringFind(mainStr, searchStr, position + WStringSize(replaceStr));
		}
	}

	/// <summary>
	/// Adds 0.5 and truncates toward zero, so 2.5 gives 3 and -1.7 gives -1.
	/// </summary>
	internal static int f2i(double f)
	{
		return (int)(f + 0.5);
	}

	internal static float d2f(double f)
	{
		return (float)f;
	}

	internal unsafe static @string* StringReplace(@string* str, uint _Off, uint _N0, @string* _Right)
	{
		// Uses the whole of _Right; the npos count is clamped to its length by the full overload.
		return StringReplace(str, _Off, _N0, _Right, 0u, npos);
	}

	internal unsafe static uint StringFindLastNotOf(@string* str, sbyte* _Ptr, uint _Off)
	{
		// The set length is taken from the null-terminated _Ptr.
		return StringFindLastNotOf(str, _Ptr, _Off, NarrowTraitsLength(_Ptr));
	}

	internal unsafe static uint WStringFindFirstNotOf(wstring* str, wstring* _Right, uint _Off)
	{
		return WStringFindFirstNotOf(str, WStringCStr(_Right), _Off, WStringSize(_Right));
	}

	internal unsafe static uint WStringFindLastNotOf(wstring* str, wstring* _Right, uint _Off)
	{
		return WStringFindLastNotOf(str, WStringCStr(_Right), _Off, WStringSize(_Right));
	}

	/// <summary>
	/// Throws when either offset lies past its string's end, and when the result would reach npos
	/// in length. _N0 is clamped to the characters left after _Off, and _Count to those left in
	/// _Right after _Roff.
	/// </summary>
	internal unsafe static @string* StringReplace(@string* str, uint _Off, uint _N0, @string* _Right, uint _Roff, uint _Count)
	{
		if (str->Size < _Off || StringSize(_Right) < _Roff)
		{
			ThrowOutOfRange();
		}
		if (str->Size - _Off < _N0)
		{
			_N0 = str->Size - _Off;
		}
		uint available = StringSize(_Right) - _Roff;
		if (available < _Count)
		{
			_Count = available;
		}
		if (npos - _Count <= str->Size - _N0)
		{
			ThrowLengthError();
		}
		// tailLength is the number of characters after the replaced range; they move to start at
		// _Off+_Count.
		uint tailLength = str->Size - _N0 - _Off;
		uint newSize = str->Size + _Count - _N0;
		if (str->Size < newSize)
		{
			StringGrow(str, newSize, false);
		}
		// With distinct strings, the tail can move first and the replacement is then copied. The
		// branches below handle _Right being the same string, where source and destination
		// overlap.
		if (str != _Right)
		{
			NarrowTraitsMove(StringCStr(str) + (int)_Off + (int)_Count, str->Res - _Off - _Count, StringCStr(str) + (int)_Off + (int)_N0, tailLength);
			NarrowTraitsCopy(StringCStr(str) + (int)_Off, str->Res - _Off, StringCStr(_Right) + (int)_Roff, _Count);
		}
		else if (_Count <= _N0)
		{
			NarrowTraitsMove(StringCStr(str) + (int)_Off, str->Res - _Off, StringCStr(str) + (int)_Roff, _Count);
			NarrowTraitsMove(StringCStr(str) + (int)_Off + (int)_Count, str->Res - _Off - _Count, StringCStr(str) + (int)_Off + (int)_N0, tailLength);
		}
		else if (_Roff <= _Off)
		{
			NarrowTraitsMove(StringCStr(str) + (int)_Off + (int)_Count, str->Res - _Off - _Count, StringCStr(str) + (int)_Off + (int)_N0, tailLength);
			NarrowTraitsMove(StringCStr(str) + (int)_Off, str->Res - _Off, StringCStr(str) + (int)_Roff, _Count);
		}
		else if (_Off + _N0 <= _Roff)
		{
			NarrowTraitsMove(StringCStr(str) + (int)_Off + (int)_Count, str->Res - _Off - _Count, StringCStr(str) + (int)_Off + (int)_N0, tailLength);
			// A source wholly after the replaced range has shifted by _Count-_N0 once the tail
			// moved, so it is read from _Roff+_Count-_N0.
			NarrowTraitsMove(StringCStr(str) + (int)_Off, str->Res - _Off, StringCStr(str) + (int)_Roff + (int)_Count - (int)_N0, _Count);
		}
		else
		{
			// A source straddling the range: its first _N0 characters are copied before the tail
			// moves, and the rest is read from its shifted position _Roff+_Count.
			NarrowTraitsMove(StringCStr(str) + (int)_Off, str->Res - _Off, StringCStr(str) + (int)_Roff, _N0);
			NarrowTraitsMove(StringCStr(str) + (int)_Off + (int)_Count, str->Res - _Off - _Count, StringCStr(str) + (int)_Off + (int)_N0, tailLength);
			NarrowTraitsMove(StringCStr(str) + (int)_Off + (int)_N0, str->Res - _Off - _N0, StringCStr(str) + (int)_Roff + (int)_Count, _Count - _N0);
		}
		// Sets the new size and terminator after all moves are done.
		StringEos(str, newSize);
		return str;
	}

	/// <summary>
	/// Scans backward from min(_Off, Size-1) for the first character not in the set; an empty
	/// string returns npos.
	/// </summary>
	internal unsafe static uint StringFindLastNotOf(@string* str, sbyte* _Ptr, uint _Off, uint _Count)
	{
		if (0u < str->Size)
		{
			sbyte* ptr = StringCStr(str) + (_Off >= str->Size ? str->Size - 1 : _Off);
			while (true)
			{
				if (NarrowTraitsFind(_Ptr, _Count, ptr) == null)
				{
					return (uint)(ptr - StringCStr(str));
				}
				if (ptr == StringCStr(str))
				{
					break;
				}
				ptr--;
			}
		}
		return npos;
	}

	/// <summary>
	/// Wide-character twin of StringRFind, with the same clamping, empty-needle result and
	/// first-character filter.
	/// </summary>
	internal unsafe static uint WStringRFind(wstring* str, char* _Ptr, uint _Off, uint _Count)
	{
		if (_Count == 0u)
		{
			return _Off >= str->Size ? str->Size : _Off;
		}
		if (_Count <= str->Size)
		{
			uint start = _Off >= str->Size - _Count ? str->Size - _Count : _Off;
			char* ptr = WStringCStr(str) + start;
			while (true)
			{
				if (CharEquals(ptr, _Ptr) && WideTraitsCompare(ptr, _Ptr, _Count) == 0)
				{
					return (uint)(ptr - WStringCStr(str));
				}
				if (ptr == WStringCStr(str))
				{
					break;
				}
				ptr--;
			}
		}
		return npos;
	}

	/// <summary>
	/// Scans forward from _Off for the first character not in the set; an _Off at or past Size
	/// returns npos.
	/// </summary>
	internal unsafe static uint WStringFindFirstNotOf(wstring* str, char* _Ptr, uint _Off, uint _Count)
	{
		if (_Off < str->Size)
		{
			char* end = WStringCStr(str) + str->Size;
			char* ptr = WStringCStr(str) + _Off;
			while (ptr < end)
			{
				if (WideTraitsFind(_Ptr, _Count, ptr) == null)
				{
					return (uint)(ptr - WStringCStr(str));
				}
				ptr++;
			}
		}
		return npos;
	}

	/// <summary>
	/// Wide-character twin of StringFindLastNotOf.
	/// </summary>
	internal unsafe static uint WStringFindLastNotOf(wstring* str, char* _Ptr, uint _Off, uint _Count)
	{
		if (0u < str->Size)
		{
			char* ptr = WStringCStr(str) + (_Off >= str->Size ? str->Size - 1 : _Off);
			while (true)
			{
				if (WideTraitsFind(_Ptr, _Count, ptr) == null)
				{
					return (uint)(ptr - WStringCStr(str));
				}
				if (ptr == WStringCStr(str))
				{
					break;
				}
				ptr--;
			}
		}
		return npos;
	}
}
