/*
 * Works out which part of a selection rectangle the mouse is over (the inner move area, one of
 * four corner squares, one of four edge bands, or outside) and picks the matching Windows Forms
 * cursor. The constructor does all the work, so each instance holds a fixed answer for one
 * rectangle and one point.
 */
using System.Drawing; using System.Windows.Forms;

namespace GMapClient
{
   

	public class RectangleSizeHandle
	{
        private Cursor _mCursor = Cursors.Default;
		public Cursor mCursor
		{
			get {
				return _mCursor;
			}
		}

        private RectPosization _Posization = RectPosization.Out;
		public RectPosization Posization
		{
			get {
				return _Posization;
			}
		}

        /// <summary>
        /// Starts true and is set to false only when the point falls outside every zone.
        /// </summary>
        public bool boolContains = true;
        public RectangleSizeHandle(Rectangle rect, Point MousePoint)
		{
        
            this.getPosization(rect, MousePoint);
		}

        /// <summary>
        /// Every zone is 10 pixels across, centred on the rectangle's edges and corners, and the
        /// move area is inset by 5 pixels. Rectangle.Contains includes the left and top edges but
        /// not the right and bottom ones, so the zones meet without overlapping. For example, with
        /// the rectangle (100,100,200,100), the point (102,150) lies in the left band (x 95 to 104,
        /// y 105 to 194) and gives Left with SizeWE. The point (300,200) lies in the bottom-right
        /// square and gives Right_Bottom. When Width or Height is under 10, the inset zones get a
        /// negative size and contain no point.
        /// </summary>
        private void getPosization(Rectangle SelectRect, Point Location)
		{
			Rectangle rectMoveSizeAll = new Rectangle(SelectRect.Left + 5, SelectRect.Top + 5, SelectRect.Width - 10, SelectRect.Height - 10);
			Rectangle rectLeftTop = new Rectangle(SelectRect.Left - 5, SelectRect.Top - 5, 10, 10);
			Rectangle rectLeftBottom = new Rectangle(SelectRect.Left - 5, SelectRect.Bottom - 5, 10, 10);
			Rectangle rectRightTop = new Rectangle(SelectRect.Right - 5, SelectRect.Top - 5, 10, 10);
			Rectangle rectRightBottom = new Rectangle(SelectRect.Right - 5, SelectRect.Bottom - 5, 10, 10);
			Rectangle rectLeft = new Rectangle(SelectRect.Left - 5, SelectRect.Top + 5, 10, SelectRect.Height - 10);
			Rectangle rectRight = new Rectangle(SelectRect.Right - 5, SelectRect.Top + 5, 10, SelectRect.Height - 10);
			Rectangle rectTop = new Rectangle(SelectRect.Left + 5, SelectRect.Top - 5, SelectRect.Width - 10, 10);
			Rectangle rectBottom = new Rectangle(SelectRect.Left + 5, SelectRect.Bottom - 5, SelectRect.Width - 10, 10);

			// The zones are tested in order: centre first, then corners, then edges. The first
			// match decides.
			if (rectMoveSizeAll.Contains(Location)) {
                this._mCursor = Cursors.SizeAll;
				this._Posization = RectPosization.Center;

            } else if (rectLeftTop.Contains(Location)) {
                this._mCursor = Cursors.SizeNWSE;
				this._Posization = RectPosization.Left_Top;

			} else if (rectLeftBottom.Contains(Location)) {
                this._mCursor = Cursors.SizeNESW;
				this._Posization = RectPosization.Left_Bottom;

			} else if (rectRightTop.Contains(Location)) {
                this._mCursor = Cursors.SizeNESW;
				this._Posization = RectPosization.Right_Top;

			} else if (rectRightBottom.Contains(Location)) {
                this._mCursor = Cursors.SizeNWSE;
				this._Posization = RectPosization.Right_Bottom;

			} else if (rectLeft.Contains(Location)) {
                this._mCursor = Cursors.SizeWE;
				this._Posization = RectPosization.Left;

            } else if (rectRight.Contains(Location)) {
                this._mCursor = Cursors.SizeWE;
				this._Posization = RectPosization.Right;

			} else if (rectTop.Contains(Location)) {
                this._mCursor = Cursors.SizeNS;
				this._Posization = RectPosization.Top;

			} else if (rectBottom.Contains(Location)) {
                this._mCursor = Cursors.SizeNS;
				this._Posization = RectPosization.Bottom;

		} else {
                this._mCursor = Cursors.Arrow;
				this._Posization = RectPosization.Out;
				this.boolContains = false;
				return;
			}
		}
    }
}
