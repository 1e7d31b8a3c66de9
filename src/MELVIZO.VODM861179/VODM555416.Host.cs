using System;
using System.Windows.Forms;

namespace MELVIZO.VODM861179
{
	/// <summary>
	/// The registering redocker's state: the content, its window and host form,
	/// and its unique name in the dock manager.
	/// </summary>
	public partial class VODM555416
	{
		private VODM8WiMkJNCw VODM_Lv8WmGZ10RIL39j;
		private VODM_LAVWg4QVBIpiC8x VODM0aQeDZwRsmts22;
		private VODM8WiMkJNCw VODM8WiMkJNCw;
		private Control VODM16neWDvM0;
		private VODM153846 VODM_VDoChZacL57npd;
		private VODM8WiMkJNCw VODM_YDJVweASOgLlLH;
		private VODM511261 VODM_VdZtHLwaW;
		private CDnmRestore objRestoreRectContainer;
		private string _uniqueName;

		/// <summary>Unique name of the content (its own, unless one is set here).</summary>
		public string VODM_j2pSlDCfB
		{
			get { return _uniqueName ?? (VODM_VDoChZacL57npd != null ? VODM_VDoChZacL57npd.UniqueName : null); }
			set { _uniqueName = value; }
		}

		private VODM440381 m_lIH81r7TtZuvdk
		{
			get { return VODM_VDoChZacL57npd.VODM440381; }
		}

		/// <summary>Puts the content into its window.</summary>
		private void VODM_BH0CL9K1HL97UY(VODM800522 source)
		{
			c = VODM_VDoChZacL57npd;
			VODM_VdZtHLwaW.VODM727277 = VODM_VDoChZacL57npd.VODM440381;
			VODM_VdZtHLwaW.VODM737067(VODM_VDoChZacL57npd);
		}

		private void VODM_ecYyfSO9P()
		{
			VODM_VdZtHLwaW.BringToFront();
		}

		private void VODM_3h91dOJDEn6pyt()
		{
			VODM_VdZtHLwaW.Select();
		}

		/// <summary>The host closed: the content leaves the dock manager.</summary>
		private void VODM_YBtJdG5oU(object sender, EventArgs e)
		{
			VODM_VDoChZacL57npd.VODM_tqCO1SOvpx.Remove(VODM_j2pSlDCfB);
		}

		private void VODM_cMn3MKG3D_VODM_ZA4SLfw648lh4sm(object sender, EventArgs e)
		{
			VODM8WiMkJNCw.VODM861179.VODM051172 = this;
		}

		private void VODM_yhk1qRxYC0(object sender, MouseEventArgs e)
		{
			VODM761451(e);
		}
	}
}
