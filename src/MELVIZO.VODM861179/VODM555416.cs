/*
 * Registers a content item with its manager while a window is built. It picks the content to use,
 * names the item if it has no name, and rejects a name that is already registered. It then wires
 * events, makes the control fill the window and records the item in the manager's map and list.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using MELVIZO.VODM642833;
using MELVIZO.GARTEDEX;

namespace MELVIZO.VODM861179
{
	public partial class VODM555416 : VODM733412
	{
		protected override void InternalConstruct(bool squares,    Control callingControl, 
          VODM369951.VODM800522 source, VODM153846 c, VODM511261 wc, VODM389418 ff, VODM440381 dm, Point offset)
		{
			// Only when called from a dock area does it take that area's window and, with squares
			// set, build an extra object from a resource string.
			VODM118195 theDockArea = callingControl as VODM118195;
			if (theDockArea != null)
			{
				VODM_VDoChZacL57npd = c != null ? c : VODM0rorQ2w1HM;
				VODM_Lv8WmGZ10RIL39j = theDockArea.VODM537881;
				VODM0aQeDZwRsmts22 = VODM_LAVWg4QVBIpiC8x.VODM229071;
                VODM8WiMkJNCw = theDockArea.VODM537881.VODM016763;
				if (squares)
					VODM16neWDvM0 = VODM533064.VODM_oTnWMrhIXh8u3n(VODM8WiMkJNCw.VODM871260.Resources.GetString("String9"), ((TabbedForm)VODM8WiMkJNCw).VODM_ArAcAjZ68, 1);
			}
			else
			{
				if (c == null)
				{
                    VODM_VDoChZacL57npd = VODM0rorQ2w1HM;
					this.Select();
				}
				else
					VODM_VDoChZacL57npd = c;
			}

            // A missing name is generated from a fixed prefix plus the value returned by
            // VODM_fUHQrPOkS.
            VODM_j2pSlDCfB = VODM_j2pSlDCfB != null ? VODM_j2pSlDCfB : "no_name_set_VODM_ILVdWJ0WTG1H5W:" + m_lIH81r7TtZuvdk.VODM_fUHQrPOkS().ToString();

			// This check runs before any handler is attached or control added, so a duplicate name
			// throws with none of that done.
			if (VODM_VDoChZacL57npd.VODM_tqCO1SOvpx.ContainsKey(VODM_j2pSlDCfB))
				throw new Exception("A content with this UniqueName has already been added to this DockManager");

			VODM8WiMkJNCw = VODM_VDoChZacL57npd.VODM323305;
            VODM8WiMkJNCw.VODM016763.VODM095124 |= base.VODM_eQMtZcbLLWHcbB;
			VODM8WiMkJNCw.VODM_YBtJdG5oU += new VodIO.VODM_GuUWmp3WKjEai3(VODM_YBtJdG5oU);
			if (VODM_YDJVweASOgLlLH != null)
				VODM_YDJVweASOgLlLH.VODM_yhk1qRxYC0 += new MouseEventHandler(VODM_yhk1qRxYC0);

			VODM8WiMkJNCw.VODM_cMn3MKG3D += new EventHandler(VODM_cMn3MKG3D_VODM_ZA4SLfw648lh4sm);
            VODM_VdZtHLwaW = VODM_VdZtHLwaW != null ? VODM_VdZtHLwaW : source.VODM_VdZtHLwaW;
            VODM8WiMkJNCw.Controls.Add(VODM_VdZtHLwaW);
            VODM_VdZtHLwaW.Dock = DockStyle.Fill;
            VODM_VdZtHLwaW.VODM285540 = this;
            // Registering under the same key checked above keeps names unique in this map.
            VODM_VDoChZacL57npd.VODM_tqCO1SOvpx.Add(VODM_j2pSlDCfB, this);
            VODM_VDoChZacL57npd.VODM968565.VODM770305(this);

            VODM_BH0CL9K1HL97UY(source);

			VODM_ecYyfSO9P();
			if (VODM0aQeDZwRsmts22 == VODM_LAVWg4QVBIpiC8x.VODM528192 || VODM0aQeDZwRsmts22 == VODM_LAVWg4QVBIpiC8x.VODM305123)
			{
				objRestoreRectContainer = VODM_VDoChZacL57npd.VODM_MpQHewTvrhiqb2L();
			}

            VODM_VDoChZacL57npd.VODM_f95LDJwFQY6AKf();

            VODM8WiMkJNCw.VODM861179.VODM051172 = this;

            if (!squares)
                VODM_3h91dOJDEn6pyt();
        }
    }
}
