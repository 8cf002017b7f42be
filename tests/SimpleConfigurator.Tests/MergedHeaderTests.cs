/*
 * Paints the header cell of Exits_w12, the radio-zone group's rightmost column, into a bitmap
 * through the form's own CellPainting handler, then checks by pixel colour that the caption band's
 * bottom line covers exactly the columns Exits_w1 to Exits_w12.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SimpleConfigurator;
using Xunit;

public class MergedHeaderTests
{
	[Fact]
	public void GroupCaptionBandSpansTheGroupsColumns()
	{
		MainForm form = new MainForm();
		DataGridView dgv = form.dgvExits;
		int first = dgv.Columns["Exits_w1"].Index, last = dgv.Columns["Exits_w12"].Index;
		// Bitmap x positions are the row headers' width plus the widths of every earlier column,
		// so left is Exits_w1's left edge and right is just past Exits_w12.
		int left = dgv.RowHeadersWidth + dgv.Columns.Cast<DataGridViewColumn>().Take(first).Sum(c => c.Width);
		int right = left + dgv.Columns.Cast<DataGridViewColumn>().Skip(first).Take(last - first + 1).Sum(c => c.Width);
		Rectangle cell = new Rectangle(right - dgv.Columns[last].Width, 0, dgv.Columns[last].Width, dgv.ColumnHeadersHeight);
		using (Bitmap bitmap = new Bitmap(right + 20, cell.Height))
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			graphics.Clear(Color.White);
			var e = new DataGridViewCellPaintingEventArgs(dgv, graphics, new Rectangle(Point.Empty, bitmap.Size), cell, -1, last,
				DataGridViewElementStates.None, null, dgv.Columns[last].HeaderText, "", dgv.ColumnHeadersDefaultCellStyle,
				new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All);
			form.dgvExits_CellPainting(dgv, e);
			Assert.True(e.Handled);
			// The band's bottom line runs from the group's first column to its last.
			int line = 2 + cell.Height / 2;
			int dark = SystemColors.ControlDark.ToArgb();
			Assert.Equal(dark, bitmap.GetPixel(left, line).ToArgb());
			Assert.Equal(dark, bitmap.GetPixel(right - 3, line).ToArgb());
			// Pixels just outside either end must not be dark, so a band that spilled onto a
			// neighbouring column fails.
			Assert.NotEqual(dark, bitmap.GetPixel(left - 1, line).ToArgb());
			Assert.NotEqual(dark, bitmap.GetPixel(right + 1, line).ToArgb());
		}
	}
}
