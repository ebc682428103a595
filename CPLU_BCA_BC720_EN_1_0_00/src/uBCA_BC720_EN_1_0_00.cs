/*
 * Chooses the background image file names for a three-page printout: a colour and a black .wmf
 * plus a .jpg preview for each page. The choice depends on two settings read from m_UCOM, the
 * paper setting and the unit mode.
 */
using PRIRENOR;
using ZENNENIX;
using TALVITEC;
using CPLI_DEVICE;

namespace CPLU_BCA_BC720_EN_1_0_00
{
public partial class uBCA_BC720_EN_1_0_00 : iDEVICE
{
	/// <summary>
	/// Every path assigns all nine ref outputs, so whatever the caller passed in is always
	/// overwritten. The third page uses the KID image set rather than the BC720 set.
	/// </summary>
	private void fuGetBackgroundImage(
	ref string sPrintColorPage1, ref string sPrintBlackPage1, ref string sPrintPreviewPage1,
	ref string sPrintColorPage2, ref string sPrintBlackPage2, ref string sPrintPreviewPage2,
	ref string sPrintColorPage3, ref string sPrintBlackPage3, ref string sPrintPreviewPage3)
	{
		// Any nonzero paper value selects the "LETTER "-prefixed names, whatever the unit mode.
		if (m_UCOM.gnu_result_paper_a4_letter == 0)
		{
			if (m_UCOM.gnu_SYS_UnitMode == 0)
			{
				sPrintColorPage1 = "BRALEDOR_BC720_1_C.wmf";
				sPrintBlackPage1 = "BRALEDOR_BC720_1_B.wmf";
				sPrintPreviewPage1 = "BRALEDOR_BC720_1_C.jpg";
				sPrintColorPage2 = "BRALEDOR_BC720_2_C.wmf";
				sPrintBlackPage2 = "BRALEDOR_BC720_2_B.wmf";
				sPrintPreviewPage2 = "BRALEDOR_BC720_2_C.jpg";
				sPrintColorPage3 = "BRALEDOR_KID_1_C.wmf";
				sPrintBlackPage3 = "BRALEDOR_KID_1_B.wmf";
				sPrintPreviewPage3 = "BRALEDOR_KID_1_C.jpg";
			}
			else
			{
				// With paper value 0 and a nonzero unit mode, every name is empty, so this
				// combination gets no background image.
				sPrintColorPage1 = string.Empty;
				sPrintBlackPage1 = string.Empty;
				sPrintPreviewPage1 = string.Empty;
				sPrintColorPage2 = string.Empty;
				sPrintBlackPage2 = string.Empty;
				sPrintPreviewPage2 = string.Empty;
				sPrintColorPage3 = string.Empty;
				sPrintBlackPage3 = string.Empty;
				sPrintPreviewPage3 = string.Empty;
			}
		}
		else
		{
			sPrintColorPage1 = "LETTER BRALEDOR_BC720_1_C.wmf";
			sPrintBlackPage1 = "LETTER BRALEDOR_BC720_1_B.wmf";
			sPrintPreviewPage1 = "LETTER BRALEDOR_BC720_1_C.jpg";
			sPrintColorPage2 = "LETTER BRALEDOR_BC720_2_C.wmf";
			sPrintBlackPage2 = "LETTER BRALEDOR_BC720_2_B.wmf";
			sPrintPreviewPage2 = "LETTER BRALEDOR_BC720_2_C.jpg";
			sPrintColorPage3 = "LETTER BRALEDOR_KID_1_C.wmf";
			sPrintBlackPage3 = "LETTER BRALEDOR_KID_1_B.wmf";
			sPrintPreviewPage3 = "LETTER BRALEDOR_KID_1_C.jpg";
		}
	}
}
}
