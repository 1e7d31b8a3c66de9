/*
 * A small Windows Forms window shows a title panel, a Help menu of update, web site, version
 * history and about items, and Help and Quit buttons. The constructor builds all the controls and
 * then turns auto update on for the menu item. A static helper converts decimals, points and sizes
 * to and from culture-invariant strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorroVel
{
	internal class CHMReviewer : Form
	{
		private Button btnQuit;
		private Button btnHelp;
		private Label label1;
		private Label label2;
		private Panel panel1;
		private PictureBox logo;
		public MenuStrip MenuStrip;
		private ToolStripMenuItem mnuHelp;
		private PELNEVAN.AutoUpdateMenuItem mnuAutoUpdate;
		private PELNEVAN.ShowAutoUpdateMenuItem mnuShowAutoUpdate;
		private PELNEVAN.WebSiteMenuItem mnuWebSite;
		private PELNEVAN.HistoryVersionMenuItem mnuHistoryVersion;
		private PELNEVAN.AboutMenuItem mnuAbout;

		private void SetupForm()
		{
		}

		public CHMReviewer()
		{
			// This must run before SetAutoUpdate because it is what creates mnuAutoUpdate; calling
			// that first would dereference a null field.
			InitializeComponent();
			// auto update is on: no user setting turns it off
			mnuAutoUpdate.SetAutoUpdate(true);
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// The path is built from the executable's folder, not the working directory, so a
			// different start folder does not change which file is opened.
			string strHelp = System.IO.Path.Combine(Application.StartupPath, DALDEVIA.Globals.VODM059293[2]);
			try
			{
				// Shell execution opens the file with the program registered for its type instead
				// of running it as an executable.
				PELNEVAN.Process.Start(new System.Diagnostics.ProcessStartInfo(strHelp) { UseShellExecute = true });
			}
			catch (Exception ex)
			{
				// Any failure is caught and reported with the exception text and the full path, in
				// both languages.
				DALDEVIA.Globals.ShowBilingualMessage("The help page could not be opened (" + ex.Message + "):\n" + strHelp, DALDEVIA.Globals.VODM672616, "无法打开帮助页:\n" + strHelp, DALDEVIA.Globals.VODM672616);
			}
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.logo = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnQuit = new System.Windows.Forms.Button();
			this.MenuStrip = new System.Windows.Forms.MenuStrip();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAutoUpdate = new PELNEVAN.AutoUpdateMenuItem();
			this.mnuShowAutoUpdate = new PELNEVAN.ShowAutoUpdateMenuItem();
			this.mnuWebSite = new PELNEVAN.WebSiteMenuItem();
			this.mnuHistoryVersion = new PELNEVAN.HistoryVersionMenuItem();
			this.mnuAbout = new PELNEVAN.AboutMenuItem();
			this.MenuStrip.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// MenuStrip
			//
			this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuHelp });
			this.MenuStrip.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip.Name = "MenuStrip";
			this.MenuStrip.Size = new System.Drawing.Size(424, 24);
			this.MenuStrip.TabIndex = 3;
			//
			// mnuHelp
			//
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuAutoUpdate, this.mnuShowAutoUpdate, this.mnuWebSite, this.mnuHistoryVersion, this.mnuAbout });
			this.mnuHelp.Name = "Help";
			this.mnuHelp.Text = "Help";
			//
			// mnuAutoUpdate
			//
			this.mnuAutoUpdate.Name = "AutoUpdate";
			//
			// mnuShowAutoUpdate
			//
			this.mnuShowAutoUpdate.Name = "ShowAutoUpdate";
			//
			// mnuWebSite
			//
			this.mnuWebSite.Name = "WebSite";
			//
			// mnuHistoryVersion
			//
			this.mnuHistoryVersion.Name = "HistoryVersion";
			this.mnuHistoryVersion.Text = "History Version";
			//
			// mnuAbout
			//
			this.mnuAbout.Name = "About";
			//
			// panel1
			//
			this.panel1.Controls.Add(this.logo);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(12, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(400, 100);
			this.panel1.TabIndex = 0;
			//
			// logo
			//
			this.logo.Image = new System.Drawing.Bitmap(64, 64);
			this.logo.Location = new System.Drawing.Point(8, 18);
			this.logo.Name = "logo";
			this.logo.Size = new System.Drawing.Size(64, 64);
			this.logo.TabIndex = 0;
			this.logo.TabStop = false;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(84, 24);
			this.label1.Name = "label1";
			this.label1.TabIndex = 1;
			this.label1.Text = "Bridetra CHM Reviewer";
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(84, 56);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Review compiled HTML help (.chm) files.";
			//
			// btnHelp
			//
			this.btnHelp.Location = new System.Drawing.Point(256, 148);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 25);
			this.btnHelp.TabIndex = 1;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			//
			// btnQuit
			//
			this.btnQuit.Location = new System.Drawing.Point(337, 148);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(75, 25);
			this.btnQuit.TabIndex = 2;
			this.btnQuit.Text = "Quit";
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			//
			// CHMReviewer
			//
			this.ClientSize = new System.Drawing.Size(424, 185);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnQuit);
			this.Controls.Add(this.MenuStrip);
			this.MainMenuStrip = this.MenuStrip;
			this.Name = "CHMReviewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bridetra CHM Reviewer";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.MenuStrip.ResumeLayout(false);
			this.MenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	internal struct Int32Quad
	{
		public int First;

		public int Second;

		public int Third;

		public int Fourth;
	}
}
namespace LorroVel
{
	/// <summary>
	/// With a private constructor and only static members, the class is used solely through its
	/// static methods.
	/// </summary>
	public sealed class DesignValueConverter
	{
		private static global::System.ComponentModel.DecimalConverter decimalConverter;

		private static global::System.Drawing.PointConverter pointConverter;

		private static global::System.Drawing.SizeConverter sizeConverter;

		private static global::System.Type typeDeserializer;

		private DesignValueConverter()
		{
		}

		/// <summary>
		/// The invariant culture fixes the format, so 1.5m always gives "1.5" whatever the user's
		/// locale, and the text reads back the same on any machine.
		/// </summary>
		public static string DecimalToString(decimal value)
		{
			return decimalConverter.ConvertToInvariantString(value);
		}

		public static string PointToString(global::System.Drawing.Point point)
		{
			return pointConverter.ConvertToInvariantString(point);
		}

		public static string SizeToString(global::System.Drawing.Size size)
		{
			return sizeConverter.ConvertToInvariantString(size);
		}

		public static decimal StringToDecimal(string str)
		{
			return (decimal)decimalConverter.ConvertFromInvariantString(str);
		}

		public static global::System.Drawing.Point StringToPoint(string str)
		{
			// For example, "3, 4" becomes Point(3, 4), since the invariant list separator is a
			// comma; text that cannot be parsed makes the converter throw.
			return (global::System.Drawing.Point)pointConverter.ConvertFromInvariantString(str);
		}

		public static global::System.Drawing.Size StringToSize(string str)
		{
			return (global::System.Drawing.Size)sizeConverter.ConvertFromInvariantString(str);
		}

		/// <summary>
		/// This runs once before any static method is used, so every method sees non-null
		/// converters that all calls share.
		/// </summary>
		static DesignValueConverter()
		{
			decimalConverter = new global::System.ComponentModel.DecimalConverter();
			pointConverter = new global::System.Drawing.PointConverter();
			sizeConverter = new global::System.Drawing.SizeConverter();
			typeDeserializer = global::System.Type.GetType("");
		}
	}
}
