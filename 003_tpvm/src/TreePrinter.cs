/*
 * Prints or previews a TreeView by capturing its visible content as one bitmap and tiling that
 * bitmap over pages. PrintTree and ShowPrintPreview store the title and call PrepareImage, which
 * temporarily enlarges the tree to fit every visible node, captures it, then restores its layout.
 * BeginPrint resets the tile origin, walk direction and page count; each PrintPage draws one tile,
 * the page number and, on page one, the title, then advances the origin.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public sealed partial class TreePrinter
{
	private enum PrintPosition { Across, Down }
	private readonly PrintDocument printDocument1;

	private Image image;

	private TreePrinter.PrintPosition position;

	private Point origin;

	private int rowHeight;

	private int pageNumber;

	private int borderHeight;

	private int borderWidth;

	[DllImport("gdi32.dll")]
	private static extern IntPtr CreateCompatibleBitmap(IntPtr hDC, int nWidth, int nHeight);

	[DllImport("user32.dll")]
	private static extern IntPtr GetDC(IntPtr hWnd);

	[DllImport("user32.dll")]
	private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

	[DllImport("user32.dll")]
	private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, int lParam);

	private string title = string.Empty;

	public TreePrinter()
	{
		this.origin = new Point(0, 0);
		this.printDocument1 = new PrintDocument();
		this.printDocument1.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint);
		this.printDocument1.PrintPage += new PrintPageEventHandler(this.PrintDocument_PrintPage);
		// The captured image is disposed when printing to a printer or file ends, so every print
		// or preview must capture it again first; a preview keeps it for its own print button.
		this.printDocument1.EndPrint += new PrintEventHandler(delegate(object sender, PrintEventArgs e)
		{
			if (e.PrintAction != PrintAction.PrintToPreview)
			{
				this.image.Dispose();
			}
		});
	}

	public void ShowPrintPreview(TreeView treeView, string title)
	{
		this.title = title;
		this.PrepareImage(treeView);
		PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
		printPreviewDialog.Document = this.printDocument1;
		PrintPreviewDialog printPreviewDialog2 = printPreviewDialog;
		printPreviewDialog2.Show();
	}

	public void PrintTree(TreeView treeView, string title)
	{
		this.title = title;
		this.PrepareImage(treeView);
		PrintDialog printDialog = new PrintDialog();
		printDialog.Document = this.printDocument1;
		PrintDialog printDialog2 = printDialog;
		if (printDialog2.ShowDialog() == DialogResult.OK)
		{
			this.printDocument1.Print();
		}
	}

	private Image CaptureImage(IntPtr handle, int width, int height)
	{
		IntPtr dC = TreePrinter.GetDC(IntPtr.Zero);
		IntPtr intPtr = TreePrinter.CreateCompatibleBitmap(dC, width, height);
		Image image = Image.FromHbitmap(intPtr);
		Graphics graphics = Graphics.FromImage(image);
		// GetHdc locks the Graphics, so ReleaseHdc must follow the message before the image is
		// drawn on or used.
		IntPtr hDC = graphics.GetHdc();
		TreePrinter.SendMessage(handle, 792, hDC, 22);
		graphics.ReleaseHdc(hDC);
		TreePrinter.ReleaseDC(IntPtr.Zero, dC);
		return image;
	}

	private void PrepareImage(TreeView treeView)
	{
		// Border size is outer minus client size, e.g. height 200 with client height 196 gives 4;
		// it is added when enlarging the tree and subtracted from the image extent when paging.
		this.borderHeight = treeView.Height - treeView.ClientSize.Height;
		this.borderWidth = treeView.Width - treeView.ClientSize.Width;
		// A root node is required, since Nodes[0] throws on an empty collection; scrolling it into
		// view makes node bounds measure from the top.
		treeView.Nodes[0].EnsureVisible();
		Rectangle bounds = treeView.Nodes[0].Bounds;
		// The first node's height becomes rowHeight, which PrintPage uses to cut tiles at whole
		// rows.
		int contentHeight = bounds.Height;
		this.rowHeight = contentHeight;
		bounds = treeView.Nodes[0].Bounds;
		int contentWidth = bounds.Right;
		TreeNode treeNode;
		// Only expanded, visible nodes count: heights are summed and the widest right edge kept,
		// so ten 16-pixel rows give a content height of 160.
		for (treeNode = treeView.Nodes[0].NextVisibleNode; treeNode != null; treeNode = treeNode.NextVisibleNode)
		{
			contentHeight += treeNode.Bounds.Height;
			bounds = treeNode.Bounds;
			if (bounds.Right > contentWidth)
			{
				contentWidth = treeNode.Bounds.Right;
			}
		}
		int height = treeView.Height;
		int width = treeView.Width;
		BorderStyle borderStyle = treeView.BorderStyle;
		bool scrollable = treeView.Scrollable;
		TreeNode selectedNode = treeView.SelectedNode;
		// Selection is cleared so no highlight is captured; it is restored with the saved layout
		// after capture.
		treeView.SelectedNode = null;
		DockStyle dock = treeView.Dock;
		// The tree is sized to show all content without scrolling; undocking keeps the parent
		// layout from resetting that size.
		treeView.Height = contentHeight + this.borderHeight;
		treeView.Width = contentWidth + this.borderWidth;
		treeView.BorderStyle = BorderStyle.None;
		treeView.Dock = DockStyle.None;
		if (this.image != null)
		{
			this.image.Dispose();
		}
		this.image = this.CaptureImage(treeView.Handle, treeView.Width, treeView.Height);
		treeView.BorderStyle = borderStyle;
		treeView.Width = width;
		treeView.Height = height;
		treeView.Dock = dock;
		treeView.Scrollable = scrollable;
		treeView.SelectedNode = selectedNode;
		// Lets pending messages run so the restored tree repaints.
		Application.DoEvents();
	}

	private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
	{
		this.origin = new Point(0, 0);
		this.position = TreePrinter.PrintPosition.Across;
		this.pageNumber = 0;
	}

	private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
	{
		this.pageNumber++;
		Graphics graphics = e.Graphics;
		Point origin = this.origin;
		Rectangle marginBounds = e.MarginBounds;
		Rectangle rectangle = new Rectangle(origin, marginBounds.Size);
		Rectangle marginBounds2 = e.MarginBounds;
		int height = rectangle.Height;
		// Tiles end on a row boundary: a 1000-pixel margin height with 16-pixel rows loses 1000 %
		// 16 = 8, leaving 992.
		if (height % this.rowHeight > 0)
		{
			rectangle.Height -= rectangle.Height % this.rowHeight;
		}
		graphics.DrawImage(this.image, marginBounds2, rectangle, GraphicsUnit.Pixel);
		// More pages follow while the image, less its border, reaches below or right of this tile.
		if (this.image.Height - this.borderHeight > rectangle.Bottom || this.image.Width - this.borderWidth > rectangle.Right)
		{
			e.HasMorePages = true;
		}
		// Tiles are walked in rows: with content width 1500 and tile width 700, origin X goes 0,
		// 701, 1402, then resets to 0 as Y moves down and position becomes Down; the next page
		// finds its tile short of the right edge and switches back to Across.
		if (this.position == TreePrinter.PrintPosition.Across)
		{
			if (rectangle.Right < this.image.Width - this.borderWidth)
			{
				this.origin.X += rectangle.Width + 1;
			}
			else
			{
				this.origin.X = 0;
				this.origin.Y += rectangle.Height + 1;
				this.position = TreePrinter.PrintPosition.Down;
			}
		}
		else if (this.position == TreePrinter.PrintPosition.Down && rectangle.Right < this.image.Width - this.borderWidth)
		{
			this.position = TreePrinter.PrintPosition.Across;
			this.origin.X += rectangle.Width + 1;
		}
		else
		{
			this.origin.Y += rectangle.Height + 1;
		}
		Brush brush = new SolidBrush(Color.Black);
		string s = this.pageNumber.ToString(NumberFormatInfo.CurrentInfo);
		Font font = new Font(FontFamily.GenericSansSerif, 10f);
		SizeF sizeF = graphics.MeasureString(s, font);
		Rectangle pageBounds = e.PageBounds;
		// The page number is centred across the page and halfway down the bottom margin, e.g.
		// margin bottom 1000 and page bottom 1100 give y 1050.
		float x = pageBounds.Width / 2;
		int bottom = e.MarginBounds.Bottom;
		pageBounds = e.PageBounds;
		int bottom2 = pageBounds.Bottom;
		Rectangle marginBounds3 = e.MarginBounds;
		float y = bottom + (bottom2 - marginBounds3.Bottom) / 2;
		PointF pointF = new PointF(x, y);
		PointF point = new PointF(pointF.X - sizeF.Width / 2f, pointF.Y - sizeF.Height / 2f);
		graphics.DrawString(s, font, brush, point);
		// The title appears only on the first page, left-aligned to the margin and centred in the
		// top margin.
		if (this.pageNumber == 1 && this.title.Length > 0)
		{
			Font font2 = new Font(FontFamily.GenericSansSerif, 24f, FontStyle.Bold, GraphicsUnit.Point);
			SizeF sizeF2 = graphics.MeasureString(this.title, font2);
			Rectangle marginBounds4 = e.MarginBounds;
			float x2 = marginBounds4.Left;
			marginBounds4 = e.MarginBounds;
			int top = marginBounds4.Top;
			pageBounds = e.PageBounds;
			float y2 = (top - pageBounds.Top) / 2 - sizeF2.Height / 2f;
			PointF point2 = new PointF(x2, y2);
			graphics.DrawString(this.title, font2, brush, point2);
		}
	}
}
