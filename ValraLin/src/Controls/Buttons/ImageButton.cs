using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.Misc;

namespace ValraLin.Controls.Buttons
{
	/// <summary>
	/// A flat button showing an image (Appearance.Image, HotTrackAppearance.Image when hovered), without a focus rectangle.
	/// </summary>
	[ToolboxItem(true)]
	public class ImageButton : UltraButton
	{
		public ImageButton()
		{
			ImageSize = new Size(24, 24);
			ShowFocusRect = false;
			ShowOutline = false;
		}
	}

	/// <summary>
	/// An ImageButton preset with the find image.
	/// </summary>
	[ToolboxItem(true)]
	public class FindButton : ImageButton
	{
		public FindButton()
		{
			ImageSize = new Size(16, 16);
			Appearance.Image = Images.Size16x16.Normal.Find;
			HotTrackAppearance.Image = Images.Size16x16.Hot.Find;
		}
	}
}
