/*
 * Chooses the background image file names for a three-page printout from two m_UCOM settings: the
 * paper-size flag and the unit mode. Each page gets a colour .wmf, a black .wmf and a .jpg preview
 * name, all returned through ref parameters.
 */
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using TALVITEC;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CPLU_BCA_BC720_EN_1_1_00
{
    public partial class uBCA_BC720_EN_1_1_00 : iDEVICE
    {
        /// <summary>
        /// Every branch assigns all nine ref parameters, so whatever the caller passed in is always
        /// overwritten.
        /// </summary>
        private void fuGetBackgroundImage(
             ref string sPrintColorPage1
              , ref string sPrintBlackPage1
              , ref string sPrintPreviewPage1
              , ref string sPrintColorPage2
              , ref string sPrintBlackPage2
              , ref string sPrintPreviewPage2
              , ref string sPrintColorPage3
              , ref string sPrintBlackPage3
              , ref string sPrintPreviewPage3
            )
        {
            // Only a value of exactly 0 selects A4; any other value falls through to the letter
            // names.
            if (m_UCOM.gnu_result_paper_a4_letter == 0)
            {
                // A4 SIZE
                if (m_UCOM.gnu_SYS_UnitMode == 0)
                {
                    sPrintColorPage1 = "ACCUNIQ_BC720_0101_1_C.wmf";
                    sPrintBlackPage1 = "ACCUNIQ_BC720_0101_1_B.wmf";
                    sPrintPreviewPage1 = "ACCUNIQ_BC720_0101_1_C.jpg";
                    sPrintColorPage2 = "ACCUNIQ_BC720_0101_2_C.wmf";
                    sPrintBlackPage2 = "ACCUNIQ_BC720_0101_2_B.wmf";
                    sPrintPreviewPage2 = "ACCUNIQ_BC720_0101_2_C.jpg";

                    // Page three uses its own image set, which lacks the BC720_0101 part of the
                    // page one and two names.
                    sPrintColorPage3 = "ACCUNIQ_KID_1_C.wmf";
                    sPrintBlackPage3 = "ACCUNIQ_KID_1_B.wmf";
                    sPrintPreviewPage3 = "ACCUNIQ_KID_1_C.jpg";
                }
                else
                {
                    // With A4 paper and a nonzero unit mode, every name is empty, so this
                    // combination gets no background images.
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
                // LETTER SIZE
                sPrintColorPage1 = "LETTER ACCUNIQ_BC720_0101_1_C.wmf";
                // The letter names are the A4 names with a "LETTER " prefix and, unlike A4, they
                // do not depend on the unit mode.
                sPrintBlackPage1 = "LETTER ACCUNIQ_BC720_0101_1_B.wmf";
                sPrintPreviewPage1 = "LETTER ACCUNIQ_BC720_0101_1_C.jpg";
                sPrintColorPage2 = "LETTER ACCUNIQ_BC720_0101_2_C.wmf";
                sPrintBlackPage2 = "LETTER ACCUNIQ_BC720_0101_2_B.wmf";
                sPrintPreviewPage2 = "LETTER ACCUNIQ_BC720_0101_2_C.jpg";

                sPrintColorPage3 = "LETTER ACCUNIQ_KID_1_C.wmf";
                sPrintBlackPage3 = "LETTER ACCUNIQ_KID_1_B.wmf";
                sPrintPreviewPage3 = "LETTER ACCUNIQ_KID_1_C.jpg";
            }
        }
    }
}
