namespace IXVOZO.VODM632099
{
	/// <summary>
	/// VODM595197: the image store LorroVel.Resources.ImageResource under the name its docking callers use;
	/// VODM650430 names the indexes of ImageResource.eImageIndexEnum they ask for, VODM061749 is GetImageByIndex.
	/// </summary>
	public class VODM595197 : LorroVel.Resources.ImageResource
	{
		public enum VODM650430
		{
			eImageIndexDNM_BlueSparkleCheck = eImageIndexEnum.eImageIndexDNM_BlueSparkleCheck,
			eImageIndexDNM_ImageDown_NOMARK = eImageIndexEnum.eImageIndexDNM_ImageDown_NOMARK,
			eImageIndexDNM_ImageLeft_NOMARK = eImageIndexEnum.eImageIndexDNM_ImageLeft_NOMARK,
			eImageIndexDNM_ImageRight_NOMARK = eImageIndexEnum.eImageIndexDNM_ImageRight_NOMARK,
			eImageIndexDNM_ImageUp_NOMARK = eImageIndexEnum.eImageIndexDNM_ImageUp_NOMARK,
			eImageIndexDNM_ImagesCaptionOffice2003_NOMARK = eImageIndexEnum.eImageIndexDNM_ImagesCaptionOffice2003_NOMARK,
			eImageIndexDNM_ImagesTabbedGroups_NOMARK = eImageIndexEnum.eImageIndexDNM_ImagesTabbedGroups_NOMARK,
			eImageIndexDNM_Indicators_NOMARK = eImageIndexEnum.eImageIndexDNM_Indicators_NOMARK,
			eImageIndexDNM_MenuCheckMark_NOMARK = eImageIndexEnum.eImageIndexDNM_MenuCheckMark_NOMARK,
			eImageIndexDNM_MenuRadioCheckMark_NOMARK = eImageIndexEnum.eImageIndexDNM_MenuRadioCheckMark_NOMARK,
			eImageIndexDNM_MenuSubMenuMark_NOMARK = eImageIndexEnum.eImageIndexDNM_MenuSubMenuMark_NOMARK,
			eImageIndexDNM_Pinned_NOMARK = eImageIndexEnum.eImageIndexDNM_Pinned_NOMARK,
			eImageIndexDNM_Unpinned_NOMARK = eImageIndexEnum.eImageIndexDNM_Unpinned_NOMARK,
			eImageIndexVS364 = eImageIndexEnum.eImageIndexVS364,
		}

		public static global::System.Drawing.Image VODM061749(VODM650430 eii)
		{
			return GetImageByIndex((eImageIndexEnum)eii);
		}
	}
}
