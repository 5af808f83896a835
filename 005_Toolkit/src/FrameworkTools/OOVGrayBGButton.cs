using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	public class OOVGrayBGButton : System.Windows.Forms.Button
	{
		private bool _mouseHover;
		private bool _isDisabled;
		private Graphics _gr;
		private System.Windows.Forms.ImageList imageList;
		private System.ComponentModel.IContainer components;

		public OOVGrayBGButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// This Graphics is created once and kept. It is used only to measure text in the
			// TextChanged handler.
			_gr = CreateGraphics();

			// Avoid Flicker
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			// Clear Disable Flag
			_isDisabled = false;

			// Make sure "hand" finger cursor shows on mouse-over.
			Enabled = true;
		}

		protected override void OnPaint(PaintEventArgs e) 
		{
			// The image list must hold at least four images. Index 0 is normal, 1 disabled, 2
			// focused without hover, and 3 hover. Disabled takes precedence, then focus, then
			// hover.
			Image image = imageList.Images[0];
			if (_isDisabled) {
				image = imageList.Images[1];
			} else if (this.Focused && !_mouseHover) {
				image = imageList.Images[2];
			} else if (_mouseHover) {
				image = imageList.Images[3];
			}

			// Calculat button width and height.
			int width = this.ClientRectangle.Width;
			int height = this.ClientRectangle.Height;

			// Apply button image.
			e.Graphics.DrawImage(image, 0, 0, width, height);

			// Draw button label.
			StringFormat StrFormat = new StringFormat();
			StrFormat.Trimming = StringTrimming.EllipsisCharacter;
			StrFormat.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.LineLimit;
			StrFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
			string text = this.Text;
			Font font = this.Font;
			SolidBrush brush;
			if (_isDisabled) {
				// Disabled text is drawn in light gray instead of ForeColor.
				brush = new SolidBrush(Color.FromArgb(235, 235, 235));
			} else {
				brush = new SolidBrush(this.ForeColor);
			}
			SizeF TextSize = e.Graphics.MeasureString(text, font, width, StrFormat);
			// Centres the text. For example, a button 86 wide with text measuring 40 gives x = 43
			// - 20 = 23. The half button size is truncated to an int, but the half text size is
			// not.
			float halfTextWidth = TextSize.Width / 2;
			int halfWidth = (int) (width / 2.0f);
			float x = halfWidth - halfTextWidth;
			
			float halfTextHeight = TextSize.Height / 2;
			int halfHeight = (int) (height / 2.0f);
			float y = halfHeight - halfTextHeight;
			e.Graphics.DrawString(text, font, brush, x, y, StrFormat);
		}

		protected override void OnClick(EventArgs e)
		{
			// Clicks are dropped while the flag is set, even though the control itself may still
			// be enabled.
			if (!_isDisabled) {
				base.OnClick(e);
			}
		}

		protected override void OnEnabledChanged(EventArgs e) 
		{
			// The flag flips on every change instead of reading Enabled. It matches !Enabled only
			// as long as each real change raises this event exactly once.
			_isDisabled = !_isDisabled;
			this.Invalidate();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			// Hover is tracked even when disabled, so only the cursor differs between the two
			// states.
			_mouseHover = true;
			if(_isDisabled) {
				Cursor = Cursors.No;
			} else {
				Cursor = Cursors.Hand;
			}
			this.Invalidate();
			base.OnMouseEnter(e);

		}
		
		protected override void OnMouseLeave(EventArgs e)
		{
			_mouseHover = false;
			this.Invalidate();
			base.OnMouseLeave(e);

		}

		protected override void OnGotFocus(EventArgs e)
		{
			this.Invalidate();
			base.OnGotFocus(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OOVGrayBGButton));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            // 
            // OOVGrayBGButton
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.ImageList = this.imageList;
            this.Size = new System.Drawing.Size(86, 21);
            this.UseVisualStyleBackColor = false;
            this.TextChanged += new System.EventHandler(this.OOVGrayBGButton_TextChanged);
            this.ResumeLayout(false);

		}
		#endregion

		private void OOVGrayBGButton_TextChanged(object sender, System.EventArgs e)
		{
			OOVGrayBGButton btn = (OOVGrayBGButton)sender;
			float CurrentTextWidth = _gr.MeasureString(btn.Text, btn.Font).Width;
			if (CurrentTextWidth > btn.Width)
			{
				// NOTE: "HH" is intentional in the string used to measure 
				// glyphs that may extend beyond ordinary charactiers.
				int Delta = (int) (_gr.MeasureString(btn.Text + "HH", btn.Font).Width - (float) btn.Width);

				// Shift button to the left.
				// Ordinarily, this would grow the buttons width and shift it to the 
				// left all at once.  Unfortunately, a screen refresh bug in its 
				// parent forms Microsoft's MDIForm forces us to grow the width incrimentally.
				if ((btn.Anchor == (AnchorStyles.Right | AnchorStyles.Top)) ||	// Top right
					(btn.Anchor == (AnchorStyles.Right | AnchorStyles.Bottom)) ||	// Bottom right
					(btn.Anchor == AnchorStyles.Right))							// Centered right
				{
					// NOTE: Because Location is a "Property," it won't let us
					// write out this:
					// -->	btn.Location.X -= Delta;
					// Instead, we need the following:
					System.Drawing.Point Location = btn.Location;
					// If X is no more than Delta, the button is pinned at 0. It still grows by the
					// full Delta, so its right edge then moves right.
					if (Location.X > Delta)
					{
						Location.X -= Delta;
					}
					else	// Do not let button move off the form.
					{
						Location.X = 0;
					}
					btn.Location = Location;
				}

				btn.Width += Delta;
			}
		}
	} //end class: OOVGrayBGButton
}
