/*
 * Shows a fixed-size, topmost tool window holding a property grid, buttons, two labels and a
 * context menu. The constructor that takes an object wraps it in a TreeControl and shows that
 * wrapper in the grid. Two buttons open PropertyChangeDialog modally, and the two calls differ
 * only in its boolean argument.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using MELVIZO.VODM861179;
using MELVIZO.VODM642833;
#endregion
namespace MELVIZO.VODM642833
{
	public class PropertyToolWindow :  Form
	{
		private ToolStripMenuItem menuItem5;
		private ToolStripMenuItem menuItem6;
		private Button button2;
		private Button button3;
		private Button button1;
		private Button button4;
		private Button button5;
		private Button button6;
		private Button button7;
		private Button button8;
		private Button button9;
		private ToolStripMenuItem menuItem7;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem menuItem1;
		private Label iconLabel;
		private Label descriptionLabel;
		private ToolStripMenuItem menuItem2;
		private ToolStripMenuItem menuItem3;
		private PropertyGrid propertyGrid;
		private ToolStripMenuItem menuItem4;
		private ToolStripSeparator separator3;
		private ToolStripSeparator separator2;
		private ToolStripSeparator separator4;
		private ToolStripSeparator separator1;
		private TreeControl _item;



		public PropertyToolWindow()
		{
			InitializeComponent();
		}

		public PropertyToolWindow(VODM133781 original)
		{
			InitializeComponent();

			_item = new TreeControl(original, this);
			_item.VODM677359();
			// InitializeComponent already assigned _item while it was still null, so the grid is
			// pointed at the wrapper again here, after VODM677359 has run.
			propertyGrid.SelectedObject = _item;
			CenterToParent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.iconLabel = new System.Windows.Forms.Label();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(components);
			this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.separator3 = new System.Windows.Forms.ToolStripSeparator();
			this.separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.separator4 = new System.Windows.Forms.ToolStripSeparator();
			this.separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SuspendLayout();
			//
			//button3
			//
			this.button3.Location = new System.Drawing.Point(89, 8);
			this.button3.Name = PasswordScrambler.VODM_xDMa8vYJxTHgEx;
			this.button3.Size = new System.Drawing.Size(74, 24);
			this.button3.TabIndex = 3;
			this.button3.Text = PasswordScrambler.VODM_qHMMLLMmjeZsE5s1fVH;
			this.button3.Click += new System.EventHandler(this.ShowChangeDialog);
			//
			//button2
			//
			this.button2.Location = new System.Drawing.Point(9, 138);
			this.button2.Name = PasswordScrambler.VODM_5M1GlLMtVvlnF7sVg1p;
			this.button2.Size = new System.Drawing.Size(153, 77);
			this.button2.TabIndex = 2;
			this.button2.Text = PasswordScrambler.VODM_sAMcK7MKpg2mzs2ZhwE;
			//
			//button1
			//
			this.button1.Location = new System.Drawing.Point(9, 35);
			this.button1.Name = PasswordScrambler.VODM_kQki0O7l83tn9GCxKpx;
			this.button1.Size = new System.Drawing.Size(114, 24);
			this.button1.TabIndex = 1;
			this.button1.Text = PasswordScrambler.VODM9828blank2;
			//
			//button4
			//
			this.button4.Location = new System.Drawing.Point(9, 64);
			this.button4.Name = PasswordScrambler.VODM_czj94kNveIIYoiEq2xP;
			this.button4.Size = new System.Drawing.Size(191, 19);
			this.button4.TabIndex = 4;
			this.button4.Text = PasswordScrambler.VODM9828blank3;
			//
			//button5
			//
			this.button5.Location = new System.Drawing.Point(9, 89);
			this.button5.Name = PasswordScrambler.VODM_3ZmGXUM9OglZab0UzYr;
			this.button5.Size = new System.Drawing.Size(152, 20);
			this.button5.TabIndex = 5;
			this.button5.Text = PasswordScrambler.VODM9828blank4;
			//
			//button6
			//
			this.button6.Location = new System.Drawing.Point(9, 113);
			this.button6.Name = PasswordScrambler.VODM_6NnDyxKj2QO4CrIbWJA;
			this.button6.Size = new System.Drawing.Size(152, 20);
			this.button6.TabIndex = 6;
			this.button6.Text = PasswordScrambler.VODM9828blank5;
			//
			//button7
			//
			this.button7.Location = new System.Drawing.Point(127, 8);
			this.button7.Name = PasswordScrambler.VODM_lgUyCMeWHtrvLFZ;
			this.button7.Size = new System.Drawing.Size(74, 24);
			this.button7.TabIndex = 7;
			this.button7.Text = PasswordScrambler.VODM_8v21GV5Pm7wbv2ckazFb;
			this.button7.Click += new System.EventHandler(this.ShowChangeDialogAlternate);
			//
			//button8
			//
			this.button8.Location = new System.Drawing.Point(127, 35);
			this.button8.Name = PasswordScrambler.VODM_7Gef0sCL1JL2QALlJZc;
			this.button8.Size = new System.Drawing.Size(74, 24);
			this.button8.TabIndex = 8;
			this.button8.Text = PasswordScrambler.VODM_bafmeOQN2WCZA64TOl6;
			//
			//button9
			//
			this.button9.Location = new System.Drawing.Point(51, 8);
			this.button9.Name = PasswordScrambler.VODM_vH6X14M8jKlOA4DYuqa;
			this.button9.Size = new System.Drawing.Size(35, 24);
			this.button9.TabIndex = 9;
			this.button9.Text = PasswordScrambler.VODM9828blank9;
			this.button9.UseVisualStyleBackColor = true;
			//
			//iconLabel
			//
			this.iconLabel.AutoSize = true;
			this.iconLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.iconLabel.Location = new System.Drawing.Point(13, 2);
			this.iconLabel.Name = PasswordScrambler.VODM9828blank10;
			this.iconLabel.Size = new System.Drawing.Size(25, 38);
			this.iconLabel.TabIndex = 701;
			this.iconLabel.Text = PasswordScrambler.VODM9828blank11;
			//
			//descriptionLabel
			//
			this.descriptionLabel.Location = new System.Drawing.Point(13, 253);
			this.descriptionLabel.Name = PasswordScrambler.VODM_dxlfwnBH5NhTKj53lbB;
			this.descriptionLabel.Size = new System.Drawing.Size(188, 113);
			this.descriptionLabel.TabIndex = 702;
			this.descriptionLabel.Text = PasswordScrambler.VODM_HL5BRa8iszcOtX0Hp4l;
			//
			//propertyGrid
			//
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid.Location = new System.Drawing.Point(207, 2);
			this.propertyGrid.Name = PasswordScrambler.W7KDreUdf2;
			this.propertyGrid.Size = new System.Drawing.Size(293, 366);
			this.propertyGrid.SelectedObject = _item;
			this.propertyGrid.TabIndex = 703;
			//
			//contextMenu
			//
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuItem1,
			this.menuItem2,
			this.menuItem3,
			this.separator1,
			this.menuItem4,
			this.separator2,
			this.menuItem5,
			this.separator3,
			this.menuItem6,
			this.separator4,
			this.menuItem7
			});
			this.contextMenu.Size = new System.Drawing.Size(134, 198);
			//
			//menuItem1
			//
			this.menuItem1.Name = PasswordScrambler.W8Rav2rgy2;
			this.menuItem1.Size = new System.Drawing.Size(133, 22);
			this.menuItem1.Text = PasswordScrambler.VODM_r0XVmWAE3SZq3i7AyzK;
			//
			//menuItem2
			//
			this.menuItem2.Name = PasswordScrambler.W9Rav2rgy2;
			this.menuItem2.Size = new System.Drawing.Size(133, 22);
			this.menuItem2.Text = PasswordScrambler.VODM_GKUcpMtzv2S3b;
			//
			//menuItem3
			//
			this.menuItem3.Name = PasswordScrambler.WARav2rgy2;
			this.menuItem3.Size = new System.Drawing.Size(133, 22);
			this.menuItem3.Text = PasswordScrambler.US03_overlaycleanup;
			//
			//menuItem4
			//
			this.menuItem4.Name = PasswordScrambler.WBRav2rgy2;
			this.menuItem4.Size = new System.Drawing.Size(133, 22);
			this.menuItem4.Text = PasswordScrambler.VODM_xoUWm0JL5U6dtioBy9W;
			//
			//menuItem5
			//
			this.menuItem5.Name = PasswordScrambler.WCRav2rgy2;
			this.menuItem5.Size = new System.Drawing.Size(133, 22);
			this.menuItem5.Text = PasswordScrambler.VODM_GKaeJOMcUU2yBhTMFw8;
			//
			//menuItem6
			//
			this.menuItem6.Name = PasswordScrambler.WERav2rgy2;
			this.menuItem6.Size = new System.Drawing.Size(133, 22);
			this.menuItem6.Text = PasswordScrambler.VODM_OF728cMxQtDl14Y7l8g;
			//
			//menuItem7
			//
			this.menuItem7.Name = PasswordScrambler.WFRav2rgy2;
			this.menuItem7.Size = new System.Drawing.Size(133, 22);
			this.menuItem7.Text = PasswordScrambler.VODM_gU6mDV7hIEPnylJdV4a;
			//
			//separator3
			//
			this.separator3.Name = PasswordScrambler.WJRav2rgy2;
			this.separator3.Size = new System.Drawing.Size(130, 6);
			//
			//separator2
			//
			this.separator2.Name = PasswordScrambler.WKRav2rgy2;
			this.separator2.Size = new System.Drawing.Size(130, 6);
			//
			//separator4
			//
			this.separator4.Name = PasswordScrambler.WLRav2rgy2;
			this.separator4.Size = new System.Drawing.Size(130, 6);
			//
			//separator1
			//
			this.separator1.Name = PasswordScrambler.WMRav2rgy2;
			this.separator1.Size = new System.Drawing.Size(130, 6);
			//
			//PropertyToolWindow
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7.0F, 14.0F);
			this.ClientSize = new System.Drawing.Size(502, 370);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.descriptionLabel);
			this.Controls.Add(this.iconLabel);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.ContextMenuStrip = this.contextMenu;
			this.MinimizeBox = false;
			this.Name = PasswordScrambler.VODM9828blank12;
			this.Padding = new System.Windows.Forms.Padding(2);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = PasswordScrambler.VODM9828blank13;
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		/// <summary>
		/// Compares the case of the first character of pad with that of pad.RotateIndex(2). First
		/// characters A and C give true, a and C give false; non-letters count as not upper case,
		/// and an empty string throws.
		/// </summary>
		bool HasMatchingCase(TreeControlNode pad)
		{
			char letter1 = pad.ConvertToString()[0];
			char letter2 = pad.RotateIndex(2).ConvertToString()[0];

			return (char.IsUpper(letter1) == char.IsUpper(letter2));
		}
		void ShowChangeDialog(object sender, EventArgs e)
		{
			// The using block disposes the dialog once the modal call returns.
			using (PropertyChangeDialog dialog = new PropertyChangeDialog(PasswordScrambler.VODM_EOYSIbdKe0kQuv89GZ, false))
			{
				dialog.ShowDialog();
			}
		}
		void ShowChangeDialogAlternate(object sender, EventArgs e)
		{
			using (PropertyChangeDialog dialog = new PropertyChangeDialog(PasswordScrambler.VODM_EOYSIbdKe0kQuv89GZ, true))
			{
				dialog.ShowDialog();
			}
		}
		void ClearSelection()
		{
			propertyGrid.SelectedObjects = null;
		}
	}
}
