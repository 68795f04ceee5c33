using System.Drawing;
using System.Drawing.Imaging;

using Infragistics.Win;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinExplorerBar
{
	/// <summary>
	/// Used by a StageAnimator to determine the position of the image during the animation.
	/// </summary>
	internal class AnimationStage
	{
		/// <summary>
		/// This holds a single frame of an animation. The animator sets the alpha, the source
		/// rectangle and the destination rectangle for each step, and then draws it.
		/// </summary>
		private short		alphaLevel;
		private Image		image;
		private Rectangle	destination;
		private Rectangle	source;

		internal AnimationStage(Image img)
		{
			image = img;
		}

		internal void Initialize(short alphaLevel, Rectangle source, Rectangle destination)
		{
			this.alphaLevel = alphaLevel;
			this.source = source;
			this.destination = destination;
		}

		internal void Draw(Graphics g)
		{
			// The destination is passed twice, as the drawing bounds and as the clip region, so
			// nothing is drawn outside the frame's target rectangle.
			DrawUtility.DrawImage(g, image, alphaLevel, destination, source, destination, null, false);
		}
	}
}
