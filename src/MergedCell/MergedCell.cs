/*
 * Paints a two-level column header in a DataGridView: a filled, underlined band with one caption
 * spanning several adjacent columns, and each column's own header text below it. DrawMergedCell is
 * meant for a CellPainting handler on the rightmost column of the group; it walks leftward across
 * _NumCells columns and centers every caption through DrawString. The brushes and font are created
 * on each call and disposed at its end.
 */
using System.Windows.Forms;
using System.Drawing;
namespace MergedCell {
    public class MergedCell {
// -------------------------------------------------------

static void DrawString( string _Text, Rectangle _Rect, Graphics _Gr, Font _Font, Brush _Brush )
{

   StringFormat stringFormat = new StringFormat();
   stringFormat.Alignment = StringAlignment.Center;
   stringFormat.LineAlignment = StringAlignment.Center;
  		stringFormat.FormatFlags = StringFormatFlags.FitBlackBox;
   // _Rect is a copy of the caller's struct, so trimming one pixel only shifts the centering for
   // this draw.
   _Rect.Height -= 1;
   _Gr.DrawString( _Text, _Font, _Brush, _Rect, stringFormat );
   stringFormat.Dispose();
}
public static void DrawMergedCell( DataGridView _DGV, int _StartCell, int _NumCells,
	string _TopText, DataGridViewCellPaintingEventArgs e, float _TopRowHeight)
{
   Rectangle MParentRect = new Rectangle();

   Color ClrHeaders = _DGV.ColumnHeadersDefaultCellStyle.BackColor;
   Brush brush = new SolidBrush(ClrHeaders);

   Color ParentOutlineColor = SystemColors.ControlDark;

   Font MFont = new Font( _DGV.DefaultCellStyle.Font.Name, 7.5F );
   SolidBrush TextBrush = new SolidBrush( _DGV.DefaultCellStyle.ForeColor );
	//  Calculate parent area...

   MParentRect.Y = e.CellBounds.Y;
   MParentRect.Height = e.CellBounds.Height / 2;
   // The band takes half the cell height divided by the factor; a 40-pixel cell with _TopRowHeight
   // 2.0 gives 20, then 10.
   MParentRect.Height = ( int ) ( MParentRect.Height / _TopRowHeight );
   // Starts at the painted cell's right edge and moves left by each width; _StartCell 5 and
   // _NumCells 3 cover columns 5, 4 and 3, which lines up only if the painted cell is column
   // _StartCell.
   MParentRect.X = e.CellBounds.X + e.CellBounds.Width;
   int columnIndex;
   for ( columnIndex = _StartCell ; ( columnIndex > _StartCell - _NumCells ) ; columnIndex-- )
   {
	   int columnWidth = _DGV.Columns[columnIndex].Width;
	   MParentRect.X -= columnWidth;
	   MParentRect.Width += columnWidth;
   }

   MParentRect.Y += 2;
   MParentRect.Width -= 2;

   e.Graphics.FillRectangle( brush, MParentRect );

   Point BottomLeftPoint = new Point();
   BottomLeftPoint.X = MParentRect.X;
   BottomLeftPoint.Y = MParentRect.Y + MParentRect.Height;

   Point BottomRightPoint = new Point();
   BottomRightPoint.X = MParentRect.X + MParentRect.Width - 1;
   BottomRightPoint.Y = BottomLeftPoint.Y;

   using ( Pen LinePen = new Pen( ParentOutlineColor, 1 ) ) e.Graphics.DrawLine( LinePen, BottomLeftPoint, BottomRightPoint );

   DrawString( _TopText, MParentRect, e.Graphics, MFont, TextBrush );

// Do each "child" part ( each column )... 
   Rectangle MChildRect = new Rectangle();
   MChildRect.X = e.CellBounds.X;
   MChildRect.Width = e.CellBounds.Width;
   MChildRect.Y = MParentRect.Y + MParentRect.Height;
   MChildRect.Height = MParentRect.Height;
   // Multiplying back by the factor gives the child row 10 × 2.0 = 20 pixels in the example above.
   MChildRect.Height = ( int ) ( MChildRect.Height * _TopRowHeight );

   string ChildString = _DGV.Columns[e.ColumnIndex].HeaderText;
   DrawString( ChildString, MChildRect, e.Graphics, MFont, TextBrush );
   // Begins at _StartCell - 1 because the painted cell's own text was drawn just above, so the
   // neighbours' captions are repainted on every paint of this cell.
   for ( columnIndex = _StartCell - 1 ; columnIndex > _StartCell - _NumCells ; columnIndex-- )
   {
	   ChildString = _DGV.Columns[columnIndex].HeaderText;
	   int columnWidth = _DGV.Columns[columnIndex].Width;
	   MChildRect.X -= columnWidth;
	   MChildRect.Width = columnWidth;
	   DrawString( ChildString, MChildRect, e.Graphics, MFont, TextBrush );
   }
   brush.Dispose();
   MFont.Dispose();
   TextBrush.Dispose();
}


public static void DrawMergedCell( DataGridView _DGV, int _StartCell, int _NumCells,
	string _TopText, DataGridViewCellPaintingEventArgs e)
{
	// A factor of 1.0 makes the band exactly half the cell height.
	DrawMergedCell( _DGV, _StartCell, _NumCells, _TopText, e, 1.0F );
}

  }
}
