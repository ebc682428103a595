/*
 * Renders a blood-pressure panel onto a section background image and returns it as a bitmap. Both
 * methods read the same measurement keys through GetInterData: a primary set (sys, dias, mean,
 * pulse) and a second set with the _se suffix. If only the second set is present, its values are
 * moved into the primary set. Each method then either draws both sets side by side as "_se /
 * primary" with two pie wedges, or draws only the primary set with one wedge.
 * GetWeb_BloodDataGraph_forType differs only in that nWHOType chooses which category scale
 * supplies the comment text.
 */
using System;
using System.Drawing;

using System.Windows.Forms;

using System.Data.SqlClient;

using System.IO;
using Microsoft.Win32;

using DevExpress.XtraCharts; 
using ZENNENIX;
using PRIRENOR;

namespace TALVITEC
{
    public sealed partial class uUCOM : ZENNENIX.uCOM 
    {
        /// <summary>
        ///
        /// 공통 함수_혈압( 통합 )
        /// 
        /// </summary>
        /// <param name="strBG_IMG"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <returns></returns>
        public Bitmap GetWeb_BloodDataGraph( string strBG_IMG, int nWidth, int nHeight, PRIRENOR.uLANG m_Lang )
        {
            // Holds the localized category text: strComment is for the primary set and strComment2
            // is for the _se set. When only the primary set is drawn, strComment2 stays empty.
            string strComment = string.Empty;
            string strComment2 = string.Empty;

            Graphics g = null;
            Image img = null;
            // The bitmap is passed by reference to fuGetSectionBackground below, which can replace
            // it. The caller gets back whatever img refers to after that call.
            img = new Bitmap( nWidth, nHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb );

            // Uses BLOOD_Data.png from the section image folder if the file exists. Otherwise it
            // uses the same file name from the default English section folder.
            string strIMG_Path = this.gsu_Img_Section_Path + "BLOOD_Data.png";
            if( File.Exists( strIMG_Path ) == true )
                strIMG_Path = this.gsu_Img_Section_Path + "BLOOD_Data.png";
            else
                strIMG_Path = this.gsu_Img_Default_Eng_Section_Path + "BLOOD_Data.png";

            // This call receives both g and img by reference. Every drawing call below uses the
            // Graphics it leaves in g, and the finally block disposes that same object.
            this.fuGetSectionBackground( strIMG_Path, nWidth, nHeight, ref g, ref img );

            // Values and comments use the regular face. The bold face is used only for the L and R
            // legend letters.
            Font basicFont = new Font( gs_FontName, 9, FontStyle.Regular );
            Font basicFontBold = new Font( gs_FontName, 9, FontStyle.Bold );

            System.Drawing.SolidBrush brushBlack = new System.Drawing.SolidBrush( System.Drawing.Color.Black );

            // Orange (255,163,30) marks the primary set and cyan (0,255,255) marks the _se set.
            // The legend dots reuse these brushes, so they match the wedges they label.
            System.Drawing.SolidBrush brushRed = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 255, 163, 30 ) );
            System.Drawing.SolidBrush brushBlue = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 0, 255, 255 ) );
            System.Drawing.Pen penBlack = new System.Drawing.Pen( brushBlack, 0.01F );

            try
            {
                // Both shared position fields are zeroed before any drawing, so nothing from an
                // earlier call carries into this render.
                sngCurrentX = 0;
                sngCurrentY = 0;

                // The pulse pressure is derived, not read. For example, sys 128 and dias 84 give
                // iDiff 44.
                int iSys = CInt( GetInterData( "sys" ) );
                int iDias = CInt( GetInterData( "dias" ) );
                int iDiff = iSys - iDias;
                int iMean = CInt( GetInterData( "mean" ) );
                int iPulse = CInt( GetInterData( "pulse" ) );

                // The second set is read the same way, and its difference is derived from its own
                // systolic and diastolic values.
                int iSys_se = CInt( GetInterData( "sys_se" ) );
                int iDias_se = CInt( GetInterData( "dias_se" ) );
                int iDiff_se = iSys_se - iDias_se;
                int iMean_se = CInt( GetInterData( "mean_se" ) );
                int iPulse_se = CInt( GetInterData( "pulse_se" ) );

                // If the primary systolic value is 0 but the _se systolic value is positive, the
                // _se values are promoted. For example, sys 0, sys_se 130 and dias_se 85 become
                // iSys 130, iDias 85 and iDiff 45, with every _se value set to 0. The single-set
                // branch then draws them.
                if( iSys == 0 && iSys_se > 0 )
                {
                    iSys = iSys_se; iSys_se = 0;
                    iDias = iDias_se; iDias_se = 0;
                    iDiff = iDiff_se; iDiff_se = 0;
                    iMean = iMean_se; iMean_se = 0;
                    iPulse = iPulse_se; iPulse_se = 0;
                }

                // Both sets are drawn only when both systolic values are positive. If iSys is
                // still not positive after the promotion above, neither branch runs and the
                // returned image shows only the background.
                if( iSys > 0 && iSys_se > 0 )
                {
                    // COMMENT set
                    if( iSys >= 160 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                    else if( iSys >= 140 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                    else if( iSys >= 120 || iDias >= 80 )
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strPreHigh" );
                    else
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );

                    // The _se values go through the same ladder as the primary values. Rungs are
                    // tested from the top and the first true one wins. Each rung ORs the systolic
                    // test with the diastolic test, so either value alone can raise the category.
                    // For example, iSys_se 145 with a diastolic value below both constant
                    // thresholds fails the 160 rung, passes the 140 rung, and gives strHigh1.
                    if( iSys_se >= 160 || iDias_se >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                        strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                    else if( iSys_se >= 140 || iDias_se >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                        strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                    else if( iSys_se >= 120 || iDias_se >= 80 )
                        strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strPreHigh" );
                    else
                        strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );

                    // Every row is right-aligned at x 44 and shows the _se value first. For
                    // example, sys_se 118 and sys 126 are drawn as "118 / 126".
                    this.fuDrawTxtData( g, new PointF( 44f, 15.7f ), basicFont, brushBlack, CStr( iSys_se ) + " / " + CStr( iSys ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 23f ), basicFont, brushBlack, CStr( iDias_se ) + " / " + CStr( iDias ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 30f ), basicFont, brushBlack, CStr( iDiff_se ) + " / " + CStr( iDiff ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 36.5f ), basicFont, brushBlack, CStr( iMean_se ) + " / " + CStr( iMean ),
                        enm_Align.Right, enm_Align.Top );
                    // The pulse row shows only iPulse. iPulse_se is read and may be promoted, but
                    // this branch never draws it.
                    this.fuDrawTxtData( g, new PointF( 44f, 43.5f ), basicFont, brushBlack, CStr( iPulse ),
                        enm_Align.Right, enm_Align.Top );
                    // The comment row keeps the same order as the value rows: the _se category
                    // comes first, then the primary category.
                    this.fuDrawTxtData( g, new PointF( 45.5f, 50.7f ), basicFont, brushBlack, strComment2 + " / " + strComment,
                        enm_Align.Right, enm_Align.Top );

                    // The four dial labels sit around the point (98.5, 34.5), which is the centre
                    // of the pie squares below. 90 is at the top, 0 on the right, 180 on the left
                    // and 270 at the bottom, so each wedge angle reads directly as a pressure
                    // value.
                    this.fuDrawTxtData( g, new PointF( 98f, 12f ), basicFont, brushBlack, "90", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 123f, 34.2f ), basicFont, brushBlack, "0", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 110f, 54.5f ), basicFont, brushBlack, "270", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 73f, 34.2f ), basicFont, brushBlack, "180", enm_Align.Right, enm_Align.Center );

                    // The two absolute differences go on the row at y 59.5. Their x positions
                    // differ for ENG and JPN compared with every other language.
                    if( this.gnu_SYS_Language == enm_LANGuage.ENG || this.gnu_SYS_Language == enm_LANGuage.JPN )
                    {
                        // Math.Abs makes the result the same whichever set is higher. For example,
                        // systolic values of 126 and 118 both show 8.
                        this.fuDrawTxtData( g, new PointF( 57.5f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iSys - iSys_se ) ), enm_Align.Right, enm_Align.Center );
                        this.fuDrawTxtData( g, new PointF( 98.5f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iDias - iDias_se ) ), enm_Align.Right, enm_Align.Center );
                    }
                    else
                    {
                        this.fuDrawTxtData( g, new PointF( 79f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iSys - iSys_se ) ), enm_Align.Right, enm_Align.Center );
                        this.fuDrawTxtData( g, new PointF( 107.5f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iDias - iDias_se ) ), enm_Align.Right, enm_Align.Center );
                    }
                    /* =============================== */
                    brushRed = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 255, 163, 30 ) );
                    brushBlue = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 0, 255, 255 ) );

                    // The wedge runs from the diastolic value to the systolic value, measured
                    // counterclockwise from the 0 label. GDI+ measures angles clockwise in
                    // degrees, so the start angle is negated. For example, sys 120 and dias 80
                    // give start -120 and sweep 40. That covers screen angles 80 to 120
                    // counterclockwise, between the 90 label and the 180 label.
                    int iPivotRed = cintMEASURE_LBM_PART_FOOT;
                    int iStartRed = iSys * -1;
                    int iSweepRed = iDiff;
                    // The square starts at 65,1 with side 67 and is inset by the pivot constant on
                    // every side. Its centre stays at (98.5, 34.5) for any pivot value; a larger
                    // pivot only gives a smaller circle.
                    Rectangle rectRed = new Rectangle( new Point( iPivotRed + 65, iPivotRed + 1 ), new Size( 67 - iPivotRed * 2, 67 - iPivotRed * 2 ) );
                    // The wedge is filled first and then outlined with the thin black pen over the
                    // same angles, so the outline sits on top of the fill.
                    g.FillPie( brushRed, rectRed, iStartRed, iSweepRed ); g.DrawPie( penBlack, rectRed, iStartRed, iSweepRed );

                    // The _se wedge uses the same angle rule with its own values. A different
                    // inset constant gives it a different radius, so the two wedges stay
                    // distinguishable where they overlap.
                    int iPivotBlue = cintMEASURE_ECW;
                    int iStartBlue = iSys_se * -1;
                    int iSweepBlue = iDiff_se;
                    Rectangle rectBlue = new Rectangle( new Point( iPivotBlue + 65, iPivotBlue + 1 ), new Size( 67 - iPivotBlue * 2, 67 - iPivotBlue * 2 ) );
                    g.FillPie( brushBlue, rectBlue, iStartBlue, iSweepBlue ); g.DrawPie( penBlack, rectBlue, iStartBlue, iSweepBlue );

                    // The legend dots are 2 by 2. The orange dot at y 52 sits beside the "R" at y
                    // 53.5, and the cyan dot at y 47 sits beside the "L" at y 48.5. The primary
                    // set is therefore labelled R and the _se set L.
                    Size szDot = new Size( 2, 2 );
                    this.fuDrawPoint( g, brushRed, szDot, new PointF( 71f, 52f ), true );
                    this.fuDrawPoint( g, brushBlue, szDot, new PointF( 71f, 47f ), true );

                    this.fuDrawTxtData( g, new PointF( 76f, 48.5f ), basicFontBold, brushBlack, "L", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 76f, 53.5f ), basicFontBold, brushBlack, "R", enm_Align.Right, enm_Align.Center );
                }
                else if( iSys > 0 && iSys_se == 0 )
                {
                    // COMMENT set
                    if( iSys >= 160 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                    else if( iSys >= 140 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                    else if( iSys >= 120 || iDias >= 80 )
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strPreHigh" );
                    else
                        strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );

                    // With a single set, each row shows just the value, at the same positions the
                    // paired rows use.
                    this.fuDrawTxtData( g, new PointF( 44f, 15.7f ), basicFont, brushBlack, CStr( iSys ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 23f ), basicFont, brushBlack, CStr( iDias ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 30f ), basicFont, brushBlack, CStr( iDiff ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 36.5f ), basicFont, brushBlack, CStr( iMean ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 43.5f ), basicFont, brushBlack, CStr( iPulse ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 45.5f, 50.7f ), basicFont, brushBlack, strComment,
                        enm_Align.Right, enm_Align.Top );

                    // A white band from y 55.5 to 63.5 across x 2 to 127 covers the background's
                    // difference row at y 59.5. No set differences exist here, so that row is
                    // blanked.
                    RectangleF rf = new RectangleF( new PointF( 2, 55.5f ), new SizeF( 125, 8f ) );
                    g.FillRectangles( new SolidBrush( Color.White ), new RectangleF[] { rf } );

                    // The 270 label moves to (98, 57.5), inside the blanked band, instead of (110,
                    // 54.5) as in the paired layout.
                    this.fuDrawTxtData( g, new PointF( 98f, 12f ), basicFont, brushBlack, "90", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 123f, 34.2f ), basicFont, brushBlack, "0", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 98f, 57.5f ), basicFont, brushBlack, "270", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 73f, 34.2f ), basicFont, brushBlack, "180", enm_Align.Right, enm_Align.Center );

                    // Only the primary wedge is drawn, using the same angle and square rules as
                    // the paired branch. No cyan wedge or L/R legend appears.
                    int iPivotRed = cintMEASURE_LBM_PART_FOOT;
                    int iStartRed = iSys * -1;
                    int iSweepRed = iDiff;
                    Rectangle rectRed = new Rectangle( new Point( iPivotRed + 65, iPivotRed + 1 ), new Size( 67 - iPivotRed * 2, 67 - iPivotRed * 2 ) );
                    g.FillPie( new SolidBrush( Color.FromArgb( 255, 163, 30 ) ), rectRed, iStartRed, iSweepRed ); g.DrawPie( penBlack, rectRed, iStartRed, iSweepRed );

                    this.fuDrawLine( g, new Pen( Color.White ), new PointF( 10f, 52.8f ), new PointF( 10f, 52.8f ) );
                }
                /* ========================================================================= */
            }
            catch( Exception exception )
            {
                // The exception is logged and not rethrown. The caller still receives the bitmap
                // with whatever was drawn before the failure.
                this.fuSaveLog( "GetWeb_BloodDataGraph", exception );
            }
            finally
            {
                // Only the Graphics object is disposed here. The bitmap is returned, so the caller
                // owns it and must dispose it.
                if( this.fuIsAssigned( g ) == true )
                    g.Dispose();
            }

            return (Bitmap) img;
        }

        /// <summary>
        /// Same rendering as GetWeb_BloodDataGraph, except that nWHOType chooses the category
        /// scale. A value of 1 uses a six-rung scale; any other value uses the four-rung scale of
        /// the method above. Layout, colours, the _se promotion and the branch choice are all
        /// unchanged.
        /// </summary>
        public Bitmap GetWeb_BloodDataGraph_forType( string strBG_IMG, int nWidth, int nHeight, PRIRENOR.uLANG m_Lang, int nWHOType )
        {
            string strComment = string.Empty;
            string strComment2 = string.Empty;

            Graphics g = null;
            Image img = null;
            // The setup matches the method above: the bitmap, the BLOOD_Data.png fallback path,
            // and the Graphics taken by reference from fuGetSectionBackground.
            img = new Bitmap( nWidth, nHeight, System.Drawing.Imaging.PixelFormat.Format32bppPArgb );

            string strIMG_Path = this.gsu_Img_Section_Path + "BLOOD_Data.png";
            if( File.Exists( strIMG_Path ) == true )
                strIMG_Path = this.gsu_Img_Section_Path + "BLOOD_Data.png";
            else
                strIMG_Path = this.gsu_Img_Default_Eng_Section_Path + "BLOOD_Data.png";

            this.fuGetSectionBackground( strIMG_Path, nWidth, nHeight, ref g, ref img );

            Font basicFont = new Font( gs_FontName, 9, FontStyle.Regular );
            Font basicFontBold = new Font( gs_FontName, 9, FontStyle.Bold );

            System.Drawing.SolidBrush brushBlack = new System.Drawing.SolidBrush( System.Drawing.Color.Black );

            System.Drawing.SolidBrush brushRed = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 255, 163, 30 ) );
            System.Drawing.SolidBrush brushBlue = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 0, 255, 255 ) );
            System.Drawing.Pen penBlack = new System.Drawing.Pen( brushBlack, 0.01F );

            try
            {
                // Both shared position fields are reset before drawing, as in the method above.
                sngCurrentX = 0;
                sngCurrentY = 0;

                int iSys = CInt( GetInterData( "sys" ) );
                int iDias = CInt( GetInterData( "dias" ) );
                int iDiff = iSys - iDias;
                int iMean = CInt( GetInterData( "mean" ) );
                int iPulse = CInt( GetInterData( "pulse" ) );

                int iSys_se = CInt( GetInterData( "sys_se" ) );
                int iDias_se = CInt( GetInterData( "dias_se" ) );
                int iDiff_se = iSys_se - iDias_se;
                int iMean_se = CInt( GetInterData( "mean_se" ) );
                int iPulse_se = CInt( GetInterData( "pulse_se" ) );

                // Same promotion of the _se set into the primary set when the primary systolic
                // value is 0.
                if( iSys == 0 && iSys_se > 0 )
                {
                    iSys = iSys_se; iSys_se = 0;
                    iDias = iDias_se; iDias_se = 0;
                    iDiff = iDiff_se; iDiff_se = 0;
                    iMean = iMean_se; iMean_se = 0;
                    iPulse = iPulse_se; iPulse_se = 0;
                }

                // Inside each branch, nWHOType == 1 picks the six-rung ladder and anything else
                // picks the four-rung ladder. The drawing that follows is the same either way.
                if( iSys > 0 && iSys_se > 0 )
                {
                    // COMMENT set
                    if( nWHOType == 1 )
                    {
                        // 201706 WHO change
                        if( iSys >= 180 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh3" );
                        else if( iSys >= 160 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                        else if( iSys >= 140 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                        else if( iSys >= csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT || iDias >= 85 )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHighNormal" );
                        else if( iSys >= 120 || iDias >= 80 )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );
                        else
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal2" );

                        // The six-rung ladder adds a 180 systolic rung on top, with its own
                        // diastolic constant, and a high-normal rung that pairs a systolic
                        // constant with diastolic 85. Its lowest rungs map to strOptimal and
                        // strOptimal2. For example, iSys_se 185 gives strHigh3 here, while the
                        // other ladder gives strHigh2 for the same value.
                        if( iSys_se >= 180 || iDias_se >= csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh3" );
                        else if( iSys_se >= 160 || iDias_se >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                        else if( iSys_se >= 140 || iDias_se >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                        else if( iSys_se >= csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT || iDias_se >= 85 )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHighNormal" );
                        else if( iSys_se >= 120 || iDias_se >= 80 )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );
                        else
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal2" );
                        // 201706 WHO change
                    }
                    else
                    {
                        // This is the four-rung ladder of the method above. Note that strPreHigh
                        // appears only on this scale; the six-rung scale returns strOptimal for
                        // the 120/80 rung.
                        if( iSys >= 160 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                        else if( iSys >= 140 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                        else if( iSys >= 120 || iDias >= 80 )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strPreHigh" );
                        else
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );

                        // The _se values are classified on the same four-rung ladder when nWHOType
                        // is not 1.
                        if( iSys_se >= 160 || iDias_se >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                        else if( iSys_se >= 140 || iDias_se >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                        else if( iSys_se >= 120 || iDias_se >= 80 )
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strPreHigh" );
                        else
                            strComment2 = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );
                    }
                    // Value rows, comment row, dial labels and difference row are drawn exactly as
                    // in the paired branch above, in "_se / primary" order.
                    this.fuDrawTxtData( g, new PointF( 44f, 15.7f ), basicFont, brushBlack, CStr( iSys_se ) + " / " + CStr( iSys ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 23f ), basicFont, brushBlack, CStr( iDias_se ) + " / " + CStr( iDias ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 30f ), basicFont, brushBlack, CStr( iDiff_se ) + " / " + CStr( iDiff ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 36.5f ), basicFont, brushBlack, CStr( iMean_se ) + " / " + CStr( iMean ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 43.5f ), basicFont, brushBlack, CStr( iPulse ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 45.5f, 50.7f ), basicFont, brushBlack, strComment2 + " / " + strComment,
                        enm_Align.Right, enm_Align.Top );

                    this.fuDrawTxtData( g, new PointF( 98f, 12f ), basicFont, brushBlack, "90", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 123f, 34.2f ), basicFont, brushBlack, "0", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 110f, 54.5f ), basicFont, brushBlack, "270", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 73f, 34.2f ), basicFont, brushBlack, "180", enm_Align.Right, enm_Align.Center );

                    // The language check places the absolute differences at the same two x
                    // positions per language as the method above.
                    if( this.gnu_SYS_Language == enm_LANGuage.ENG || this.gnu_SYS_Language == enm_LANGuage.JPN )
                    {
                        this.fuDrawTxtData( g, new PointF( 57.5f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iSys - iSys_se ) ), enm_Align.Right, enm_Align.Center );
                        this.fuDrawTxtData( g, new PointF( 98.5f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iDias - iDias_se ) ), enm_Align.Right, enm_Align.Center );
                    }
                    else
                    {
                        this.fuDrawTxtData( g, new PointF( 79f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iSys - iSys_se ) ), enm_Align.Right, enm_Align.Center );
                        this.fuDrawTxtData( g, new PointF( 107.5f, 59.5f ), basicFont, brushBlack,
                            CStr( Math.Abs( iDias - iDias_se ) ), enm_Align.Right, enm_Align.Center );
                    }
                    /* =============================== */
                    brushRed = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 255, 163, 30 ) );
                    brushBlue = new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 0, 255, 255 ) );

                    // The primary wedge spans diastolic to systolic, with a negated start angle
                    // inside the inset square. For example, sys 140 and dias 90 give start -140
                    // and sweep 50.
                    int iPivotRed = cintMEASURE_LBM_PART_FOOT;
                    int iStartRed = iSys * -1;
                    int iSweepRed = iDiff;
                    Rectangle rectRed = new Rectangle( new Point( iPivotRed + 65, iPivotRed + 1 ), new Size( 67 - iPivotRed * 2, 67 - iPivotRed * 2 ) );
                    g.FillPie( brushRed, rectRed, iStartRed, iSweepRed ); g.DrawPie( penBlack, rectRed, iStartRed, iSweepRed );

                    // The _se wedge is drawn in cyan with its own inset constant, so it gets a
                    // different radius from the orange wedge.
                    int iPivotBlue = cintMEASURE_ECW;
                    int iStartBlue = iSys_se * -1;
                    int iSweepBlue = iDiff_se;
                    Rectangle rectBlue = new Rectangle( new Point( iPivotBlue + 65, iPivotBlue + 1 ), new Size( 67 - iPivotBlue * 2, 67 - iPivotBlue * 2 ) );
                    g.FillPie( brushBlue, rectBlue, iStartBlue, iSweepBlue ); g.DrawPie( penBlack, rectBlue, iStartBlue, iSweepBlue );

                    // Legend dots and L/R letters sit at the same positions, pairing orange with R
                    // and cyan with L.
                    Size szDot = new Size( 2, 2 );
                    this.fuDrawPoint( g, brushRed, szDot, new PointF( 71f, 52f ), true );
                    this.fuDrawPoint( g, brushBlue, szDot, new PointF( 71f, 47f ), true );

                    this.fuDrawTxtData( g, new PointF( 76f, 48.5f ), basicFontBold, brushBlack, "L", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 76f, 53.5f ), basicFontBold, brushBlack, "R", enm_Align.Right, enm_Align.Center );
                }
                else if( iSys > 0 && iSys_se == 0 )
                {
                    // COMMENT set
                    if( nWHOType == 1 )
                    {
                        // 201706 WHO change
                        if( iSys >= 180 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_TOP_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh3" );
                        else if( iSys >= 160 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                        else if( iSys >= 140 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                        else if( iSys >= csngGRAPH_SEGMENTAL_ANALYSIS_MAX_PERCENT || iDias >= 85 )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHighNormal" );
                        else if( iSys >= 120 || iDias >= 80 )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );
                        else
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal2" );
                        // 201706 WHO change
                    }
                    else
                    {
                        // With a single set and nWHOType other than 1, only strComment is set,
                        // using the four-rung ladder.
                        if( iSys >= 160 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_STD_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh2" );
                        else if( iSys >= 140 || iDias >= csngGRAPH_SEGMENTAL_ANALYSIS_LOW_PERCENT )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strHigh1" );
                        else if( iSys >= 120 || iDias >= 80 )
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strPreHigh" );
                        else
                            strComment = m_Lang.GetMsgValue( "INI_BLOOD_COMMENT", "strOptimal" );
                    }
                    // Single-set values are drawn without the "_se /" prefix, at the same row
                    // positions.
                    this.fuDrawTxtData( g, new PointF( 44f, 15.7f ), basicFont, brushBlack, CStr( iSys ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 23f ), basicFont, brushBlack, CStr( iDias ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 30f ), basicFont, brushBlack, CStr( iDiff ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 36.5f ), basicFont, brushBlack, CStr( iMean ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 44f, 43.5f ), basicFont, brushBlack, CStr( iPulse ),
                        enm_Align.Right, enm_Align.Top );
                    this.fuDrawTxtData( g, new PointF( 45.5f, 50.7f ), basicFont, brushBlack, strComment,
                        enm_Align.Right, enm_Align.Top );

                    // The white band hides the background's difference row, and the 270 label
                    // below moves into that band.
                    RectangleF rf = new RectangleF( new PointF( 2, 55.5f ), new SizeF( 125, 8f ) );
                    g.FillRectangles( new SolidBrush( Color.White ), new RectangleF[] { rf } );

                    this.fuDrawTxtData( g, new PointF( 98f, 12f ), basicFont, brushBlack, "90", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 123f, 34.2f ), basicFont, brushBlack, "0", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 98f, 57.5f ), basicFont, brushBlack, "270", enm_Align.Right, enm_Align.Center );
                    this.fuDrawTxtData( g, new PointF( 73f, 34.2f ), basicFont, brushBlack, "180", enm_Align.Right, enm_Align.Center );

                    // Only the orange primary wedge is drawn, with the same geometry as the paired
                    // branch.
                    int iPivotRed = cintMEASURE_LBM_PART_FOOT;
                    int iStartRed = iSys * -1;
                    int iSweepRed = iDiff;
                    Rectangle rectRed = new Rectangle( new Point( iPivotRed + 65, iPivotRed + 1 ), new Size( 67 - iPivotRed * 2, 67 - iPivotRed * 2 ) );
                    g.FillPie( new SolidBrush( Color.FromArgb( 255, 163, 30 ) ), rectRed, iStartRed, iSweepRed ); g.DrawPie( penBlack, rectRed, iStartRed, iSweepRed );

                    this.fuDrawLine( g, new Pen( Color.White ), new PointF( 10f, 52.8f ), new PointF( 10f, 52.8f ) );
                }
            }
            catch( Exception exception )
            {
                // Failures here are logged under the same name as the method above, so log entries
                // from the two methods cannot be told apart by that name.
                this.fuSaveLog( "GetWeb_BloodDataGraph", exception );
            }
            finally
            {
                // Only the Graphics object is disposed; the returned bitmap belongs to the caller.
                if( this.fuIsAssigned( g ) == true )
                    g.Dispose();
            }

            // Returned even after a logged failure, possibly only partly drawn.
            return (Bitmap) img;
        }
    }
}
