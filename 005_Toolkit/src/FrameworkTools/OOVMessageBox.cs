/*
 * A modal dialog built in code. The constructor creates an icon box, a message label and two
 * OOVButtons, and it mirrors the form for Arabic or Hebrew user interfaces. Show fills the
 * caption, the text, the button set and the image type. OnLoad runs when the dialog is first shown
 * and turns those fields into button captions and results, a system icon and a form height. The
 * fields must therefore be set before ShowDialog.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Toolkit.FrameworkTools
{
	/// <summary>
	/// The toolbox's message box: an image, a message and a set of buttons under a caption. Use
	/// Show, or create one, set its public fields and call ShowDialog.
	/// </summary>
	public class OOVMessageBox : RTLForm
	{
		public System.Windows.Forms.Label lblMessage;
		public OOVMessageBoxButtons _msgButtons;
		public OOVMessageBoxImageType _selectedImg;
		/// <summary>
		/// Text and accessible name of the OK button of CustomCancel.
		/// </summary>
		public string _customOkMsg;
		public string _customOkMsgAccessible;
		private System.Windows.Forms.PictureBox picImage;
		private OOVButton btnFirst;
		private OOVButton btnSecond;

		public OOVMessageBox()
		{
			InitializeComponent();
			// Arabic and Hebrew user interfaces get the mirrored layout.
			CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
			if (ci.TwoLetterISOLanguageName.Equals("ar") || ci.TwoLetterISOLanguageName.Equals("he"))
			{
				// The flag is set before the window handle exists, so RTLForm's CreateParams adds
				// the right-to-left layout style once ShowDialog creates the window.
				this.Mirrored = true;
				this.lblMessage.RightToLeft = RightToLeft.Yes;
			}
		}

		/// <summary>
		/// Blocks until the dialog closes and returns the result of the button used; Escape gives
		/// the result of the cancel button chosen in SetButtons. The using block disposes the form
		/// once ShowDialog returns.
		/// </summary>
		public static DialogResult Show(string caption, string text, OOVMessageBoxButtons buttons, OOVMessageBoxImageType image)
		{
			using (OOVMessageBox box = new OOVMessageBox())
			{
				box.Text = caption;
				box.AccessibleName = caption;
				box.lblMessage.Text = text;
				box.lblMessage.AccessibleName = text;
				box._msgButtons = buttons;
				box._selectedImg = image;
				return box.ShowDialog();
			}
		}

		/// <summary>
		/// Buttons, image and size follow the fields, which callers set after construction.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// Any button set other than the three named cases gets a single OK button.
			switch (_msgButtons)
			{
				case OOVMessageBoxButtons.OkCancel:
					SetButtons("OK", "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
					break;
				case OOVMessageBoxButtons.CustomCancel:
					SetButtons(_customOkMsg, _customOkMsgAccessible, DialogResult.OK, "Cancel", DialogResult.Cancel);
					break;
				case OOVMessageBoxButtons.YesNo:
					SetButtons("Yes", "Yes", DialogResult.Yes, "No", DialogResult.No);
					break;
				default:
					SetButtons("OK", "OK", DialogResult.OK, null, DialogResult.None);
					break;
			}

			Icon icon = null;
			// Any other image type leaves icon null, so the picture box stays empty.
			switch (_selectedImg)
			{
				case OOVMessageBoxImageType.Warning:
					icon = SystemIcons.Warning;
					break;
				case OOVMessageBoxImageType.Error:
					icon = SystemIcons.Error;
					break;
				case OOVMessageBoxImageType.NotAllowed:
					icon = SystemIcons.Hand;
					break;
				case OOVMessageBoxImageType.Question:
					icon = SystemIcons.Question;
					break;
				case OOVMessageBoxImageType.Information:
					icon = SystemIcons.Information;
					break;
			}
			if (icon != null)
			{
				picImage.Image = icon.ToBitmap();
			}

			// The message wraps at the label's width; the form grows to hold it.
			Size text = TextRenderer.MeasureText(lblMessage.Text, lblMessage.Font, new Size(lblMessage.Width, 0), TextFormatFlags.WordBreak);
			// For a message that measures 60 pixels high, the label becomes 60 high and ends at
			// 76, and the client height becomes 128. The bottom-anchored buttons keep their
			// 12-pixel gap to the bottom edge and move to y 92.
			lblMessage.Height = Math.Max(text.Height, picImage.Height);
			this.ClientSize = new Size(this.ClientSize.Width, lblMessage.Bottom + 52);
			// Calling the base last means Load handlers run only after the buttons, icon and size
			// are in place.
			base.OnLoad(e);
		}

		/// <summary>
		/// The first button always becomes the AcceptButton, so Enter answers it. The second button
		/// uses its text as its accessible name.
		/// </summary>
		private void SetButtons(string firstText, string firstName, DialogResult firstResult, string secondText, DialogResult secondResult)
		{
			btnFirst.Text = firstText;
			btnFirst.AccessibleName = firstName;
			btnFirst.DialogResult = firstResult;
			this.AcceptButton = btnFirst;
			if (secondText == null)
			{
				// A single button takes the place of the second and also answers the Escape key.
				btnSecond.Visible = false;
				btnFirst.Location = btnSecond.Location;
				this.CancelButton = btnFirst;
			}
			else
			{
				btnSecond.Text = secondText;
				btnSecond.AccessibleName = secondText;
				btnSecond.DialogResult = secondResult;
				this.CancelButton = btnSecond;
			}
		}

		/// <summary>
		/// This is the layout OnLoad starts from. Both buttons are anchored bottom right, so they
		/// follow the height that OnLoad sets.
		/// </summary>
		private void InitializeComponent()
		{
			this.picImage = new System.Windows.Forms.PictureBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnFirst = new Toolkit.FrameworkTools.OOVButton();
			this.btnSecond = new Toolkit.FrameworkTools.OOVButton();
			this.SuspendLayout();
			// 
			// picImage
			// 
			this.picImage.Location = new System.Drawing.Point(16, 16);
			this.picImage.Size = new System.Drawing.Size(32, 32);
			this.picImage.TabStop = false;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(60, 16);
			this.lblMessage.Size = new System.Drawing.Size(340, 32);
			// 
			// btnFirst
			// 
			this.btnFirst.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnFirst.Location = new System.Drawing.Point(222, 80);
			this.btnFirst.Size = new System.Drawing.Size(86, 24);
			this.btnFirst.TabIndex = 0;
			// 
			// btnSecond
			// 
			this.btnSecond.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnSecond.Location = new System.Drawing.Point(316, 80);
			this.btnSecond.Size = new System.Drawing.Size(86, 24);
			this.btnSecond.TabIndex = 1;
			// 
			// OOVMessageBox
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(416, 116);
			this.Controls.Add(this.picImage);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnFirst);
			this.Controls.Add(this.btnSecond);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
