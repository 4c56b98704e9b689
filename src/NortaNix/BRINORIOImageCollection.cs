using System.Drawing;
using System.Windows.Forms;

namespace NortaNix
{
	/// <summary>
	/// The 16x16 images of the coordinate system and group pickers. Tree nodes find them by key:
	/// the coordinate system type, "SELECTED_" plus the type, and the four folder states. The group
	/// picker takes index 16 as the group icon. The images are blank placeholders.
	/// </summary>
	public class BRINORIOImageCollection
	{
		private static readonly string[] Keys =
		{
			"ECEF", "GEODETIC", "GRID", "LOCAL", "VERTICAL",
			"SELECTED_ECEF", "SELECTED_GEODETIC", "SELECTED_GRID", "SELECTED_LOCAL", "SELECTED_VERTICAL",
			"FOLDER", "SELECTED_FOLDER", "OPENED_FOLDER", "SELECTED_OPENED_FOLDER",
			"TRANSFORMATION", "SELECTED_TRANSFORMATION",
			"GROUP"
		};

		private readonly ImageList csImages = new ImageList();

		public BRINORIOImageCollection()
		{
			csImages.ColorDepth = ColorDepth.Depth32Bit;
			csImages.ImageSize = new Size(16, 16);
			foreach (string key in Keys)
				csImages.Images.Add(key, new Bitmap(16, 16));
		}

		public ImageList CSImages
		{
			get { return csImages; }
		}
	}
}
