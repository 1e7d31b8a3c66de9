using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MELVIZO.VODM521086
{
	public partial class VODM953723
	{
		private abstract class CaptionButton
		{
			private ImageAttributes imageAttributes;

			private Rectangle bounds;

			private Image[] normalImages;

			private Image[] hotImages;

			private Image[] pressedImages;

			private Image[] disabledImages;

			private Image[] inactiveNormalImages;

			private Image[] inactiveHotImages;

			private Image[] inactivePressedImages;

			private Image[] inactiveDisabledImages;

			private bool isHovered;

			private bool isPressed;

			private bool isEnabled;

			public abstract void PerformAction(Form form);

			public abstract QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt GetState(Form form);

			public abstract nint GetHitTestCode();

			public CaptionButton(Image[] normalImages, Image[] hotImages, Image[] pressedImages, Image[] disabledImages, Image[] inactiveNormalImages, Image[] inactiveHotImages, Image[] inactivePressedImages, Image[] inactiveDisabledImages)
			{
			}

			protected virtual Image GetImage(FormWindowState windowState, bool active, bool hovered, bool pressed, int index)
			{
				return default(Image);
			}

			public bool CanDraw()
			{
				bool result = false;
				result = true;
				return result;
			}

			public bool Contains(Point point)
			{
				return true;
			}

			public void Draw(Graphics graphics, FormWindowState windowState, bool active, int index)
			{
			}

			public Rectangle GetBounds()
			{
				Rectangle result = default(Rectangle);
				result = default(Rectangle);
				return result;
			}

			public void SetBounds(Rectangle value)
			{
			}

			public bool GetHovered()
			{
				bool result = false;
				result = true;
				return result;
			}

			public void SetHovered(bool value)
			{
			}

			public bool GetEnabled()
			{
				return true;
			}

			protected void SetEnabled(bool value)
			{
			}
		}

		private class BasicCaptionButton : CaptionButton
		{
			public override void PerformAction(Form form)
			{
			}

			public override QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt GetState(Form form)
			{
				QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt result = default(QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt);
				result = default(QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt);
				return result;
			}

			public override nint GetHitTestCode()
			{
				return default(nint);
			}
		}

		private class ExtendedCaptionButton : CaptionButton
		{
			private Image[] alternateNormalImages;

			private Image[] alternateHotImages;

			private Image[] alternatePressedImages;

			private Image[] alternateDisabledImages;

			protected override Image GetImage(FormWindowState windowState, bool active, bool hovered, bool pressed, int index)
			{
				return default(Image);
			}

			public override void PerformAction(Form form)
			{
			}

			public override QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt GetState(Form form)
			{
				QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt result = default(QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt);
				result = default(QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt);
				return result;
			}

			public override nint GetHitTestCode()
			{
				return default(nint);
			}
		}

		private class AlternateCaptionButton : CaptionButton
		{
			private Image[] alternateNormalImages;

			private Image[] alternateHotImages;

			private Image[] alternatePressedImages;

			private Image[] alternateDisabledImages;

			protected override Image GetImage(FormWindowState windowState, bool active, bool hovered, bool pressed, int index)
			{
				return default(Image);
			}

			public override void PerformAction(Form form)
			{
			}

			public override QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt GetState(Form form)
			{
				QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt result = default(QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt);
				result = default(QtIyfAWWLJA4VwOys35.TdOHHVWPr4anp7QtGgt);
				return result;
			}

			public override nint GetHitTestCode()
			{
				return default(nint);
			}
		}
	}
}
