/*
 * Checks GetPalettePosition on the screen holding (0,0). A point 10 inside the working area's
 * top-left is kept, while one 50 from the bottom-right moves to 400 from each edge.
 */
using Pellafen.Clover.DrawingUtils;
using WForms = System.Windows.Forms;
using Xunit;

namespace Clover.Tests
{
	public class WindowUtilsTests
	{
		[Fact]
		public void PaletteStaysWhereItIsUnlessNearTheBottomOrRightEdge()
		{
			var work = WForms::Screen.FromPoint(new System.Drawing.Point(0, 0)).WorkingArea;

			var inside = WindowUtils.GetPalettePosition(work.Left + 10, work.Top + 10);
			Assert.Equal(work.Left + 10, inside.X);
			Assert.Equal(work.Top + 10, inside.Y);

			var nearEdges = WindowUtils.GetPalettePosition(work.Right - 50, work.Bottom - 50);
			Assert.Equal(work.Right - 400, nearEdges.X);
			Assert.Equal(work.Bottom - 400, nearEdges.Y);
		}
	}
}
