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
		akdi = akdk;
	}

	internal unsafe static void DrawPieceTile(ShogiPaintCl* self, Image target, Image PieceSetImg, int x, int y)
	{
		Graphics g = null;
		g = Graphics.FromImage(target);
		g.InterpolationMode = *(InterpolationMode*)((IntPtr)(void*)self + 256);
		Rectangle dest = new Rectangle(0, 0, target.Width, target.Height);
		Rectangle src = new Rectangle(x * *(int*)((IntPtr)(void*)self + 416), y * *(int*)((IntPtr)(void*)self + 420), *(int*)((IntPtr)(void*)self + 416), *(int*)((IntPtr)(void*)self + 420));
		g.DrawImage(PieceSetImg, dest, src, GraphicsUnit.Pixel);
		g.Dispose();
	}

	internal unsafe static void LoadPieceSetFromIni(ShogiPaintCl* self, Image[] globalImageSet, sbyte* INIFileCStr)
	{
		aspk(self, null, globalImageSet, INIFileCStr, 0, "", "");
	}

	internal unsafe static void LoadPieceSetFromGraphic(ShogiPaintCl* self, Image[] globalImageSet, sbyte* GraphicFileCStr)
	{
		Image img = null;
		img = Image.FromFile(ToMSStr(GraphicFileCStr));
		byte i = 1;
		Image image;
		while (i <= 30)
		{
			image = globalImageSet[i];
			if (image != null)
			{
				image.Dispose();
			}
			globalImageSet[i] = new Bitmap(*(int*)((IntPtr)(void*)self + 416), *(int*)((IntPtr)(void*)self + 420), PixelFormat.Format32bppPArgb);
			i = (byte)(i + 1);
		}
		i = 0;
		while (i <= 7)
		{
			DrawPieceTile(self, globalImageSet[i + 1], img, 7 - i, 0);
			DrawPieceTile(self, globalImageSet[i + 16], img, 7 - i, 1);
			i = (byte)(i + 1);
		}
		i = 0;
		while (i <= 3)
		{
			DrawPieceTile(self, globalImageSet[i + 9], img, 7 - i, 2);
			DrawPieceTile(self, globalImageSet[i + 24], img, 7 - i, 3);
			i = (byte)(i + 1);
		}
		i = 0;
		while (i <= 2)
		{
			DrawPieceTile(self, globalImageSet[i + 13], img, 2 - i, 2);
			DrawPieceTile(self, globalImageSet[i + 28], img, 2 - i, 3);
			i = (byte)(i + 1);
		}
		image = img;
		if (image != null)
		{
			image.Dispose();
		}
	}

	internal unsafe static void AnimateMoveWithSound(ShogiPaintCl* self, SoundCl soundObj, bool EditModeB, PictureBox pictureBox, MoveCl* actualMove, uint cspeed)
	{
		aspq(self, pictureBox, alqs((da*)((IntPtr)(void*)actualMove + 72)), cspeed);
		soundObj.SoundThisMove(actualMove, EditModeB);
	}

	internal unsafe static byte PieceImageNr(ShogiPaintCl* self, sbyte PieceNr)
	{
		return Piece2ImageNr(PieceNr, *(bool*)((IntPtr)(void*)self + 552));
	}

	internal unsafe static bool IsPointOnPieceStack(ShogiPaintCl* self, sbyte* moveStr, uint X, uint Y)
	{
		sbyte piece = aqnm(self->board, *moveStr);
		int count = aqno(self->board, piece);
		if (count < 0 || count > 20)
		{
			return false;
		}
		if (*(byte*)((IntPtr)(void*)self + 612) == 2 || *(byte*)((IntPtr)(void*)self + 612) == 4 || *(byte*)((IntPtr)(void*)self + 612) == 3)
		{
			if (count == 0)
			{
				count = 1;
			}
		}
		while (count-- != 0)
		{
			uint left = (uint)aspy(self, moveStr, count);
			uint top = (uint)aspz(self, moveStr, count, false);
			if (X >= left && X <= left + *(double*)((IntPtr)(void*)self + 288) && Y >= top && Y <= top + *(double*)((IntPtr)(void*)self + 296))
			{
				return true;
			}
		}
		return false;
	}

	internal unsafe static bool IsPointOnPiece(ShogiPaintCl* self, sbyte* moveStr, uint X, uint Y)
	{
		uint left = (uint)aspy(self, moveStr, 0);
		uint top = (uint)aspz(self, moveStr, 0, false);
		if (X >= left && X <= left + *(double*)((IntPtr)(void*)self + 288) && Y >= top && Y <= top + *(double*)((IntPtr)(void*)self + 296) && aqnp(self->board, aqnm(self->board, *moveStr)) != 0)
		{
			return true;
		}
		return false;
	}

	internal unsafe static int GetPieceX(ShogiPaintCl* self, sbyte* Field)
	{
		sbyte fieldChar = *Field;
		byte letter = (byte)toupper(fieldChar);
		if (*(int*)((IntPtr)(void*)self + 696) != 0)
		{
			if (letter != 72)
			{
				return *(int*)((IntPtr)(void*)self + 696);
			}
			int piece = aqnm(self->board, fieldChar);
			if (aqnp(self->board, (sbyte)piece) == 0)
			{
				return *(int*)((IntPtr)(void*)self + 696);
			}
		}
		int offset = 0;
		if (letter != 75)
		{
			if (aqnp(self->board, (sbyte)(fieldChar == letter ? 8 : -8)) != 0)
			{
				offset++;
			}
			if (letter != 82)
			{
				if (aqnp(self->board, (sbyte)(fieldChar == letter ? 7 : -7)) != 0)
				{
					offset++;
				}
				if (letter != 66)
				{
					if (aqnp(self->board, (sbyte)(fieldChar == letter ? 6 : -6)) != 0)
					{
						offset++;
					}
					if (letter != 71)
					{
						if (aqnp(self->board, (sbyte)(fieldChar == letter ? 5 : -5)) != 0)
						{
							offset++;
						}
						if (letter != 83)
						{
							if (aqnp(self->board, (sbyte)(fieldChar == letter ? 4 : -4)) != 0)
							{
								offset++;
							}
							if (letter != 78)
							{
								if (aqnp(self->board, (sbyte)(fieldChar == letter ? 3 : -3)) != 0)
								{
									offset++;
								}
								if (letter != 76 && aqnp(self->board, (sbyte)(fieldChar == letter ? 2 : -2)) != 0)
								{
									offset++;
								}
							}
						}
					}
				}
			}
		}
		switch (*(byte*)((IntPtr)(void*)self + 612))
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
			int rank = abs((int)aqnq(self->board, Field));
			offset = (7 - rank) % 2;
			break;
		}
		}
		return *(int*)((IntPtr)(void*)self + 392) - (int)(offset * *(double*)((IntPtr)(void*)self + 288) * (uint)(*(int*)((IntPtr)(void*)self + 368)) / 100.0 * (uint)(*(int*)((IntPtr)(void*)self + 400)) / 100.0 + 0.5);
	}

	internal unsafe static int GetPieceY(ShogiPaintCl* self, sbyte* Field)
	{
		sbyte fieldChar = *Field;
		byte letter = (byte)toupper(fieldChar);
		if (*(int*)((IntPtr)(void*)self + 700) != 0)
		{
			if (letter != 72)
			{
				return *(int*)((IntPtr)(void*)self + 700);
			}
			int piece = aqnm(self->board, fieldChar);
			if (aqnp(self->board, (sbyte)piece) == 0)
			{
				return *(int*)((IntPtr)(void*)self + 700);
			}
		}
		int offset = 0;
		if (letter != 75)
		{
			if (aqnp(self->board, (sbyte)(fieldChar == letter ? 8 : -8)) != 0)
			{
				offset++;
			}
			if (letter != 82)
			{
				if (aqnp(self->board, (sbyte)(fieldChar == letter ? 7 : -7)) != 0)
				{
					offset++;
				}
				if (letter != 66)
				{
					if (aqnp(self->board, (sbyte)(fieldChar == letter ? 6 : -6)) != 0)
					{
						offset++;
					}
					if (letter != 71)
					{
						if (aqnp(self->board, (sbyte)(fieldChar == letter ? 5 : -5)) != 0)
						{
							offset++;
						}
						if (letter != 83)
						{
							if (aqnp(self->board, (sbyte)(fieldChar == letter ? 4 : -4)) != 0)
							{
								offset++;
							}
							if (letter != 78)
							{
								if (aqnp(self->board, (sbyte)(fieldChar == letter ? 3 : -3)) != 0)
								{
									offset++;
								}
								if (letter != 76 && aqnp(self->board, (sbyte)(fieldChar == letter ? 2 : -2)) != 0)
								{
									offset++;
								}
							}
						}
					}
				}
			}
		}
		switch (*(byte*)((IntPtr)(void*)self + 612))
		{
		case 0:
			offset /= 2;
			break;
		case 2:
		{
			int rank = abs((int)aqnq(self->board, Field));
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
			offset = abs((int)aqnq(self->board, Field)) - 1;
			break;
		case 4:
		{
			int rank = abs((int)aqnq(self->board, Field));
			offset /= 2;
			break;
		}
		}
		return *(int*)((IntPtr)(void*)self + 396) - (int)(offset * *(double*)((IntPtr)(void*)self + 296) * (uint)(*(int*)((IntPtr)(void*)self + 404)) / 100.0 + 0.5);
	}

	internal unsafe static bool GetReverseDisplay(ShogiPaintCl* self)
	{
		return *(bool*)((IntPtr)(void*)self + 552);
	}

	internal unsafe static void SetReverseDisplay(ShogiPaintCl* self, bool newReverseDisplay)
	{
		*(bool*)((IntPtr)(void*)self + 552) = newReverseDisplay;
	}

	internal unsafe static void SetDrawObject(ShogiPaintCl* self, da* callObjectNameStr, sbyte* fieldCStr, sbyte cobjectType, int csize, int cpar1, int cpar2, byte FCA, byte FCR, byte FCG, byte FCB, byte LCA, byte LCR, byte LCG, byte LCB)
	{
		DrawObjectCl* drawObject = arha((DrawObjectsCl*)((IntPtr)(void*)self + 460), callObjectNameStr);
		argt(drawObject, cobjectType, fieldCStr, aspy(self, fieldCStr, 0), aspz(self, fieldCStr, 0, false), aspy(self, fieldCStr + 2, 0), aspz(self, fieldCStr + 2, 0, false), *(int*)((IntPtr)(void*)self + 304), *(int*)((IntPtr)(void*)self + 308), csize, cpar1, cpar2, FCA, FCR, FCG, FCB, LCA, LCR, LCG, LCB);
	}

	internal unsafe static void UpdateDrawObjectPositions(ShogiPaintCl* self)
	{
		DrawObjectsCl* node = (DrawObjectsCl*)((IntPtr)(void*)self + 460);
		while (node->next != null)
		{
			node = *(DrawObjectsCl**)node;
			DrawObjectCl* drawObject = &node->theDrawObject;
			argr(drawObject, argo(drawObject), aspy(self, argo(drawObject), 0), aspz(self, argo(drawObject), 0, false), aspy(self, argo(drawObject) + 2, 0), aspz(self, argo(drawObject) + 2, 0, false), *(int*)((IntPtr)(void*)self + 304), *(int*)((IntPtr)(void*)self + 308));
		}
	}

	internal unsafe static DrawObjectCl* GetDrawObject(ShogiPaintCl* self, da* callObjectNameStr)
	{
		DrawObjectCl* result = arha((DrawObjectsCl*)((IntPtr)(void*)self + 460), callObjectNameStr);
		argq(result);
		return result;
	}

	internal unsafe static void RemoveDrawObject(ShogiPaintCl* self, da* callObjectNameStr)
	{
		arhb((DrawObjectsCl*)((IntPtr)(void*)self + 460), callObjectNameStr);
	}

	internal unsafe static void RemoveArrow(ShogiPaintCl* self, da* callArrowNameStr)
	{
		arhd((DrawObjectsCl*)((IntPtr)(void*)self + 460), callArrowNameStr);
	}

	internal unsafe static void ResetArrow(ShogiPaintCl* self, da* callArrowNameStr)
	{
		arhe((DrawObjectsCl*)((IntPtr)(void*)self + 460), callArrowNameStr);
	}

	internal unsafe static void PauseAnimation(ShogiPaintCl* self, bool pauseB)
	{
		if (*(int*)self != 0)
		{
			if (pauseB)
			{
				aqqc(arlh(self), alqs((da*)((IntPtr)(void*)self + 12)), *(int*)self);
			}
			else
			{
				aqqd(arlh(self), alqs((da*)((IntPtr)(void*)self + 12)));
			}
		}
	}

	internal unsafe static bool StopAnimation(ShogiPaintCl* self)
	{
		if (*(int*)self != 0)
		{
			aqqc(arlh(self), alqs((da*)((IntPtr)(void*)self + 12)), *(int*)self);
			*(int*)self = 0;
			return true;
		}
		return false;
	}

	internal unsafe static bool ExecuteMove(ShogiPaintCl* self, sbyte* MoveCStr, bool checkForForcedPromotion)
	{
		PauseAnimation(self, pauseB: true);
		bool result = aqpf(arlh(self), MoveCStr, true, checkForForcedPromotion);
		PauseAnimation(self, pauseB: false);
		return result;
	}

	internal unsafe static bool ExecuteMoveString(ShogiPaintCl* self, da* moveStr)
	{
		PauseAnimation(self, pauseB: true);
		bool result = aqqt(arlh(self), moveStr, true);
		PauseAnimation(self, pauseB: false);
		return result;
	}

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
			value = *alwk((da*)((IntPtr)(void*)self + 704), (uint)(value - 1));
			if (value == 32 || value == 45)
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
			value += 14;
			value = *alwk((da*)((IntPtr)(void*)self + 704), (uint)(value - 1));
			if (value == 32 || value == 45)
			{
				return false;
			}
		}
		return true;
	}

	internal unsafe static uint StringRFind(da* str, sbyte* _Ptr, uint _Off, uint _Count)
	{
		if (_Count == 0u)
		{
			uint position = ((_Off >= (uint)(*(int*)((IntPtr)(void*)str + 20))) ? ((uint)(*(int*)((IntPtr)(void*)str + 20))) : _Off);
			return position;
		}
		if (_Count <= (uint)(*(int*)((IntPtr)(void*)str + 20)))
		{
			uint start = ((_Off >= (uint)(*(int*)((IntPtr)(void*)str + 20)) - _Count) ? ((uint)(*(int*)((IntPtr)(void*)str + 20)) - _Count) : _Off);
			sbyte* ptr = alur(str) + start;
			while (true)
			{
				if (asop(ptr, _Ptr) && aqbx(ptr, _Ptr, _Count) == 0)
				{
					return (uint)(ptr - alur(str));
				}
				if (ptr == alur(str))
				{
					break;
				}
				ptr--;
			}
		}
		return dcd;
	}

	internal static void InitSaYes1()
	{
		akhm = YesNoMaybe.Yes;
	}

	internal static void InitSaNo1()
	{
		akhk = YesNoMaybe.No;
	}

	internal static void InitSaMaybe1()
	{
		akhi = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess1()
	{
		akhg = AccessType.NoAccess;
	}

	internal static void InitSaRead1()
	{
		akhe = AccessType.Read;
	}

	internal static void InitSaWrite1()
	{
		akhc = AccessType.Write;
	}

	internal static void InitSaReadWrite1()
	{
		akha = AccessType.ReadWrite;
	}

	internal static void InitSaYes2()
	{
		akkm = YesNoMaybe.Yes;
	}

	internal static void InitSaNo2()
	{
		akkk = YesNoMaybe.No;
	}

	internal static void InitSaMaybe2()
	{
		akki = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess2()
	{
		akkg = AccessType.NoAccess;
	}

	internal static void InitSaRead2()
	{
		akke = AccessType.Read;
	}

	internal static void InitSaWrite2()
	{
		akkc = AccessType.Write;
	}

	internal static void InitSaReadWrite2()
	{
		akka = AccessType.ReadWrite;
	}

	internal unsafe static string ToMSStr(hm* tmpwStr)
	{
		return Marshal.PtrToStringUni((IntPtr)(void*)anuy(tmpwStr));
	}

	internal unsafe static string ToMSStr(da* tmpStr)
	{
		return new string(alqs(tmpStr));
	}

	internal unsafe static string ToMSStr(sbyte* tmpCStr)
	{
		return new string(tmpCStr);
	}

	internal static void InitSaYes3()
	{
		akzr = YesNoMaybe.Yes;
	}

	internal static void InitSaNo3()
	{
		akzp = YesNoMaybe.No;
	}

	internal static void InitSaMaybe3()
	{
		akzn = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess3()
	{
		akzl = AccessType.NoAccess;
	}

	internal static void InitSaRead3()
	{
		akzj = AccessType.Read;
	}

	internal static void InitSaWrite3()
	{
		akzh = AccessType.Write;
	}

	internal static void InitSaReadWrite3()
	{
		akzf = AccessType.ReadWrite;
	}

	internal unsafe static void SetSvgFileName(SVGShogiCl* self, sbyte* FileNameCStr)
	{
		if (aqde((da*)((IntPtr)(void*)self + 1192), FileNameCStr))
		{
			*(sbyte*)((IntPtr)(void*)self + 320) = 0;
			alqr((da*)((IntPtr)(void*)self + 1192), FileNameCStr);
		}
	}

	internal static void InitSaYes4()
	{
		albt = YesNoMaybe.Yes;
	}

	internal static void InitSaNo4()
	{
		albr = YesNoMaybe.No;
	}

	internal static void InitSaMaybe4()
	{
		albp = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess4()
	{
		albn = AccessType.NoAccess;
	}

	internal static void InitSaRead4()
	{
		albl = AccessType.Read;
	}

	internal static void InitSaWrite4()
	{
		albj = AccessType.Write;
	}

	internal static void InitSaReadWrite4()
	{
		albh = AccessType.ReadWrite;
	}

	internal static void InitSaYes5()
	{
		aleh = YesNoMaybe.Yes;
	}

	internal static void InitSaNo5()
	{
		alef = YesNoMaybe.No;
	}

	internal static void InitSaMaybe5()
	{
		aled = YesNoMaybe.Maybe;
	}

	internal static void InitSaNoAccess5()
	{
		aleb = AccessType.NoAccess;
	}

	internal static void InitSaRead5()
	{
		aldz = AccessType.Read;
	}

	internal static void InitSaWrite5()
	{
		aldx = AccessType.Write;
	}

	internal static void InitSaReadWrite5()
	{
		aldv = AccessType.ReadWrite;
	}

	internal unsafe static bool CharEquals(char* _Left, char* _Right)
	{
		return *(ushort*)_Left == *(ushort*)_Right;
	}

	internal unsafe static void ReplaceSubString(da* mainStr, da* searchStr, da* replaceStr)
	{
		uint position = aqsc(mainStr, searchStr, 0u);
		while (position != dcd)
		{
			StringReplace(mainStr, position, aqsb(searchStr), replaceStr);
			position = aqsc(mainStr, searchStr, position + aqsb(replaceStr));
		}
	}

	internal unsafe static void ReplaceSubString(hm* mainStr, hm* searchStr, hm* replaceStr)
	{
		uint position = aqsf(mainStr, searchStr, 0u);
		while (position != dcd)
		{
			arfm(mainStr, position, aqse(searchStr), replaceStr);
			position = aqsf(mainStr, searchStr, position + aqse(replaceStr));
		}
	}

	internal static int f2i(double f)
	{
		return (int)(f + 0.5);
	}

	internal static float d2f(double f)
	{
		return (float)f;
	}

	internal unsafe static da* StringReplace(da* str, uint _Off, uint _N0, da* _Right)
	{
		return StringReplace(str, _Off, _N0, _Right, 0u, dcd);
	}

	internal unsafe static uint StringFindLastNotOf(da* str, sbyte* _Ptr, uint _Off)
	{
		return StringFindLastNotOf(str, _Ptr, _Off, aljv(_Ptr));
	}

	internal unsafe static uint WStringFindFirstNotOf(hm* str, hm* _Right, uint _Off)
	{
		return WStringFindFirstNotOf(str, aszh(_Right), _Off, anuz(_Right));
	}

	internal unsafe static uint WStringFindLastNotOf(hm* str, hm* _Right, uint _Off)
	{
		return WStringFindLastNotOf(str, aszh(_Right), _Off, anuz(_Right));
	}

	internal unsafe static da* StringReplace(da* str, uint _Off, uint _N0, da* _Right, uint _Roff, uint _Count)
	{
		if ((uint)(*(int*)((IntPtr)(void*)str + 20)) < _Off || alqt(_Right) < _Roff)
		{
			alll();
		}
		if ((uint)(*(int*)((IntPtr)(void*)str + 20)) - _Off < _N0)
		{
			_N0 = (uint)(*(int*)((IntPtr)(void*)str + 20)) - _Off;
		}
		uint available = alqt(_Right) - _Roff;
		if (available < _Count)
		{
			_Count = available;
		}
		if (dcd - _Count <= (uint)(*(int*)((IntPtr)(void*)str + 20)) - _N0)
		{
			allc();
		}
		uint tailLength = (uint)(*(int*)((IntPtr)(void*)str + 20)) - _N0 - _Off;
		uint newSize = (uint)(*(int*)((IntPtr)(void*)str + 20)) + _Count - _N0;
		if ((uint)(*(int*)((IntPtr)(void*)str + 20)) < newSize)
		{
			alwm(str, newSize, false);
		}
		if (str != _Right)
		{
			alyd(asyx(str) + (int)_Off + (int)_Count, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off - _Count, asyx(str) + (int)_Off + (int)_N0, tailLength);
			alxu(asyx(str) + (int)_Off, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off, alur(_Right) + (int)_Roff, _Count);
		}
		else if (_Count <= _N0)
		{
			alyd(asyx(str) + (int)_Off, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off, asyx(str) + (int)_Roff, _Count);
			alyd(asyx(str) + (int)_Off + (int)_Count, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off - _Count, asyx(str) + (int)_Off + (int)_N0, tailLength);
		}
		else if (_Roff <= _Off)
		{
			alyd(asyx(str) + (int)_Off + (int)_Count, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off - _Count, asyx(str) + (int)_Off + (int)_N0, tailLength);
			alyd(asyx(str) + (int)_Off, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off, asyx(str) + (int)_Roff, _Count);
		}
		else if (_Off + _N0 <= _Roff)
		{
			alyd(asyx(str) + (int)_Off + (int)_Count, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off - _Count, asyx(str) + (int)_Off + (int)_N0, tailLength);
			alyd(asyx(str) + (int)_Off, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off, asyx(str) + (int)_Roff + (int)_Count - (int)_N0, _Count);
		}
		else
		{
			alyd(asyx(str) + (int)_Off, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off, asyx(str) + (int)_Roff, _N0);
			alyd(asyx(str) + (int)_Off + (int)_Count, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off - _Count, asyx(str) + (int)_Off + (int)_N0, tailLength);
			alyd(asyx(str) + (int)_Off + (int)_N0, (uint)(*(int*)((IntPtr)(void*)str + 24)) - _Off - _N0, asyx(str) + (int)_Roff + (int)_Count, _Count - _N0);
		}
		alwl(str, newSize);
		da* result = str;
		return result;
	}

	internal unsafe static uint StringFindLastNotOf(da* str, sbyte* _Ptr, uint _Off, uint _Count)
	{
		if (0u < (uint)(*(int*)((IntPtr)(void*)str + 20)))
		{
			sbyte* ptr = alur(str) + ((_Off >= (uint)(*(int*)((IntPtr)(void*)str + 20))) ? ((uint)(*(int*)((IntPtr)(void*)str + 20)) - 1) : _Off);
			while (true)
			{
				if (aqna(_Ptr, _Count, ptr) == null)
				{
					return (uint)(ptr - alur(str));
				}
				if (ptr == alur(str))
				{
					break;
				}
				ptr--;
			}
		}
		return dcd;
	}

	internal unsafe static uint WStringRFind(hm* str, char* _Ptr, uint _Off, uint _Count)
	{
		if (_Count == 0u)
		{
			uint position = ((_Off >= (uint)(*(int*)((IntPtr)(void*)str + 20))) ? ((uint)(*(int*)((IntPtr)(void*)str + 20))) : _Off);
			return position;
		}
		if (_Count <= (uint)(*(int*)((IntPtr)(void*)str + 20)))
		{
			uint start = ((_Off >= (uint)(*(int*)((IntPtr)(void*)str + 20)) - _Count) ? ((uint)(*(int*)((IntPtr)(void*)str + 20)) - _Count) : _Off);
			char* ptr = aszh(str) + start;
			while (true)
			{
				if (CharEquals(ptr, _Ptr) && aqbw(ptr, _Ptr, _Count) == 0)
				{
					return (uint)(ptr - aszh(str));
				}
				if (ptr == aszh(str))
				{
					break;
				}
				ptr = (char*)((IntPtr)(void*)ptr - 2);
			}
		}
		return dcc;
	}

	internal unsafe static uint WStringFindFirstNotOf(hm* str, char* _Ptr, uint _Off, uint _Count)
	{
		if (_Off < (uint)(*(int*)((IntPtr)(void*)str + 20)))
		{
			char* end = aszh(str) + *(int*)((IntPtr)(void*)str + 20);
			char* ptr = aszh(str) + _Off;
			while (ptr < end)
			{
				if (aqmz(_Ptr, _Count, ptr) == null)
				{
					return (uint)(ptr - aszh(str));
				}
				ptr = (char*)((IntPtr)(void*)ptr + 2);
			}
		}
		return dcc;
	}

	internal unsafe static uint WStringFindLastNotOf(hm* str, char* _Ptr, uint _Off, uint _Count)
	{
		if (0u < (uint)(*(int*)((IntPtr)(void*)str + 20)))
		{
			char* ptr = aszh(str) + ((_Off >= (uint)(*(int*)((IntPtr)(void*)str + 20))) ? ((uint)(*(int*)((IntPtr)(void*)str + 20)) - 1) : _Off);
			while (true)
			{
				if (aqmz(_Ptr, _Count, ptr) == null)
				{
					return (uint)(ptr - aszh(str));
				}
				if (ptr == aszh(str))
				{
					break;
				}
				ptr = (char*)((IntPtr)(void*)ptr - 2);
			}
		}
		return dcc;
	}
}
namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[UnsafeValueType]
	public struct StdString
	{
		[SpecialName]
		public unsafe static void MarshalCopy(da* target, da* source)
		{
			Module1.alqp(target, source);
		}

		[SpecialName]
		public unsafe static void MarshalDestroy(da* target)
		{
			Module1.alqq(target);
		}
	}
}
