/*
 * Holds a snapshot of an image's pixel size and its horizontal and vertical resolution. The values
 * are set only through the constructor and read through get-only properties.
 */
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
	internal struct ImageSettings
	{
		float verticalResolution;

		float horizontalResolution;

		Size size;

		public float VerticalResolution
		{
			get { return verticalResolution; }
		}

		public float HorizontalResolution
		{
			get { return horizontalResolution; }
		}

		public Size Size
		{
			get { return size; }
		}

		/// <summary>
		/// Takes the horizontal resolution before the vertical one.
		/// </summary>
		public ImageSettings(Size size, float horizontalResolution, float verticalResolution)
		{
			this.size = size;
			this.verticalResolution = verticalResolution;
			this.horizontalResolution = horizontalResolution;
		}
	}
}
