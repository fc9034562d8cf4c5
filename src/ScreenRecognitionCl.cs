/*
 * Finds and reads a board drawn on the screen by testing pixels of one screen-sized 32bpp bitmap.
 * CheckLine and CheckColumb mark, in two flag arrays, the screen positions where every tested line
 * shows the frame colour. GetSpez or GetSpezByFullWidth then turns those flags into a start offset
 * and a field spacing. IsWholeFrameVisible checks the whole grid against the stored board
 * measures, and the Compare methods score pieces cut from a sprite sheet against screen cells.
 * Fixed-pixel probes detect markers, counts and a flipped board.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
/* complete class definition for memory management */

class ScreenRecognitionCl : IDisposable
{
	// --> all global variables to avoid timely initialization
	Bitmap ScreenBitmap;
	/// <summary>
	/// Draws into ScreenBitmap; Dispose releases it before the bitmap it was created from.
	/// </summary>
	Graphics ScreenGraphics;
	/// <summary>
	/// One flag per screen x. It stays true only while every row passed to CheckLine since the last
	/// ClearLineArray had a frame-coloured pixel at that x.
	/// </summary>
	bool[] LineArrayB; // large enough to fit max screen width
	/// <summary>
	/// One flag per screen y, filled by CheckColumb in the same way.
	/// </summary>
	bool[] ColumbArrayB; // same same with screen height
	int LineLength;
	int ColumbLength;
	Color FrameColor;
	int EarlyBreakI;
	string ScanPartMSStr;
	/// <summary>
	/// NeedOpacityChange returns true only when this is the empty string. While it is still null,
	/// that method returns false.
	/// </summary>
	string WinNameOfBoardMSStr;
	int BreakVal; // for performance purposes
	/// <summary>
	/// Piece pixels with alpha below this value are skipped and not counted in
	/// CompareWithImageCoord.
	/// </summary>
	int MinAlphaVal; //only check pieces pixel if it is not transparent
	int DebugModeI;
	/// <summary>
	/// Chooses between Module1.ColorDist and a brightness difference in CompareWithImageCoord.
	/// </summary>
	bool UseColorDiffB;
	/// <summary>
	/// When this is 1, the frame checks also accept the colour 219,182,103 on grid lines.
	/// </summary>
	int KomadaiGrabI;
	// 0: normal; 1: no komadai; 2: with empty komadai
	int CheckForwholeVisibleFrameI; 
	// 0: no check; 1: check the complete frame, 2: check the complete frame but not the slit between each field
	bool WithoutMoveCheckingB;
	int LastGrabSpecificationNr;

	//special for negative resizing of the main board
	bool WithSmartResizingB;

	//Global board specific measures
	int BoardLeft, BoardTop, BoardWidth, BoardHeight, FieldWidth, FieldHeight;
	/// <summary>
	/// Rectangle inside a piece bitmap, relative to the cell origin, that CompareWithImageCoord
	/// scans.
	/// </summary>
	int ScanningPartTop, ScanningPartLeft, ScanningPartBottom, ScanningPartRight;
	/// <summary>
	/// Has 33 slots; Image2ImageSet fills slots 0 to 30.
	/// </summary>
	Image[] PiecesImageSet;
	// <-- all global variables to avoid timely initialization

	//scaled pieces
	Bitmap[] ScaledPiecesBitmapSet;

	//Drawing memory
	Pen myDrawPen;
	SolidBrush myFillBrush;
	Font myFont;
	SolidBrush myFontBrushLowest;
	SolidBrush myFontBrushSecond;

	//from GetMove()
	string moveMSStr;
	int moveTargetPiceNr;

	//withKomadai
	int WithKomadaiScreenLeft, WithKomadaiScreenTop,WithKomadaiScreenWidth,WithKomadaiScreenHeight;

	//for flipped boards;
	bool flipBoardB;

	public ScreenRecognitionCl()
	{ // constructor
		ResearchBoardPosition();
		// The flag arrays and the capture bitmap all take their size from the primary screen, so
		// every pixel loop over them is bounded by these two lengths.
		LineLength = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
		ColumbLength = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
		LineArrayB = new bool[LineLength];
		ColumbArrayB = new bool[ColumbLength];
		ScreenBitmap = new
			Bitmap(LineLength,ColumbLength,PixelFormat.Format32bppPArgb);
		ScreenGraphics = Graphics.FromImage(ScreenBitmap);
		PiecesImageSet = new Image[33];

		//drawing memory
		Color cc;
		cc = Color.Red;
		myDrawPen = new Pen(cc);
		myDrawPen.Width = 1.0F;
		myDrawPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

		// Alpha 128 makes the fill half transparent.
		cc =Color.FromArgb(128,0,0,255);
		myFillBrush = new SolidBrush(cc);

		myFont = new Font("Times new Roman",7,FontStyle.Regular);
		cc = Color.FromArgb(255,0,255,0);
		myFontBrushLowest = new SolidBrush(cc);
		cc = Color.FromArgb(255,255,255,0);
		myFontBrushSecond = new SolidBrush(cc);

		DebugModeI=0;
		KomadaiGrabI=0;
		UseColorDiffB = false;
		WithSmartResizingB=false;
		CheckForwholeVisibleFrameI=0;
		WithoutMoveCheckingB=false;

		LastGrabSpecificationNr=-1;

		// -1 marks the board position as unknown, the same state ResearchBoardPosition sets.
		BoardLeft=-1;
	}
	/// <summary>
	/// Releases the GDI+ objects only when b is true, which is how Dispose() calls it.
	/// </summary>
	protected virtual void Dispose(bool b){
		if (b)
		{
			LineArrayB=null;
			ColumbArrayB = null;
			if (ScreenGraphics != null)
				ScreenGraphics.Dispose();
			if (ScreenBitmap != null)
				ScreenBitmap.Dispose();
			if (PiecesImageSet != null)
				foreach (Image piece in PiecesImageSet)
					if (piece != null)
						piece.Dispose();
			PiecesImageSet = null;
			if (myDrawPen != null)
				myDrawPen.Dispose();
			if (myFillBrush != null)
				myFillBrush.Dispose();
			if (myFont != null)
				myFont.Dispose();
			if (myFontBrushLowest != null)
				myFontBrushLowest.Dispose();
			if (myFontBrushSecond != null)
				myFontBrushSecond.Dispose();
		}
	}

	/// <summary>
	/// Sets BoardLeft back to the unknown marker -1.
	/// </summary>
	public void ResearchBoardPosition(){
		BoardLeft=-1;
	}
	public bool NeedOpacityChange(){
		if(this.WinNameOfBoardMSStr=="")
			return(true);
		else
			return(false);
	}
	
	public string GetMoveStr(){
		return(this.moveMSStr);
	}
	public int GetTargetPice(){
		return(this.moveTargetPiceNr);
	}

	void SetFrameColor(Color cFrameColor){
		this.FrameColor = cFrameColor;
	}
	void SetBreakValue(int cBreakVal){
		this.BreakVal = cBreakVal;
	}
	void SetMinAlphaValue(int cMinAlphaVal){
		this.MinAlphaVal = cMinAlphaVal;
	}
	void SetDebugMode(int cDebugModeI){
		this.DebugModeI = cDebugModeI;
	}
	/// <summary>
	/// Takes a C-style string pointer; Image2ImageSet converts it with Module1.ToMSStr and loads
	/// the file.
	/// </summary>
	unsafe void SetPieces(sbyte* GraphicFileStr){
		this.Image2ImageSet(this.PiecesImageSet, GraphicFileStr);
	}
	void SetEarlyBreak(int cEarlyBreakI){
		this.EarlyBreakI = cEarlyBreakI;
	}
	unsafe void SetScanPart(sbyte *cScanPartStr){
		this.ScanPartMSStr=(Module1.ToMSStr(cScanPartStr));
	}
	unsafe void SetWindowsName(sbyte *cWinNameOfBoardStr){
		this.WinNameOfBoardMSStr=Module1.ToMSStr(cWinNameOfBoardStr);
	}
	void SetUseColorDiff(bool cUseColorDiffB){
		this.UseColorDiffB = cUseColorDiffB;
	}
	void SetKomadaiGrab(int cKomadaiGrabI){
		this.KomadaiGrabI = cKomadaiGrabI; 

	}
	void SetCheckForwholeVisibleFrame(int cCheckForwholeVisibleFrameI){
		this.CheckForwholeVisibleFrameI = cCheckForwholeVisibleFrameI;
	}

	unsafe void GetSpez(bool []examineArrayB, int examineLength, int *start, int *width){
		// Tries each start offset in turn. After a start fails, the loop moves on to the next one.
		for (*start = 0; *start < (examineLength-10); (*start)++)
		{
			// greater than 10, because of the min width of 10
			while (examineArrayB[*start] != true)
			{ // closest to the border
				// Too close to the end for a grid of ten lines, so the result is 0 and 0.
				if (*start >= examineLength-9) // -1 only not enough, because width then goes below 10
				{
					*start = 0;
					*width = 0;
					goto SPEZ_END;
				}
				else
				{
					(*start)++;
				}
			}
			
			// now try to find the best match
			for (*width = 5; ((*start)+(*width))<(examineLength-1); )
			{
				(*width)++;
				// width is incremented before each test, so the first candidate is 6. The
				// candidate is kept only if all nine further lines fit.
				bool breakB=true;
				for (int i = 1; i < 10; i++)
				{
					// A line that would fall past the array end rejects this width.
					if (((*start)+(*width)*i)>=examineLength)
						breakB = false;
					else if (examineArrayB[(*start)+(*width)*i] != true)
						breakB = false;
					else
					{
						// now ensure that there are no white colside in the field
						int ii;
						// Each field between two lines must contain at least one non-frame
						// position. Without this, a thick run of frame pixels would pass as a
						// field. Example: with flags true at 100, 140, …, 460, the result is start
						// 100 and width 40.
						bool fieldOkB = false;
						for (ii = (*start)+(*width)*(i-1); ii<((*start)+(*width)*i); ii++)
						{
							if (examineArrayB[ii] != true)
								fieldOkB=true;
						}
						if (fieldOkB==false)
							breakB = false;
					}
					if (breakB == false)
						break;
				}
				if (breakB == true)
					goto SPEZ_END;
			}
		}
		*start = 0;
		*width = 0;
// Both exits leave start and width set; 0 and 0 means no grid was found.
SPEZ_END:
		;
	}

	/// <summary>
	/// Same search as GetSpez, but the candidate is the full width. Line i sits at start +
	/// FullWidth*i/boardSizeX with integer division, so fields may differ by one pixel. Example:
	/// boardSizeX 9 and FullWidth 364 put lines at start+40, start+202 (i=5) and start+364.
	/// </summary>
	unsafe void GetSpezByFullWidth(bool []examineArrayB, int examineLength, int *start, int *FullWidth){
		int boardSizeX = Module1.BoardSizeX;
		for (*start = 0; *start < (examineLength-10); (*start)++)
		{
			// greater than 10, because of the min width of 10
			while (examineArrayB[*start] != true)
			{ // closest to the border
				if (*start >= examineLength-9) // -1 only not enough, because width then goes below 10
				{
					*start = 0;
					*FullWidth = 0;
					goto SPEZ_END;
				}
				else
				{
					(*start)++;
				}
			}
			
			// now try to find the best match
			for (*FullWidth = boardSizeX*5; ((*start)+(*FullWidth)/boardSizeX)<(examineLength-1); )
			{
				(*FullWidth)++;
				int m;
				bool breakB=true;
				for (int i = 1; i < 10; i++)
				{
					m = (*start)+(*FullWidth)*i/boardSizeX;
					// Clamping m to 1 … examineLength-2 keeps m-1 and m+1 inside the array for the
					// ±1 tolerance below.
					if(m<=0)
						m=1;
					else if (m>= examineLength-1)
						m = examineLength-2;
					
					// The range test uses the unclamped position, so a line past the end still
					// rejects the candidate.
					if (((*start)+(*FullWidth)*i/boardSizeX)>=examineLength)
						breakB = false;
					else if ((examineArrayB[m]!=true) &&
						(examineArrayB[m+1]!=true) && (examineArrayB[m-1]!=true))
						breakB = false;
					else
					{
						// now ensure that there are no white colside in the field
						int ii;
						bool fieldOkB = false;
						for (ii = (*start)+(*FullWidth)*(i-1)/boardSizeX; ii<((*start)+(*FullWidth)*i/boardSizeX); ii++)
						{
							if (examineArrayB[ii] != true)
								fieldOkB=true;
						}
						if (fieldOkB==false)
							breakB = false;
					}
					if (breakB == false)
						break;
				}
				if (breakB == true)
					goto SPEZ_END;
			}
		}
		*start = 0;
		*FullWidth = 0;
SPEZ_END:
		;
	}

	bool IsWholeFrameVisible(bool allowPaintB){
		int i;
		int j;
		Color c = Color.Black;
		bool drawB = allowPaintB && DebugModeI>=10?true:false;
		drawB = false;
		
		bool retVal; 

		// With smart resizing, the line positions come from BoardWidth and BoardHeight instead of
		// FieldWidth and FieldHeight.
		if (this.WithSmartResizingB)
		{
			retVal = this.IsWholeFrameVisibleWithSmartResizing(allowPaintB);
			goto FRAME_END;
		}
		else
		{
			// Checks ten horizontal and ten vertical lines, each nine fields long. Example: a 40
			// px field gives 10×360 + 10×360 = 7200 pixel reads.
			int Max = FieldWidth*9;
			int MaxB = FieldHeight*9;
			for (j = 0; j <= 9; j++)
			{
				for (i = 0; i < Max; i++)
				{
					c = ScreenBitmap.GetPixel(BoardLeft+i,BoardTop+(j*FieldHeight));
					if (drawB == true)
						ScreenBitmap.SetPixel(BoardLeft+i,BoardTop+(j*FieldHeight),Color.Red);
					// Besides the frame colour, pure red is accepted. With KomadaiGrabI 1,
					// 219,182,103 is also accepted. Any other pixel makes the result false.
					if (IsFrameColour(c) == false)
					{
						//the piece next to the board can overdraw the frame with red.
						if (c.R != 255 || c.G != 0 || c.B != 0)
						{
							if (KomadaiGrabI != 1)
								goto FRAME_END_FALSE;
							//tournament frame colour
							else if (c.R != 219 || c.G != 182 || c.B != 103)
								goto FRAME_END_FALSE;
						}
					}
				}
				for (i = 0; i < MaxB; i++)
				{
					c = ScreenBitmap.GetPixel(BoardLeft+j*FieldWidth,BoardTop+i);
					if (drawB == true)
						ScreenBitmap.SetPixel(BoardLeft+j*FieldWidth,BoardTop+i,Color.Red);
					if (IsFrameColour(c) == false)
					{
						if (c.R != 255 || c.G != 0 || c.B != 0)
						{
							if (KomadaiGrabI != 1)
								goto FRAME_END_FALSE;
							//tournament frame colour
							else if (c.R != 219 || c.G != 182 || c.B != 103)
								goto FRAME_END_FALSE;
						}
					}
				}
			}
			retVal = true;
			goto FRAME_END;
		}//else
FRAME_END_FALSE:
		retVal = false;
FRAME_END:
		return(retVal);
	}

	bool IsWholeFrameVisibleWithSmartResizing(bool allowPaintB){
		int i,xx,yy;
		Color c=Color.Black;
		bool drawB = allowPaintB && DebugModeI>=10?true:false;
		drawB = false;
		for (int j = 0; j <= 9; j++)
		{
			for (i = 0; i < BoardWidth; i++)
			{
				yy = (BoardTop+(j*BoardHeight/Module1.BoardSizeY));
				c = ScreenBitmap.GetPixel(BoardLeft+i,yy);
				if (drawB == true)
					ScreenBitmap.SetPixel(BoardLeft+i,yy,Color.Red);
				// If the pixel fails, the one above is tried, then the one below. The colour that
				// is finally read is the one judged at the check that follows.
				if (IsFrameColour(c) == false)
				{
					//sometimes the CPU marker dots disturbed irrelevant
					c = ScreenBitmap.GetPixel(BoardLeft+i,yy-1);
					if (drawB==true)
						ScreenBitmap.SetPixel(BoardLeft+i,yy-1,Color.Red);
					if (IsFrameColour(c) == false)
					{
						c = ScreenBitmap.GetPixel(BoardLeft+i,yy+1);
						if (drawB==true)
							ScreenBitmap.SetPixel(BoardLeft+i,yy+1,Color.Red);
					}
				}//if
				if (IsFrameColour(c) == false) //>2 checks
				{
					//the piece next to the board can overdraw the frame with red.
					if (c.R != 255 || c.G != 0 || c.B != 0)
					{
						if (KomadaiGrabI != 1)
							goto FRAME_END_FALSE;
						//tournament frame colour
						else if (c.R != 219 || c.G != 182 || c.B != 103)
							goto FRAME_END_FALSE;
					}
				}
			}
			for (i = 0; i < BoardHeight; i++)
			{
				xx = (BoardLeft+(j*BoardWidth/Module1.BoardSizeX));
				c = ScreenBitmap.GetPixel(xx,BoardTop+i);
				if (drawB == true)
					ScreenBitmap.SetPixel(xx,BoardTop+i,Color.Red);
				if (IsFrameColour(c) == false)
				{
					//sometimes the CPU marker dots disturbed irrelevant
					c = ScreenBitmap.GetPixel(xx-1,BoardTop+i);
					if (drawB==true)
						ScreenBitmap.SetPixel(xx-1,BoardTop+i,Color.Red);
					if (IsFrameColour(c) == false)
					{
						c = ScreenBitmap.GetPixel(xx+1,BoardTop+i);
						if (drawB==true)
							ScreenBitmap.SetPixel(xx+1,BoardTop+i,Color.Red);
					}
				}//if
				if (IsFrameColour(c) == false)
				{
					//the piece next to the board can overdraw the frame with red.
					if (c.R != 255 || c.G != 0 || c.B != 0)
					{
						if (KomadaiGrabI != 1)
							goto FRAME_END_FALSE;
						//tournament frame colour
						else if (c.R != 219 || c.G != 182 || c.B != 103)
							goto FRAME_END_FALSE;
					}
				}
			}
		}
		goto FRAME_END;
FRAME_END_FALSE:
		return(false);
FRAME_END:
		return(true);
	}
	
	
	/// <summary>
	/// Only ever clears flags. A later call cannot restore a position, so ClearLineArray must come
	/// before a series of rows.
	/// </summary>
	void CheckLine(int lineNr){
		int i;
		Color c=Color.Black;
		for (i = 0; i < LineLength; i++)
		{
			c = ScreenBitmap.GetPixel(i,lineNr);
			if (LineArrayB[i] == true && IsFrameColour(c) == false)
				LineArrayB[i] = false;
		}
	}
	void CheckColumb(int columbNr){
		int i;
		Color c=Color.Black;
		for (i = 0; i < ColumbLength; i++)
		{
			c = ScreenBitmap.GetPixel(columbNr,i);
			if (ColumbArrayB[i] == true && IsFrameColour(c) == false)
				ColumbArrayB[i] = false;
		}
	}

	/// <summary>
	/// Sets every flag to true, which is the starting state the CheckLine accumulation needs.
	/// </summary>
	void ClearLineArray(){
		int i;
		for (i = 0; i < LineLength; i++)
			this.LineArrayB[i] = true;
	}
	void ClearColumbArray(){
		int i;
		for (i = 0; i < ColumbLength; i++)
			this.ColumbArrayB[i] = true;
	}

	/// <summary>
	/// The alpha channel of FrameColor sets the tolerance. Example: A = 245 accepts a ColorDist of
	/// up to 10, and A = 255 needs a distance of 0.
	/// </summary>
	bool IsFrameColour(Color c){
		bool retVal;
		int dist = Module1.ColorDist(c,FrameColor);
		if (dist <= (255-FrameColor.A)) //16.09.2010
			retVal = true;
		else
			retVal = false;
		return(retVal);
	}

	float CompareWithImageCoord(int ImageNrToCompare, int x,int y){
		int i,j,dist, DiffCountI;
		Color c = Color.Black,c2 = Color.Black, cScreen = Color.Black;
		float retVal;
		int xx,yy;
		bool allPixIdent;
		retVal = 0;
		xx = x; //save original
		yy = y; //save original
		// For slot 0, the method returns 0 at once when every scanned screen pixel equals either
		// the pixel at (x,y) or the one at (x+1,y).
		if (ImageNrToCompare == 0) //verified pieces with same pic shot each not transparent bitmap at position x+1
		{
			c =  ScreenBitmap.GetPixel(xx,yy);// no comparison
			c2 =  ScreenBitmap.GetPixel(xx+1,yy);
			allPixIdent=true;
			for (i = ScanningPartLeft; i < ScanningPartRight; i++)
			{
				for (j = ScanningPartTop; j < ScanningPartBottom; j++)
				{
					cScreen = ScreenBitmap.GetPixel(xx+i,yy+j);
					//stars, _, words, can be transparent background, those we search for an other color pixel
					if (!(cScreen == c||cScreen==c2))
					{
						allPixIdent = false;
						// Leaves only the inner loop, but allPixIdent is already false, so the
						// result is the same.
						break;
					}
				} //for j
			} //for i
			if (allPixIdent == true)
				return(0);
		} //if

		DiffCountI = 0;
		dist=0;
		for (i = ScanningPartLeft; i < ScanningPartRight; i++)
		{
			for (j = ScanningPartTop; j < ScanningPartBottom; j++)
			{
				c = ScaledPiecesBitmapSet[ImageNrToCompare].GetPixel(i,j);
				if (c.A >= MinAlphaVal)
				{
					cScreen = ScreenBitmap.GetPixel(xx+i,yy+j);
					{
						// Either a colour distance is added, or the difference of the channel sums
						// divided by 3. Example: 200,200,200 against 180,190,170 adds 60/3 = 20.
						if (UseColorDiffB == true)
							dist += Module1.ColorDist(c,cScreen);
						else
							dist+=Module1.abs((c.R+c.G+c.B)-(cScreen.R+cScreen.G+cScreen.B))/3;
					}
					DiffCountI++;
				}
			}
		}
		// The score is the mean difference per counted pixel, so lower means a closer match.
		// Example: 3000 over 150 pixels gives 20. With 20 or fewer counted pixels, 255 (worst) is
		// returned.
		if (DiffCountI > 20)
			retVal = ((float)dist)/((float)DiffCountI);
		else
			retVal = 255;
		return(retVal);
	}

	float CompareWithImageField(int ImageNrToCompare, int x, int y){
		float retVal;
		int xScreen, yScreen;
		// Columns count from the right, and +1 steps past the frame line. Example: BoardLeft 100,
		// BoardWidth 360 and BoardSizeX 9 give x=0 → 421 and x=8 → 101.
		xScreen = BoardLeft + (8-x)*BoardWidth/Module1.BoardSizeX + 1;
		yScreen = BoardTop + y*BoardHeight/Module1.BoardSizeY + 1;
		retVal = CompareWithImageCoord(ImageNrToCompare,xScreen,yScreen);
		return(retVal);
	}

	float CompareWithImageFieldMatrix(int ImageNrToCompare, int x, int y){
		int i,j,xScreen,yScreen;
		float minVal,actVal, retVal;
		xScreen = BoardLeft + (8-x)*BoardWidth/Module1.BoardSizeX + 1;
		yScreen = BoardTop + y*BoardHeight/Module1.BoardSizeY + 1;
		minVal = 255;
		// The upper bounds are exclusive, so only offsets -1 and 0 on each axis are tried, four
		// positions in all. The lowest score is kept.
		for (i = -1; i < 1; i++)
		{
			for (j = -1; j < 1; j++)
			{
				actVal = CompareWithImageCoord(ImageNrToCompare,xScreen+i,yScreen+j);
				if (actVal < minVal)
					minVal = actVal;
			}
		}
		retVal = minVal;
		return(retVal);
	}

	void PieceSet2Piece(System.Drawing.Image b, System.Drawing.Image PieceSetImg,int x,int y){
		Graphics g = null;
		uint w, h;
		// The sheet is 8 cells wide and 4 high. Drawing the whole sheet shifted by minus the cell
		// offset puts cell (x,y) at b's origin, and b's cell size clips the rest.
		w=(uint)(PieceSetImg.Width/8);
		h=(uint)(PieceSetImg.Height/4);
		g = Graphics.FromImage(b);
		g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
		g.DrawImage(PieceSetImg,-(int)(x*(int)w),-(y*(int)h),PieceSetImg.Width,PieceSetImg.Height);
		g.Dispose();
	}
	unsafe void Image2ImageSet(System.Drawing.Image []globalImageSet, sbyte *GraphicFileCStr){
		Image i = null;
		byte m;
		uint width,height;
		i = Image.FromFile(Module1.ToMSStr(GraphicFileCStr));
		width=(uint)(i.Width/8);
		height=(uint)(i.Height/4);
		// Disposes any previous bitmap in slots 0 to 30 and makes a new one of cell size. Slots 31
		// and 32 are left alone.
		for (m = 0; m <= 30; m++)
		{
			if (globalImageSet[m] != null)
				globalImageSet[m].Dispose();
			globalImageSet[m] = new Bitmap((int)width,(int)height,PixelFormat.Format32bppPArgb);

		}
		// pieces red
		PieceSet2Piece(globalImageSet[0],i,3,2);
		// pieces black
		for (m = 0; m <= 7; m++)
		{
			// Rows 0 and 1, columns 7 down to 0, go to slots 1–8 and 16–23.
			this.PieceSet2Piece(globalImageSet[m+1],i,(7-m),0);
			this.PieceSet2Piece(globalImageSet[m+16],i,(7-m),1);
		} //red
		for (m = 0; m <= 3; m++)
		{
			// Rows 2 and 3, columns 7 down to 4, go to slots 9–12 and 24–27. Columns 2 to 0 go to
			// slots 13–15 and 28–30 below.
			this.PieceSet2Piece(globalImageSet[m+9],i,(7-m),2);
			this.PieceSet2Piece(globalImageSet[m+24],i,(7-m),3);
		}
		for (m = 0; m <= 2; m++)
		{
			this.PieceSet2Piece(globalImageSet[m+13],i,(2-m),2);
			this.PieceSet2Piece(globalImageSet[m+28],i,(2-m),3);
		}
		// Each slot holds its own drawn copy, so the loaded sheet can be released.
		i.Dispose();
	}

	bool PlayOkIsMarked(int x, int y){
		int xScreen,yScreen;
		bool retVal;
		Color c = Color.Black,c2 = Color.Black;
		retVal = false;

		// Uses FieldWidth and FieldHeight rather than the Board-size division used by the Compare
		// methods.
		xScreen = BoardLeft + (8-x)*FieldWidth + 1;
		yScreen = BoardTop + y*FieldHeight + 1;
		c =  ScreenBitmap.GetPixel(xScreen,yScreen);
		c2 =  ScreenBitmap.GetPixel(xScreen+1,yScreen);
		// The field counts as marked when two horizontally adjacent pixels at its inner top-left
		// corner differ.
		if (c != c2)
			retVal = true;
		return(retVal);
	}

	int PlayOkGetNumberPieces(int x, int y){
		int i;
		int retVal;
		Color tmp, c;
		tmp = Color.Black;

		//should be 8 but go to 18 just for return security
		for (i = 0; i < 18; i++)
		{
			// Samples every 8 pixels downward and stops at the first of two set colours. Example:
			// a match at y+24 returns 3; with no match, 18 is returned.
			tmp = ScreenBitmap.GetPixel(x,y+i*8);
			if (DebugModeI >= 10)
				ScreenBitmap.SetPixel(x,y+i*8,Color.Red);
			if (tmp.R ==143 && tmp.G == 207 && tmp.B ==239)
				break;
			if (tmp.R ==121 && tmp.G == 175 && tmp.B ==203)
				break;
		}
		retVal = i;
		return(retVal);
	}

	bool SC24CheckForFlippedBoard(){
		bool retVal;
		int x,y;
		Color tmp = Color.Black,c=Color.Black;
		// Samples one fixed offset from the board corner and compares it with black.
		x = BoardLeft+332;
		y=BoardTop+19;
		tmp = ScreenBitmap.GetPixel(x,y);
		if (DebugModeI >= 10)
			ScreenBitmap.SetPixel(x,y,Color.Blue);
		c = Color.Black;
		if(Module1.ColorDist(tmp,c) < 1)// schwarz !
			retVal = true;
		else
			retVal = false;
		return(retVal);
	}

	bool SC24IsMarked(int x, int y){
		bool retVal;
		int xScreen,yScreen;
		Color c = Color.Black,d = Color.Black;
		retVal = false;
		xScreen = BoardLeft + (8-x)*FieldWidth + 1;
		yScreen = BoardTop + y*FieldHeight + 1;
		c =  ScreenBitmap.GetPixel(xScreen,yScreen+2);
		d =  ScreenBitmap.GetPixel(xScreen,yScreen+FieldHeight-4);
		// Either of the two probes showing 255,195,85 means unmarked. Any other pair of colours
		// returns true.
		if ((c.R==255&&c.G==195&&c.B==85)||(d.R==255&&d.G==195&&d.B==85))
			;
		else
			retVal = true;
		return(retVal);
	}
	
	public void Dispose()
    {
       // The shown class declares no finalizer, and SuppressFinalize only skips any that a
       // subclass might add.
       Dispose(true);
       GC.SuppressFinalize(this);
    }
}
