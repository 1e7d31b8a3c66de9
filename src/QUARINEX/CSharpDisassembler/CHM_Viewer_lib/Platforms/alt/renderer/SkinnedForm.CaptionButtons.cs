using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MELVIZO.Frames
{
	public partial class SkinnedForm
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

			public abstract QtIyfAWWLJA4VwOys35.CaptionButtonState GetState(Form form);

			public abstract nint GetHitTestCode();

			public CaptionButton(Image[] normalImages, Image[] hotImages, Image[] pressedImages, Image[] disabledImages, Image[] inactiveNormalImages, Image[] inactiveHotImages, Image[] inactivePressedImages, Image[] inactiveDisabledImages)
			{
				this.normalImages = normalImages;
				this.hotImages = hotImages;
				this.pressedImages = pressedImages;
				this.disabledImages = disabledImages;
				this.inactiveNormalImages = inactiveNormalImages;
				this.inactiveHotImages = inactiveHotImages;
				this.inactivePressedImages = inactivePressedImages;
				this.inactiveDisabledImages = inactiveDisabledImages;
				this.imageAttributes = new ImageAttributes();
				this.isEnabled = true;
			}

			// The 4-state glyph sets (normal, hot, pressed, disabled) of an active and an inactive caption.
			protected CaptionButton(Image[] active, Image[] inactive)
				: this(new[] { active[0] }, new[] { active[1] }, new[] { active[2] }, new[] { active[3] },
					new[] { inactive[0] }, new[] { inactive[1] }, new[] { inactive[2] }, new[] { inactive[3] })
			{
			}

			protected static Image Pick(Image[] images, int index)
			{
				return images[Math.Min(Math.Max(index, 0), images.Length - 1)];
			}

			protected virtual Image GetImage(FormWindowState windowState, bool active, bool hovered, bool pressed, int index)
			{
				if (!this.isEnabled)
					return Pick(active ? this.disabledImages : this.inactiveDisabledImages, index);
				if (pressed)
					return Pick(active ? this.pressedImages : this.inactivePressedImages, index);
				if (hovered)
					return Pick(active ? this.hotImages : this.inactiveHotImages, index);
				return Pick(active ? this.normalImages : this.inactiveNormalImages, index);
			}

			public bool CanDraw()
			{
				bool result = false;
				result = !this.bounds.IsEmpty;
				return result;
			}

			public bool Contains(Point point)
			{
				return this.bounds.Contains(point);
			}

			public void Draw(Graphics graphics, FormWindowState windowState, bool active, int index)
			{
				if (!this.CanDraw())
					return;
				Image image = this.GetImage(windowState, active, this.isHovered, this.isPressed, index);
				Rectangle r = new Rectangle(this.bounds.X + ((this.bounds.Width - image.Width) / 2),
					this.bounds.Y + ((this.bounds.Height - image.Height) / 2), image.Width, image.Height);
				graphics.DrawImage(image, r, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, this.imageAttributes);
			}

			public Rectangle GetBounds()
			{
				Rectangle result = default(Rectangle);
				result = this.bounds;
				return result;
			}

			public void SetBounds(Rectangle value)
			{
				this.bounds = value;
			}

			public bool GetHovered()
			{
				bool result = false;
				result = this.isHovered;
				return result;
			}

			public void SetHovered(bool value)
			{
				this.isHovered = value;
			}

			public void SetPressed(bool value)
			{
				this.isPressed = value;
			}

			public void SetState(QtIyfAWWLJA4VwOys35.CaptionButtonState state)
			{
				this.SetEnabled(state == QtIyfAWWLJA4VwOys35.CaptionButtonState.Enabled);
			}

			public bool GetEnabled()
			{
				return this.isEnabled;
			}

			protected void SetEnabled(bool value)
			{
				this.isEnabled = value;
			}

			// A box button's state: hidden without a control box or with neither box, else enabled by its own box.
			protected static QtIyfAWWLJA4VwOys35.CaptionButtonState BoxState(Form form, bool box)
			{
				if (!form.ControlBox || !(form.MaximizeBox || form.MinimizeBox))
					return QtIyfAWWLJA4VwOys35.CaptionButtonState.Hidden;
				return box ? QtIyfAWWLJA4VwOys35.CaptionButtonState.Enabled : QtIyfAWWLJA4VwOys35.CaptionButtonState.Disabled;
			}
		}

		private class BasicCaptionButton : CaptionButton
		{
			public BasicCaptionButton(Image[] active, Image[] inactive) : base(active, inactive)
			{
			}

			public override void PerformAction(Form form)
			{
				form.Close();
			}

			public override QtIyfAWWLJA4VwOys35.CaptionButtonState GetState(Form form)
			{
				QtIyfAWWLJA4VwOys35.CaptionButtonState result = default(QtIyfAWWLJA4VwOys35.CaptionButtonState);
				result = form.ControlBox ? QtIyfAWWLJA4VwOys35.CaptionButtonState.Enabled : QtIyfAWWLJA4VwOys35.CaptionButtonState.Hidden;
				return result;
			}

			public override nint GetHitTestCode()
			{
				return 20; // HTCLOSE
			}
		}

		private class ExtendedCaptionButton : CaptionButton
		{
			private Image[] alternateNormalImages;

			private Image[] alternateHotImages;

			private Image[] alternatePressedImages;

			private Image[] alternateDisabledImages;

			// The alternate (restore) glyphs are shown while the form is maximized.
			public ExtendedCaptionButton(Image[] active, Image[] inactive, Image[] alternate, Image[] inactiveAlternate) : base(active, inactive)
			{
				this.alternateNormalImages = new[] { alternate[0], inactiveAlternate[0] };
				this.alternateHotImages = new[] { alternate[1], inactiveAlternate[1] };
				this.alternatePressedImages = new[] { alternate[2], inactiveAlternate[2] };
				this.alternateDisabledImages = new[] { alternate[3], inactiveAlternate[3] };
			}

			protected override Image GetImage(FormWindowState windowState, bool active, bool hovered, bool pressed, int index)
			{
				if (windowState != FormWindowState.Maximized)
					return base.GetImage(windowState, active, hovered, pressed, index);
				int i = active ? 0 : 1;
				if (!this.GetEnabled())
					return this.alternateDisabledImages[i];
				if (pressed)
					return this.alternatePressedImages[i];
				return hovered ? this.alternateHotImages[i] : this.alternateNormalImages[i];
			}

			public override void PerformAction(Form form)
			{
				form.WindowState = (form.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
			}

			public override QtIyfAWWLJA4VwOys35.CaptionButtonState GetState(Form form)
			{
				QtIyfAWWLJA4VwOys35.CaptionButtonState result = default(QtIyfAWWLJA4VwOys35.CaptionButtonState);
				result = BoxState(form, form.MaximizeBox);
				return result;
			}

			public override nint GetHitTestCode()
			{
				return 9; // HTMAXBUTTON
			}
		}

		private class AlternateCaptionButton : CaptionButton
		{
			private Image[] alternateNormalImages;

			private Image[] alternateHotImages;

			private Image[] alternatePressedImages;

			private Image[] alternateDisabledImages;

			// The alternate (restore) glyphs are shown while the form is minimized.
			public AlternateCaptionButton(Image[] active, Image[] inactive, Image[] alternate, Image[] inactiveAlternate) : base(active, inactive)
			{
				this.alternateNormalImages = new[] { alternate[0], inactiveAlternate[0] };
				this.alternateHotImages = new[] { alternate[1], inactiveAlternate[1] };
				this.alternatePressedImages = new[] { alternate[2], inactiveAlternate[2] };
				this.alternateDisabledImages = new[] { alternate[3], inactiveAlternate[3] };
			}

			protected override Image GetImage(FormWindowState windowState, bool active, bool hovered, bool pressed, int index)
			{
				if (windowState != FormWindowState.Minimized)
					return base.GetImage(windowState, active, hovered, pressed, index);
				int i = active ? 0 : 1;
				if (!this.GetEnabled())
					return this.alternateDisabledImages[i];
				if (pressed)
					return this.alternatePressedImages[i];
				return hovered ? this.alternateHotImages[i] : this.alternateNormalImages[i];
			}

			public override void PerformAction(Form form)
			{
				form.WindowState = (form.WindowState == FormWindowState.Minimized) ? FormWindowState.Normal : FormWindowState.Minimized;
			}

			public override QtIyfAWWLJA4VwOys35.CaptionButtonState GetState(Form form)
			{
				QtIyfAWWLJA4VwOys35.CaptionButtonState result = default(QtIyfAWWLJA4VwOys35.CaptionButtonState);
				result = BoxState(form, form.MinimizeBox);
				return result;
			}

			public override nint GetHitTestCode()
			{
				return 8; // HTMINBUTTON
			}
		}
	}
}
