// Completes 009's BxMatrix (BxMatrix.cs): the column forms of GetPictureInCell and SetPictureInCell,
// which its string forms call once they have found the column.
using SAPbouiCOM;

namespace AlbeTix
{
	public partial class BxMatrix
	{
		/// <summary>The picture path shown in the cell of a picture column.</summary>
		public string GetPictureInCell(SAPbouiCOM.Column col, int row)
		{
			// The cast fails unless the cell is a PictureBox, so col must be a picture column.
			return ((PictureBox)col.Cells.Item(row).Specific).Picture;
		}

		/// <summary>Shows the picture of the path in the cell of a picture column.</summary>
		public void SetPictureInCell(SAPbouiCOM.Column col, int row, string picPath)
		{
			((PictureBox)col.Cells.Item(row).Specific).Picture = picPath;
		}
	}
}
