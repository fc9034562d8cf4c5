/*
 * Helpers for a chess-style program that cover four areas: a 3000-slot ring buffer of mouse
 * positions that can be trimmed to a closed loop, cubic Bezier drawing with GDI+ as polylines or
 * filled closed outlines, and piece codes and back-rank layouts built from numbers. It also reads
 * and writes the working-mode state kept at fixed byte offsets inside a Prog2Cl block. The Bezier
 * routines share BezierSteps and BezierStepWidth, so InitBezierSteps and InitBezierStepWidth must
 * run before any drawing. The mouse-track routines rely on SetMinDirectionDistance having set
 * minNear and minFar before MinimizeTrackLenght is called. FillFirstLine and FillSecondLine build
 * on EmptyLine and GetNextFree over a 9-cell sbyte line.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using Microsoft.Win32;

internal partial class Module1
{
	internal unsafe static void InitMouseTrack(MouseTrackCl* b)
	{
		// start == end means empty. Live elements sit in slots start+1 through end, so the slot at
		// start itself is never read.
		b->start = 0;
		b->end = 0;

		b->trackX[0] = 0;
		b->trackY[0] = 0;
	}

	internal unsafe static void PutMouseTrackElem(MouseTrackCl* b, int x, int y)
	{
		// When end wraps onto start the buffer is full, so start moves on and the oldest point is
		// dropped. The buffer therefore holds at most 2999 points.
		b->end = (b->end + 1) % 3000;

		if (b->end == b->start)
		{
			b->start = (b->start + 1) % 3000;
		}

		b->trackX[b->end] = x;
		b->trackY[b->end] = y;
	}

	internal unsafe static int LenTrack(MouseTrackCl* b)
	{
		int nRet;

		// Example with wraparound: start = 2998 and end = 1 gives 1 + 3000 - 2998 = 3, covering
		// slots 2999, 0 and 1.
		if (b->end >= b->start)
		{
			nRet = b->end - b->start;
		}
		else
		{
			nRet = b->end + 3000 - b->start;
		}

		return nRet;
	}

	internal unsafe static int GetTrackX(MouseTrackCl* b, int idx)
	{
		int nRet;
		int kdx;
		// idx 0 maps to start + 1, the oldest live point. idx LenTrack - 1 maps to end, the
		// newest.
		kdx = (b->start + 1 + idx) % 3000;

		nRet = b->trackX[kdx];
		return nRet;
	}

	internal unsafe static int GetTrackY(MouseTrackCl* b, int idx)
	{
		int nRet;
		int kdx;
		kdx = (b->start + 1 + idx) % 3000;

		nRet = b->trackY[kdx];
		return nRet;
	}

	internal unsafe static void SetMinPartLength(MouseTrackCl* b, int MinPartLength)
	{
		b->minPartLength = MinPartLength;
	}

	internal unsafe static void SetMinPartTrackElem(MouseTrackCl* b, int minPartTrackElem)
	{
		b->minPartTrackElem = minPartTrackElem;
	}

	/// <summary>
	/// Finds the point, from index 1 on, that lies closest to the newest point and makes it the new
	/// start of the track, dropping everything older.
	/// </summary>
	internal unsafe static void MinimizeTrackLenght(MouseTrackCl* b)
	{
		int len;
		int idx;
		int MinIdx;
		int MinLen;
		int mode;
		int x1, x2, dx;
		int y1, y2, dy;
		int sqlen;

		len = LenTrack(b);



		if (len == 0)
		{
			return;
		}


		// The sentinel exceeds any squared distance expected here, so the first compared point
		// always becomes the minimum.
		MinLen = 999999;
		MinIdx = 0;
		mode = 0;

		x1 = GetTrackX(b, len - 1);
		y1 = GetTrackY(b, len - 1);

		// The scan includes the newest point itself at idx len - 1, where the distance is 0.
		for (idx = 1; idx < len; idx++)
		{
			x2 = GetTrackX(b, idx);
			y2 = GetTrackY(b, idx);
			dx = x2 - x1;
			dy = y2 - y1;

			// Squared distances are compared with minNear and minFar directly, so those thresholds
			// are in squared units.
			sqlen = dx * dx + dy * dy;

			// The strict comparison keeps the earliest of equal minima.
			if (MinLen > sqlen)
			{
				MinLen = sqlen;
				MinIdx = idx;
			}

			// Two-phase scan. Mode 0 waits until a point comes within minNear of the newest point.
			// Once in mode 1, the scan stops at the first point farther than minFar, so only the
			// first approach toward the end is searched.
			if (mode == 0)
			{
				if (sqlen < b->minNear)
				{
					mode = 1;
				}
			}
			else if (mode == 1)
			{
				if (sqlen > b->minFar)
				{
					break;
				}
			}
		}

		// Advancing start by MinIdx makes old element MinIdx the new element 0. With len 1 the
		// loop does not run, MinIdx stays 0 and the track is unchanged.
		b->start = (b->start + MinIdx) % 3000;
	}

	internal unsafe static void SetMinDirectionDistance(MouseTrackCl* b, int MinNearI, int MinFarI)
	{
		b->minNear = MinNearI;
		b->minFar = MinFarI;
	}

	internal static void InitBezierSteps()
	{
		// BezierSteps × BezierStepWidth = 40 × 0.025 = 1. The last interior parameter is therefore
		// 0.975, just before the exact end point that the drawing routines add separately.
		BezierSteps = 40;
	}

	internal static void InitBezierStepWidth()
	{
		BezierStepWidth = 0.025f;
	}

	internal static Point newP(double X, double Y)
	{
		// The cast truncates toward zero, so adding 0.5 rounds non-negative values to nearest,
		// e.g. 3.5 becomes 4 and 3.49 becomes 3.
		return new Point((int)(X + 0.5), (int)(Y + 0.5));
	}

	internal static PointF newPF(double X, double Y)
	{
		return new PointF((float)X, (float)Y);
	}

	/// <summary>
	/// Draws one cubic curve as BezierSteps + 1 points: the exact start, BezierSteps - 1 sampled
	/// points, and the exact end. The brush is not used.
	/// </summary>
	internal static void DrawBezier(Graphics grfx, SolidBrush myDrawBrush, Pen myDrawPen, PointF ptB0, PointF ptB1, PointF ptB2, PointF ptB3)
	{
		Point[] arr = null;
		arr = new Point[BezierSteps + 1];
		arr[0] = newP(ptB0.X, ptB0.Y);
		int idx = 1;
		float t = BezierStepWidth;
		for (int step = 1; step < BezierSteps; step++)
		{
			float u = (float)(1.0 - t);
			// The weights b0 through b3 are the cubic Bernstein terms u³, 3tu², 3t²u and t³. They
			// sum to 1, so each sample is a weighted average of the four control points.
			float b0 = (float)((double)u * u * u);
			float b1 = (float)(3.0 * t * u * u);
			float b2 = (float)(3.0 * t * t * u);
			float b3 = (float)((double)t * t * t);
			float x = (float)(b0 * (double)ptB0.X + b1 * (double)ptB1.X + b2 * (double)ptB2.X + b3 * (double)ptB3.X);
			float y = (float)(b0 * (double)ptB0.Y + b1 * (double)ptB1.Y + b2 * (double)ptB2.Y + b3 * (double)ptB3.Y);
			arr[idx] = newP(x, y);
			idx++;
			t = (float)(t + (double)BezierStepWidth);
		}
		arr[BezierSteps] = newP(ptB3.X, ptB3.Y);
		grfx.DrawLines(myDrawPen, arr);
		arr = null;
	}

	/// <summary>
	/// Same sampling as DrawBezier but keeps float coordinates instead of rounding to whole pixels.
	/// </summary>
	internal static void DrawBezierF(Graphics grfx, SolidBrush myDrawBrush, Pen myDrawPen, PointF ptB0, PointF ptB1, PointF ptB2, PointF ptB3)
	{
		PointF[] arr = null;
		arr = new PointF[BezierSteps + 1];
		arr[0] = newPF(ptB0.X, ptB0.Y);
		int idx = 1;
		float t = BezierStepWidth;
		for (int step = 1; step < BezierSteps; step++)
		{
			float u = (float)(1.0 - t);
			float b0 = (float)((double)u * u * u);
			float b1 = (float)(3.0 * t * u * u);
			float b2 = (float)(3.0 * t * t * u);
			float b3 = (float)((double)t * t * t);
			float x = (float)(b0 * (double)ptB0.X + b1 * (double)ptB1.X + b2 * (double)ptB2.X + b3 * (double)ptB3.X);
			float y = (float)(b0 * (double)ptB0.Y + b1 * (double)ptB1.Y + b2 * (double)ptB2.Y + b3 * (double)ptB3.Y);
			arr[idx] = newPF(x, y);
			idx++;
			t = (float)(t + (double)BezierStepWidth);
		}
		arr[BezierSteps] = newPF(ptB3.X, ptB3.Y);
		grfx.DrawLines(myDrawPen, arr);
		arr = null;
	}

	/// <summary>
	/// points is a closed chain of segments with 3 entries each: start, control 1 and control 2.
	/// Each segment ends at the next segment's start, and the last segment ends at points[0], which
	/// closes the shape. The length must be a multiple of 3, since seg + 1 and seg + 2 are read for
	/// every segment.
	/// </summary>
	internal static void DrawFillBezier(Graphics grfx, SolidBrush myDrawBrush, Pen myDrawPen, Point[] points)
	{
		Point[] arr = null;
		Point endPoint = new Point(0, 0);
		int count = points.Length;
		// Each segment adds its start point plus BezierSteps - 1 samples, which is BezierSteps
		// entries. Its end point is the next segment's start, so nothing is duplicated. Example: 6
		// points give 2 segments and 80 entries.
		arr = new Point[count / 3 * BezierSteps];
		int idx = 0;
		int seg = 0;
		while (seg < count)
		{
			arr[idx] = new Point(points[seg].X, points[seg].Y);
			idx++;
			if (seg + 3 < count)
			{
				endPoint = points[seg + 3];
			}
			else
			{
				endPoint = points[0];
			}
			float t = BezierStepWidth;
			for (int step = 1; step < BezierSteps; step++)
			{
				float u = (float)(1.0 - t);
				float b0 = (float)((double)u * u * u);
				float b1 = (float)(3.0 * t * u * u);
				float b2 = (float)(3.0 * t * t * u);
				float b3 = (float)((double)t * t * t);
				float x = (float)(b0 * (double)(float)points[seg].X + b1 * (double)(float)points[seg + 1].X + b2 * (double)(float)points[seg + 2].X + b3 * (double)(float)endPoint.X);
				float y = (float)(b0 * (double)(float)points[seg].Y + b1 * (double)(float)points[seg + 1].Y + b2 * (double)(float)points[seg + 2].Y + b3 * (double)(float)endPoint.Y);
				arr[idx] = newP(x, y);
				idx++;
				t = (float)(t + (double)BezierStepWidth);
			}
			seg += 3;
		}
		// The polygon is filled first and then outlined, so the outline is drawn on top of the
		// fill.
		grfx.FillPolygon(myDrawBrush, arr);
		grfx.DrawPolygon(myDrawPen, arr);
		arr = null;
	}

	/// <summary>
	/// Same as DrawFillBezier but stores the samples as float points without rounding.
	/// </summary>
	internal static void DrawFillBezierF(Graphics grfx, SolidBrush myDrawBrush, Pen myDrawPen, Point[] points)
	{
		PointF[] arr = null;
		Point endPoint = new Point(0, 0);
		int count = points.Length;
		arr = new PointF[count / 3 * BezierSteps];
		int idx = 0;
		int seg = 0;
		while (seg < count)
		{
			arr[idx] = newPF(points[seg].X, points[seg].Y);
			idx++;
			if (seg + 3 < count)
			{
				endPoint = points[seg + 3];
			}
			else
			{
				endPoint = points[0];
			}
			float t = BezierStepWidth;
			for (int step = 1; step < BezierSteps; step++)
			{
				float u = (float)(1.0 - t);
				float b0 = (float)((double)u * u * u);
				float b1 = (float)(3.0 * t * u * u);
				float b2 = (float)(3.0 * t * t * u);
				float b3 = (float)((double)t * t * t);
				float x = (float)(b0 * (double)(float)points[seg].X + b1 * (double)(float)points[seg + 1].X + b2 * (double)(float)points[seg + 2].X + b3 * (double)(float)endPoint.X);
				float y = (float)(b0 * (double)(float)points[seg].Y + b1 * (double)(float)points[seg + 1].Y + b2 * (double)(float)points[seg + 2].Y + b3 * (double)(float)endPoint.Y);
				arr[idx] = newPF(x, y);
				idx++;
				t = (float)(t + (double)BezierStepWidth);
			}
			seg += 3;
		}
		grfx.FillPolygon(myDrawBrush, arr);
		grfx.DrawPolygon(myDrawPen, arr);
		arr = null;
	}

	/// <summary>
	/// Float-input version of the closed-chain fill, with the same layout rules for pointsF.
	/// </summary>
	internal static void DrawFillBezierF(Graphics grfx, SolidBrush myDrawBrush, Pen myDrawPen, PointF[] pointsF)
	{
		PointF[] arr = null;
		PointF endPoint = new PointF(0f, 0f);
		int count = pointsF.Length;
		arr = new PointF[count / 3 * BezierSteps];
		int idx = 0;
		int seg = 0;
		while (seg < count)
		{
			arr[idx] = newPF(pointsF[seg].X, pointsF[seg].Y);
			idx++;
			if (seg + 3 < count)
			{
				endPoint = pointsF[seg + 3];
			}
			else
			{
				endPoint = pointsF[0];
			}
			float t = BezierStepWidth;
			for (int step = 1; step < BezierSteps; step++)
			{
				float u = (float)(1.0 - t);
				float b0 = (float)((double)u * u * u);
				float b1 = (float)(3.0 * t * u * u);
				float b2 = (float)(3.0 * t * t * u);
				float b3 = (float)((double)t * t * t);
				float x = (float)(b0 * (double)pointsF[seg].X + b1 * (double)pointsF[seg + 1].X + b2 * (double)pointsF[seg + 2].X + b3 * (double)endPoint.X);
				float y = (float)(b0 * (double)pointsF[seg].Y + b1 * (double)pointsF[seg + 1].Y + b2 * (double)pointsF[seg + 2].Y + b3 * (double)endPoint.Y);
				arr[idx] = newPF(x, y);
				idx++;
				t = (float)(t + (double)BezierStepWidth);
			}
			seg += 3;
		}
		grfx.FillPolygon(myDrawBrush, arr);
		grfx.DrawPolygon(myDrawPen, arr);
		arr = null;
	}

	/// <summary>
	/// Reads the first character code. One particular code marks a two-character form, where the
	/// second character selects ±9 to ±14. Otherwise the first character selects ±1 to ±8. Each
	/// positive result has a negative twin chosen by a different code, and any unmatched code
	/// yields 0.
	/// </summary>
	internal unsafe static sbyte PiceName2Nr(std.@string* PiceNameStr)
	{
		sbyte result;
		if( *StringAt( PiceNameStr, 0) == 43)
		{
			if( *StringAt( PiceNameStr, 1) == 80)
			{
				result = 9;
			}
			else if( *StringAt( PiceNameStr, 1) == 76)
			{
				result = 10;
			}
			else if( *StringAt( PiceNameStr, 1) == 78)
			{
				result = 11;
			}
			else if( *StringAt( PiceNameStr, 1) == 83)
			{
				result = 12;
			}
			else if( *StringAt( PiceNameStr, 1) == 66)
			{
				result = 13;
			}
			else if( *StringAt( PiceNameStr, 1) == 82)
			{
				result = 14;
			}
			else if( *StringAt( PiceNameStr, 1) == 112)
			{
				result = -9;
			}
			else if( *StringAt( PiceNameStr, 1) == 108)
			{
				result = -10;
			}
			else if( *StringAt( PiceNameStr, 1) == 110)
			{
				result = -11;
			}
			else if( *StringAt( PiceNameStr, 1) == 115)
			{
				result = -12;
			}
			else if( *StringAt( PiceNameStr, 1) == 98)
			{
				result = -13;
			}
			else if( *StringAt( PiceNameStr, 1) == 114)
			{
				result = -14;
			}
			else
			{
				result = 0;
			}
		}
		else if( *StringAt( PiceNameStr, 0) == 80)
		{
			result = 1;
		}
		else if( *StringAt( PiceNameStr, 0) == 76)
		{
			result = 2;
		}
		else if( *StringAt( PiceNameStr, 0) == 78)
		{
			result = 3;
		}
		else if( *StringAt( PiceNameStr, 0) == 83)
		{
			result = 4;
		}
		else if( *StringAt( PiceNameStr, 0) == 71)
		{
			result = 5;
		}
		else if( *StringAt( PiceNameStr, 0) == 66)
		{
			result = 6;
		}
		else if( *StringAt( PiceNameStr, 0) == 82)
		{
			result = 7;
		}
		else if( *StringAt( PiceNameStr, 0) == 75)
		{
			result = 8;
		}
		else if( *StringAt( PiceNameStr, 0) == 112)
		{
			result = -1;
		}
		else if( *StringAt( PiceNameStr, 0) == 108)
		{
			result = -2;
		}
		else if( *StringAt( PiceNameStr, 0) == 110)
		{
			result = -3;
		}
		else if( *StringAt( PiceNameStr, 0) == 115)
		{
			result = -4;
		}
		else if( *StringAt( PiceNameStr, 0) == 103)
		{
			result = -5;
		}
		else if( *StringAt( PiceNameStr, 0) == 98)
		{
			result = -6;
		}
		else if( *StringAt( PiceNameStr, 0) == 114)
		{
			result = -7;
		}
		else if( *StringAt( PiceNameStr, 0) == 107)
		{
			result = -8;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Passes both pointers straight to SetEnvironmentVariableW and returns its result unchanged.
	/// </summary>
	internal unsafe static int SetEnvironmentVariable(char* lpName, char* lpValue)
	{
		return SetEnvironmentVariableW(lpName, lpValue);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMInit(Prog2Cl* Form)
	{
		bool nRet;
		bool ret = true;

		// When the int at offset 252 is zero, initialisation succeeds at once. WMIsNotEndgame
		// reports false for this same case.
		if (*(int*)((byte*)Form + 252) == 0)
		{
			nRet = true;
		}
		else
		{
			if (TestDevelopper(Form))
			{
				nRet = true;
			}
			else
			{
				// WMReadIni runs only on this path. Afterwards the state int at offset 404 must be
				// 1 or 2 for success, so state 3, which WMIsEnded treats as ended, makes this
				// return false.
				WMReadIni(Form);

				if (*(int*)((byte*)Form + 404) != 1)
				{
					if (*(int*)((byte*)Form + 404) != 2)
					{
						ret = false;
					}
				}

				nRet = ret;
			}
		}

		return nRet;
	}

	internal unsafe static void WMSetMode(Prog2Cl* Form, int cWorkingMode)
	{
		if (cWorkingMode == 0)
		{
			// Mode 0 reruns WMInit before the mode is stored. Its result is discarded, so the mode
			// is set even if initialisation fails.
			WMInit(Form);
		}

		*(int*)((byte*)Form + 408) = cWorkingMode;
	}

	internal unsafe static int WMGetMode(Prog2Cl* Form)
	{
		int nRet;

		nRet = *(int*)((byte*)Form + 408);
		return nRet;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMIsAnalyzeMode(Prog2Cl* Form)
	{
		bool nRet;

		// Hint mode also counts as analyze mode, so in hint mode both this and WMIsHintMode return
		// true.
		if (*(int*)((byte*)Form + 408) == WMAnalyzeMode || *(int*)((byte*)Form + 408) == WMHintMode)
		{
			nRet = true;
		}
		else
		{
			nRet = false;
		}

		return nRet;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMIsPlayMode(Prog2Cl* Form)
	{
		bool nRet;

		if (*(int*)((byte*)Form + 408) == WMPlayMode)
		{
			nRet = true;
		}
		else
		{
			nRet = false;
		}

		return nRet;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMIsHintMode(Prog2Cl* Form)
	{
		bool nRet;

		if (*(int*)((byte*)Form + 408) == WMHintMode)
		{
			nRet = true;
		}
		else
		{
			nRet = false;
		}

		return nRet;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMIsNotEndgame(Prog2Cl* Form)
	{
		bool nRet;

		if (*(int*)((byte*)Form + 252) != 0)
		{
			nRet = true;
		}
		else
		{
			nRet = false;
		}

		return nRet;
	}

	internal unsafe static void WMSetPriority(Prog2Cl* Form, int newPriority)
	{
		*(int*)((byte*)Form + 412) = newPriority;
	}

	internal unsafe static void WMSetNextGameAfter(Prog2Cl* Form)
	{
		// Acts only in play mode when the flag byte at offset 422 is set, passing the C string of
		// the std::string stored at offset 628.
		if (WMHaveIndex(Form))
		{
			WMSetNextGameIndex(Form, StringCStr((std.@string*)((byte*)Form + 628)));
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMAllowedHint(Prog2Cl* Form)
	{
		int num;

		// A hint is allowed when either running check reports true.
		if (IsProg2Running(Form) || IsProg2StateRunning(Form))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		bool nRet = num != 0;
		return nRet;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMIsEnded(Prog2Cl* Form)
	{
		int num;

		if (*(int*)((byte*)Form + 404) == 3)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}

		bool nRet = num != 0;
		return nRet;
	}

	unsafe internal static ProtocolEnum WMGetProtocol(Prog2Cl* Form)
	{
		ProtocolEnum nRet = (ProtocolEnum)(*(int*)((byte*)Form + 400));
		return nRet;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WMHaveIndex(Prog2Cl* Form)
	{
		bool nRet;

		// The flag byte at offset 422 is consulted only in play mode. In every other mode the
		// result is false.
		if (WMIsPlayMode(Form))
		{
			nRet = *((byte*)Form + 422) != 0;
		}
		else
		{
			nRet = false;
		}

		return nRet;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	unsafe internal static bool WMNeedComputerRating(Prog2Cl* Form)
	{
		bool nRet = *((byte*)Form + 452) != 0;
		return nRet;
	}

	internal unsafe static uint WMTimeForRound(Prog2Cl* Form)
	{
		uint nRet;

		// Returns the int at offset 64 minus 1000 times the int at offset 392. Example: 5000 and 2
		// give 3000. A nonzero value that the deduction would use up becomes 1 instead, so it
		// never turns into 0. Example: 1500 and 2 give 1. Both sides are compared as unsigned.
		if ((uint)(*(int*)((byte*)Form + 64)) > (uint)(*(int*)((byte*)Form + 392) * 1000))
		{
			nRet = (uint)(*(int*)((byte*)Form + 64) - *(int*)((byte*)Form + 392) * 1000);
		}
		else if (*(int*)((byte*)Form + 64) != 0)
		{
			nRet = 1u;
		}
		else
		{
			nRet = 0u;
		}

		return nRet;
	}

	unsafe internal static uint WMTimeForMove(Prog2Cl* Form)
	{
		uint num = (uint)(*(int*)((byte*)Form + 72));

		// The same deduction is applied to the int at offset 72, but only when the int at offset
		// 64 is zero. Otherwise the value at offset 72 is returned unchanged.
		if (*(int*)((byte*)Form + 64) == 0)
		{
			if ((uint)(*(int*)((byte*)Form + 72)) > (uint)(*(int*)((byte*)Form + 392) * 1000))
			{
				num = (uint)(*(int*)((byte*)Form + 72) - *(int*)((byte*)Form + 392) * 1000);
			}

			else if (*(int*)((byte*)Form + 72) != 0)
			{
				num = 1u;
			}

			else
			{
				num = 0u;
			}
		}

		return num;
	}

	/// <summary>
	/// A line is 9 sbyte cells, and 0 marks a free cell.
	/// </summary>
	internal unsafe static void EmptyLine(sbyte* l)
	{
		int idx = 0;
		do
		{
			*(idx + l) = 0;
			idx++;
		}
		while (idx < 9);
	}

	/// <summary>
	/// Starting at nr mod 9, moves cyclically to the first free cell, then skips toadd further free
	/// cells. Example on an empty line: nr 7 and toadd 3 step through 7, 8, 0 and 1, giving 1. The
	/// line needs at least one free cell, or the scans never end.
	/// </summary>
	internal unsafe static int GetNextFree(sbyte* l, int nr, int toadd)
	{
		nr %= 9;
		while (l[nr] != 0)
		{
			nr++;
			nr %= 9;
		}
		while (toadd != 0)
		{
			toadd--;
			nr++;
			nr %= 9;
			while (l[nr] != 0)
			{
				nr++;
				nr %= 9;
			}
		}
		return nr;
	}

	/// <summary>
	/// Treats nr as mixed-radix digits, lowest first. The base-9 digit places 6, counting free
	/// cells from cell 7. The base-8 digit places 7, counting from cell 1. Example: nr 10 puts 6 at
	/// cell 8 and 7 at cell 2.
	/// </summary>
	internal unsafe static void FillSecondLine(sbyte* l, int nr)
	{
		EmptyLine(l);
		int skip = nr % 9;
		nr /= 9;
		int pos = GetNextFree(l, 7, skip);
		l[pos] = 6;
		skip = nr % 8;
		nr /= 8;
		pos = GetNextFree(l, 1, skip);
		l[pos] = 7;
	}

	/// <summary>
	/// Consumes nr as digits in bases 9, 4, 7, 3, 5, 2 and 3, lowest first, and fills all 9 cells.
	/// Each paired value counts its second cell from the first one's position, and the two 5s take
	/// the last free cells. Example: nr 0 gives 2,2,3,3,4,4,8,5,5.
	/// </summary>
	internal unsafe static void FillFirstLine(sbyte* l, int nr)
	{
		EmptyLine(l);
		int skip = nr % 9;
		nr /= 9;
		int pos = GetNextFree(l, 0, skip);
		l[pos] = 2;
		skip = nr % 4;
		nr /= 4;
		pos = GetNextFree(l, pos, skip);
		l[pos] = 2;
		skip = nr % 7;
		nr /= 7;
		pos = GetNextFree(l, 0, skip);
		l[pos] = 3;
		skip = nr % 3;
		nr /= 3;
		pos = GetNextFree(l, pos, skip);
		l[pos] = 3;
		skip = nr % 5;
		nr /= 5;
		pos = GetNextFree(l, 0, skip);
		l[pos] = 4;
		skip = nr % 2;
		nr /= 2;
		pos = GetNextFree(l, pos, skip);
		l[pos] = 4;
		skip = nr % 3;
		nr /= 3;
		pos = GetNextFree(l, 0, skip);
		l[pos] = 8;
		pos = GetNextFree(l, 0, 0);
		l[pos] = 5;
		pos = GetNextFree(l, 0, 0);
		l[pos] = 5;
	}

	/// <summary>
	/// Swaps cell idx with cell 8 - idx for idx 0 to 3, which reverses the line and leaves centre
	/// cell 4 in place.
	/// </summary>
	internal unsafe static void MirrorLine(sbyte* l)
	{
		int idx = 0;
		do
		{
			sbyte tmp = l[idx];
			l[idx] = l[8 - idx];
			l[8 - idx] = tmp;
			idx++;
		}
		while (idx < 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CharsEqual(sbyte* _Left, sbyte* _Right)
	{
		// Only the first sbyte of each pointer is compared.
		return *_Left == *_Right;
	}

	/// <summary>
	/// apGetCharOpt0 to 3 return the fill bytes in A, R, G, B order, and apGetCharOpt4 to 7 return
	/// the colour bytes in the same order.
	/// </summary>
	unsafe internal static sbyte apGetMode(DrawObjectCl* b)
	{
		return b->ObjectType;
	}

	unsafe internal static int apGetIntOpt1(DrawObjectCl* b)
	{
		return b->ObjectScale;
	}

	unsafe internal static int apGetIntOpt2(DrawObjectCl* b)
	{
		return b->ObjectPar1;
	}

	unsafe internal static int apGetIntOpt3(DrawObjectCl* b)
	{
		return b->ObjectPar2;
	}

	unsafe internal static byte apGetCharOpt0(DrawObjectCl* b)
	{
		return b->ObjectFillA;
	}

	unsafe internal static byte apGetCharOpt1(DrawObjectCl* b)
	{
		return b->ObjectFillR;
	}

	unsafe internal static byte apGetCharOpt2(DrawObjectCl* b)
	{
		return b->ObjectFillG;
	}

	unsafe internal static byte apGetCharOpt3(DrawObjectCl* b)
	{
		return b->ObjectFillB;
	}

	unsafe internal static byte apGetCharOpt4(DrawObjectCl* b)
	{
		return b->ObjectColorA;
	}

	unsafe internal static byte apGetCharOpt5(DrawObjectCl* b)
	{
		return b->ObjectColorR;
	}

	unsafe internal static byte apGetCharOpt6(DrawObjectCl* b)
	{
		return b->ObjectColorG;
	}

	unsafe internal static byte apGetCharOpt7(DrawObjectCl* b)
	{
		return b->ObjectColorB;
	}
}
