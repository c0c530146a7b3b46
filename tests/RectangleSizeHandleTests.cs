/*
 * Places points around a box spanning x 100 to 150 and y 100 to 140, and checks the zone, cursor
 * and containment flag RectangleSizeHandle reports for each.
 */
using System.Drawing;
using System.Windows.Forms;
using GMapClient;
using Xunit;

public class RectangleSizeHandleTests
{
    static void Check(int x, int y, RectPosization zone, Cursor cursor)
    {
        var handle = new RectangleSizeHandle(new Rectangle(100, 100, 50, 40), new Point(x, y));
        Assert.Equal(zone, handle.Posization);
        Assert.Equal(cursor, handle.mCursor);
        Assert.Equal(zone != RectPosization.Out, handle.boolContains);
    }

    [Fact]
    public void EachZoneOfTheBoxGetsItsCursor()
    {
        Check(125, 120, RectPosization.Center, Cursors.SizeAll);
        // The points at 94, 95, 104 and 105 pin the corner band: 95 and 104 fall in Left_Top, 94
        // is Out and 105 is Center.
        Check(105, 105, RectPosization.Center, Cursors.SizeAll);
        Check(95, 95, RectPosization.Left_Top, Cursors.SizeNWSE);
        Check(104, 104, RectPosization.Left_Top, Cursors.SizeNWSE);
        // Corners on one diagonal share a cursor: Left_Top and Right_Bottom use SizeNWSE, the
        // other two use SizeNESW.
        Check(100, 140, RectPosization.Left_Bottom, Cursors.SizeNESW);
        Check(150, 100, RectPosization.Right_Top, Cursors.SizeNESW);
        Check(150, 140, RectPosization.Right_Bottom, Cursors.SizeNWSE);
        Check(100, 120, RectPosization.Left, Cursors.SizeWE);
        Check(150, 120, RectPosization.Right, Cursors.SizeWE);
        Check(125, 100, RectPosization.Top, Cursors.SizeNS);
        Check(125, 140, RectPosization.Bottom, Cursors.SizeNS);
        Check(94, 94, RectPosization.Out, Cursors.Arrow);
        Check(200, 120, RectPosization.Out, Cursors.Arrow);
    }
}
