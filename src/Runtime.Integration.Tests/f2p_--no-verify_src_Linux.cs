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

		private void SetupForm()
		{
		}

		public CHMReviewer()
		{
			InitializeComponent();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
		}

		private void InitializeComponent()
		{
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
	public sealed class DesignValueConverter
	{
		private static global::System.ComponentModel.DecimalConverter decimalConverter;

		private static global::System.Drawing.PointConverter pointConverter;

		private static global::System.Drawing.SizeConverter sizeConverter;

		private static global::System.Type typeDeserializer;

		private DesignValueConverter()
		{
		}

		public static string DecimalToString(decimal value)
		{
			return null;
		}

		public static string PointToString(global::System.Drawing.Point point)
		{
			return null;
		}

		public static string SizeToString(global::System.Drawing.Size size)
		{
			return null;
		}

		public static decimal StringToDecimal(string str)
		{
			return global::MELVIZO.GARTEDEX.h.fieldimpl13;
		}

		public static global::System.Drawing.Point StringToPoint(string str)
		{
			return global::MELVIZO.GARTEDEX.h.fieldimpl28;
		}

		public static global::System.Drawing.Size StringToSize(string str)
		{
			return global::MELVIZO.GARTEDEX.h.fieldimpl15;
		}

		static DesignValueConverter()
		{
			decimalConverter = new global::System.ComponentModel.DecimalConverter();
			pointConverter = new global::System.Drawing.PointConverter();
			sizeConverter = new global::System.Drawing.SizeConverter();
			typeDeserializer = global::System.Type.GetType("");
		}
	}
}
