/*
 * Implements a borderless, draggable section window that paints a chart of measured values into
 * its background bitmap and reports fixed identity data through CPLI_SECTION.iSECTION. The
 * constructor stores the two helper objects and wires the mouse and button handlers. The caller
 * then runs fuSetFormSize, which stores the tag, size and image folder, resolves the background
 * and help PNG paths, calls fuDrawForm and places the buttons through m_UCOM. fuDrawForm reads
 * values by key from m_UCOM (weight, bmi or rohrer_quantity, pbf_rate, muscle_quantity, bone_slim)
 * and draws up to five horizontal bars with scale marks and unit labels; machine name, region
 * string and language decide which rows appear and which drawing routine draws them. Clicks on the
 * small buttons either open the help image or ask the parent grid panel to remove this section.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace CPLU_SEC_COMPO_ASSESSMENT
{
    public partial class frmSEC_COMPO_ASSESSMENT : Form, CPLI_SECTION.iSECTION
    {
        /// <summary>
        /// Helper object supplied by the caller. In this form every file-path default, data lookup
        /// by key, number conversion (CSng, CInt), bar, text and scale drawing, logging and button
        /// layout goes through it, and fuDrawForm also writes its sngCurrentX and sngCurrentY
        /// fields, so the drawing results depend on the data it already holds.
        /// </summary>
        private TALVITEC.uUCOM m_UCOM;
        /// <summary>
        /// Language helper supplied by the caller; it is used once, right after
        /// InitializeComponent, to apply language settings to this form and its controls.
        /// </summary>
        private PRIRENOR.uLANG m_LANG;

        /// <summary>
        /// Size requested in fuSetFormSize. fuDrawForm passes these stored values, not the live
        /// Width and Height, to fuGetSectionBackground, so they must be assigned before any drawing
        /// happens.
        /// </summary>
        private int _form_width;
        private int _form_height;
        /// <summary>
        /// Section key set by fuSetFormSize and exposed through the Tag property. It stays null
        /// until that call, so before it frmMouseDown starts no drag.
        /// </summary>
        private string _Tag;
        /// <summary>
        /// Folder prefix for this section's images. It is joined to ds_name by plain string
        /// concatenation, so it has to end with a path separator for the file lookups in
        /// fuSetFormSize to find anything.
        /// </summary>
        private string _SectionPath;

        /// <summary>
        /// Background image path chosen in fuSetFormSize and handed to fuGetSectionBackground; it
        /// has to be set before fuDrawForm runs, which fuSetFormSize ensures by resolving it first.
        /// </summary>
        private string sBackImageFullPath;
        /// <summary>
        /// Help image path chosen in fuSetFormSize; it is only stored there and is opened later
        /// when the button whose Tag is "2" is clicked.
        /// </summary>
        private string sHelpImageFullPath;

        /// <summary>
        /// Per-button visibility flags. fuSetButtonHide copies them into each button's Visible, and
        /// fuSetFormSize passes them to SetBtnArrange for placement. With these defaults Close and
        /// Help show while Zoom and Save stay hidden; nothing in this class changes them after
        /// initialization, so editing a default changes both visibility and layout.
        /// </summary>
        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible = true;
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;

        /// <summary>
        /// Returns the string stored by fuSetFormSize, null before that call. It is declared on
        /// this class, so code here reads this string; a reference typed as Control or Form sees
        /// the inherited Control.Tag object instead. Dragging and section removal both use this
        /// value.
        /// </summary>
        public string Tag
        {
            get
            {
                return this._Tag;
            }
        }

        /// <summary>
        /// Fixed integer reported through iSECTION; every instance of this form returns the same
        /// value.
        /// </summary>
        public int ds_index
        {
            get
            {
                return 103;	// 프로그램 인덱스 번호(대표자번호) (Section Index)
            }
        }

        /// <summary>
        /// Also the base file name for this section's images: fuSetFormSize looks for
        /// COMPO_Assessment.png and COMPO_Assessment_Help.png, so changing this string means
        /// renaming those files.
        /// </summary>
        public string ds_name
        {
            get
            {
                return "COMPO_Assessment";	// 프로그램 이름(고유한 이름만 됨)
            }
        }

        /// <summary>
        /// Constant block count reported through iSECTION; fuSetFormSize takes the pixel width and
        /// height it is given without checking them against this count or the height count.
        /// </summary>
        public int dn_xblock_size
        {
            get
            {
                return 2;	// section width -> 섹션 줄 수 (가로)
            }
        }

        public int dn_yblock_size
        {
            get
            {
                return 1;	// section height -> 섹션 줄 수 (세로)
            }
        }

        /// <summary>
        /// Pipe-separated list of twelve three-letter language codes. This class never reads it; it
        /// is only reported through the interface.
        /// </summary>
        public string ds_apply_language_type
        {
            get
            {
                return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS";	// 언어 종류 체크 ("|" 로 조사)
            }
        }

        /// <summary>
        /// Pipe-separated device list with two entries; like the language list it is only reported
        /// through the interface and not used inside this class.
        /// </summary>
        public string ds_apply_device_type
        {
            get
            {
                return "BCA|350";			// 시스템 종류 체크 ("|" 로 조사)
            }
        }
        /// <summary>
        /// All eight certification flags in this class return false.
        /// </summary>
        public bool dn_check_certification_1	// 인증 - 의료기기 체크
        {
            get
            {
                return false;
            }
        }
        public bool dn_check_certification_2	// 인증 - CE 체크
        {
            get
            {
                return false;
            }
        }
        public bool dn_check_certification_3	// 인증 - ROHS 체크
        {
            get
            {
                return false;
            }
        }
        public bool dn_check_certification_4	// 인증 - PSB 체크
        {
            get
            {
                return false;
            }
        }
        public bool dn_check_certification_5	// 인증 - MET 체크
        {
            get
            {
                return false;
            }
        }
        public bool dn_check_certification_6	// 인증 - FDA 체크
        {
            get
            {
                return false;
            }
        }
        public bool dn_check_certification_7	// 인증 - PMDA 체크
        {
            get
            {
                return false;
            }
        }
        public bool dn_check_certification_8	// 인증 - IEC 체크
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the shared helper and language objects from the caller. Both are stored before
        /// InitializeComponent, and fuSetComponentLang runs only after it because it needs the
        /// designer-created controls to exist. Nothing is drawn here; the chart appears only when
        /// fuSetFormSize is called.
        /// </summary>
        public frmSEC_COMPO_ASSESSMENT(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLANG)
        {
            // Autoscaling is off and the border is removed before the designer code runs, so the
            // form is not rescaled by font or DPI and its client area follows the exact pixel size
            // later set in fuSetFormSize.
            this.AutoScaleMode = AutoScaleMode.None;

            this.FormBorderStyle = FormBorderStyle.None;

            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLANG;
            InitializeComponent();

            this.m_LANG.fuSetComponentLang(this);
            // This drag handler is attached before frmSEC_MouseDown, so on a press it runs first.
            // Because DoDragDrop does not return until the drag ends, the focus handler runs only
            // after the drag is dropped or cancelled.
            this.MouseDown += new MouseEventHandler(this.frmMouseDown);
            // All four buttons share one click handler, which tells them apart by the numeric
            // string in each button's designer Tag: "0" Save, "1" Zoom, "2" Help, "3" Close.
            this.btnClose.Click += new EventHandler(btnFunc_Click);
            this.btnHelp.Click += new EventHandler(btnFunc_Click);
            this.btnZoom.Click += new EventHandler(btnFunc_Click);
            this.btnSave.Click += new EventHandler(btnFunc_Click);

            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;

            // Turning off the default look and feel lets each button use its own LookAndFeel
            // settings instead of the application-wide skin, so the UltraFlat style set in the
            // designer takes effect.
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // A 1×1-pixel button at the top-left corner; frmSEC_MouseDown moves focus to it
            // whenever the form is pressed.
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);

            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);

            // The cursor position label from the designer is hidden when the form is created.
            this.lblCursorPos.Visible = false;
        }

        /// <summary>
        /// Method the caller runs after construction to size and paint the section. The order
        /// matters: tag and size are stored first, image paths are resolved next, the chart is
        /// drawn from them, and only then are the buttons shown and placed for the final Width and
        /// Height. Calling it again redraws the chart from the helper's current data and replaces
        /// BackgroundImage.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            //-------------------------------------------
            this._Tag = sTag;
            this._form_width = nWidth;
            this._form_height = nHeight;
            this._SectionPath = sSectionPath;
            //-------------------------------------------

            this.Width = nWidth;	//폼 넓이 (220 픽셀 단위)
            this.Height = nHeight; //폼 높이(150 픽셀 단위)

            // The section-specific image wins when it exists in the given folder, e.g. a folder
            // string ending in a separator followed by COMPO_Assessment.png. Otherwise the default
            // folder from m_UCOM is used without checking that the file exists there, so a missing
            // default reaches fuGetSectionBackground as is.
            if (System.IO.File.Exists(this._SectionPath + this.ds_name + ".png"))
            {
                this.sBackImageFullPath = this._SectionPath + this.ds_name + ".png";
            }
            else
            {
                this.sBackImageFullPath = this.m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + ".png";  // 개발자가 다른 언어용 Default 파일 생성후 사용
            }

            //==============================
            // Help 화일 유무
            //------------------------------
            if (System.IO.File.Exists(this._SectionPath + this.ds_name + "_Help.png"))	
            {
                // The help image follows the same lookup with the _Help.png suffix; if the section
                // folder lacks it, the default folder path is stored unchecked.
                this.sHelpImageFullPath = this._SectionPath + this.ds_name + "_Help.png";
            }
            else
            {
                this.sHelpImageFullPath = this.m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_Help.png";
            }

            //==============================

            this.BackgroundImage = fuDrawForm();	// 배경화면 gray bit map 보여영역

            // Passing true applies the per-button flags; false would hide all four buttons
            // regardless of the flags.
            this.fuSetButtonHide(true);
            // Four points filled by reference in SetBtnArrange from the form's current size and
            // the four visibility flags; each button gets a location from this call even when it
            // is hidden.
            Point btnClosePoint = new Point();
            Point btnHelpPoint = new Point();
            Point btnControl1Point = new Point();
            Point btnControl2Point = new Point();
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible,
                bBtnHelpVisible,bBtnZoomVisible,bBtnSaveVisible,
                ref btnClosePoint, ref btnHelpPoint,ref btnControl1Point,ref btnControl2Point);
            // The first control slot goes to Zoom and the second to Save, matching the order in
            // which their flags were passed to SetBtnArrange.
            this.btnClose.Location = btnClosePoint;
            this.btnHelp.Location = btnHelpPoint;
            this.btnZoom.Location  = btnControl1Point;
            this.btnSave.Location  = btnControl2Point;
        }

        /// <summary>
        /// With true, each button's Visible is copied from its bBtn…Visible flag; with false, all
        /// four buttons are hidden and the flags are left unchanged, so a later call with true
        /// restores the flag-based state.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible == true)
            {
                if (false == this.bBtnCloseVisible)
                    this.btnClose.Visible = false;
                else
                    this.btnClose.Visible = true;

                if (false == this.bBtnHelpVisible)
                    this.btnHelp.Visible = false;
                else
                    this.btnHelp.Visible = true;

                if (false == this.bBtnZoomVisible)
                    this.btnZoom.Visible = false;
                else
                    this.btnZoom.Visible = true;

                if (false == this.bBtnSaveVisible)
                    this.btnSave.Visible = false;
                else
                    this.btnSave.Visible = true;
            }
            else
            {
                // The hide-all branch ignores the flags entirely.
                this.btnClose.Visible = false;
                this.btnHelp.Visible = false;
                this.btnZoom.Visible = false;
                this.btnSave.Visible = false;
            }
        }

        /// <summary>
        /// Starts a drag whose data is the section tag string, allowing move or copy. Before
        /// fuSetFormSize stores a tag the property is null and no drag starts. DoDragDrop runs its
        /// own loop and returns only after the drop finishes or is cancelled.
        /// </summary>
        private void frmMouseDown(object sender, MouseEventArgs e)
        {
            if (this.Tag != null)
            {
                DoDragDrop(Tag, DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Dispatches on the clicked button's Tag converted with CInt. Save (0) and Zoom (1) do
        /// nothing, and a value outside 0–3 matches no case, so the click is ignored.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            switch (this.m_UCOM.CInt(((DevExpress.XtraEditors.SimpleButton)sender).Tag))
            {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    // Opens the help image whose path fuSetFormSize resolved; if fuSetFormSize has
                    // not run, the path is still null.
                    this.m_UCOM.fuSectionHelpForm((this.sHelpImageFullPath));
                    break;
                case 3:
                    // Removal is handed to the grid panel two levels up the parent chain, keyed by
                    // this section's tag string. If the parent chain has another shape, a parent
                    // is missing, or the tag is null, the exception is caught and discarded, so
                    // the click has no visible effect.
                    try
                    {
                        ((TALVITEC.MODULE.uGridPanel)this.Parent.Parent).fuRemoveSection(this.Tag.ToString());
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// Closes whichever form raised the event; sender must be a Form or the cast throws.
        /// </summary>
        private void frmTemp_Click(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        /// <summary>
        /// Builds the chart bitmap. fuGetSectionBackground returns, through its ref arguments, a
        /// Graphics and the Image this method returns, using the background path and stored size;
        /// all later drawing goes to that Graphics. Bars are drawn row by row, then scale marks,
        /// and each row is skipped when its value is not positive. Exceptions are logged, the
        /// Graphics is disposed in every case, and the image is returned even when drawing stopped
        /// part way.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            // Both start null and are filled only by fuGetSectionBackground; if it leaves newImage
            // null, the method returns null and the form gets no background image.
            Graphics newGraphics = null;
            Image newImage = null;

            this.m_UCOM.fuGetSectionBackground(this.sBackImageFullPath, this._form_width, this._form_height, ref newGraphics, ref newImage);

            // The 9-point font is used for bar values and row labels; it is replaced by a 6-point
            // font before the scale marks. The black brush is shared by every text, bar and scale
            // call.
            Font drawFont = new Font(this.m_UCOM.gs_FontName, 9);
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            Pen drawPen = new Pen(drawBrush, 0.01F);

            //::: 원본 좌표값 셋팅
            this.m_UCOM.sngCurrentX = 0;
            // Resets the helper's current-position fields to the origin before any drawing call
            // uses them.
            this.m_UCOM.sngCurrentY = 0f;

            // Receives each bar's x position from GetGraphPercent and is reused from row to row,
            // so every row that draws a bar with fuDrawLineData assigns it first.
            float sngCurX = 0f;

            // Row layout: bar k is drawn at y = sngStartY + sngYDiff × k. The start is reassigned
            // to 24.5 inside the try, giving y = 24.5, 32.7, 40.9, 49.1 and 57.3 for weight, BMI
            // or Rohrer, pbf_rate, muscle_quantity and bone_slim.
            float sngStartY = 24f;
            float sngYDiff = 8.2f;
            float sngBarHeight = 2f;

            float sngx = 0;
            float sngy = 0;

            // Limits for pbf_rate and BMI start at zero and are filled by reference in
            // ParseNode_NewBMIData, which is given the model flag; both bar paths and both
            // standard midpoints use the values it returns.
            float sngPBF_MIN_LIMIT = 0f;
            float sngPBF_LOW_LIMIT = 0f;
            float sngPBF_TOP_LIMIT = 0f;
            float sngPBF_MAX_LIMIT = 0f;

            float sngBMI_MIN_LIMIT = 0f;
            float sngBMI_LOW_LIMIT = 0f;
            float sngBMI_TOP_LIMIT = 0f;
            float sngBMI_MAX_LIMIT = 0f;

            // Horizontal layout shared by every bar and scale: the graph starts at x = 31.2 and
            // runs to x = 114, and all six values are passed together to each percent, bar and
            // scale call so the rows stay aligned. Changing one value moves the same band on every
            // row.
            TALVITEC.GRAPH_WIDTH_Info GraphWidthInfo;
            GraphWidthInfo.sngGRAPH_TOTAL_WIDTH = 114f;     // Graph 전체 넓이
            GraphWidthInfo.sngGRAPH_TOP_WIDTH = 69.7f;       // Graph 표준 Top 범위 넓이
            GraphWidthInfo.sngGRAPH_STD_WIDTH = 60.3f;       // Graph 표준 범위 넓이
            GraphWidthInfo.sngGRAPH_LOW_WIDTH = 50.9f;      // Graph 표준 Low 범위 넓이 
            GraphWidthInfo.sngGRAPH_MIN_WIDTH = 32.2f;      // Graph 표준 MIN 범위 넓이 
            GraphWidthInfo.sngGRAPH_START_POINT = 31.2f;    // Graph 시작점

            // Both flags are recomputed inside the try before any use; the initial true values
            // only remain when simple_index is below 0, and then nothing reads them.
            bool bBCX_Region = true;

            bool bC4100_Model = true;
            // Unit text from the helper, trimmed, printed beside the weight row and, on the branch
            // that draws rows 3 and 4, beside the muscle and bone_slim rows.
            string sWeightUnitType = m_UCOM.fuGetUnitType().Trim();


            try
            {
                sngStartY = 24.5f;
                sngYDiff = 8.2f;
                sngBarHeight = 2f;

                // Nothing is drawn unless simple_index is 0 or more; otherwise the background
                // image from fuGetSectionBackground is returned untouched.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // IndexOf > 0 needs "_BC" after the first character of the model name, so a
                    // name starting with "_BC" does not qualify; one exact region string also sets
                    // the flag. The flag only chooses between Graph_Graduation_Mark_Adult_160222
                    // and Graph_Graduation_Mark_Adult for the scale marks.
                    if (m_UCOM.GetInterData("region_machine_model_name").IndexOf("_BC") > 0)
                    {
                        bBCX_Region = true;
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_CN_5_0_00"))
                    {
                        bBCX_Region = true;
                    }
                    else
                    {
                        bBCX_Region = false;
                    }

                    // Case-sensitive match of machine_name against x4, x5 and x6. When true, every
                    // bar drawn here goes through ParseNodeGraph_NewBMI, the scale marks for rows
                    // 0–2 are skipped, and ParseNode_NewBMIData receives true.
                    if (m_UCOM.GetInterData("machine_name").Equals("x4") 
                        || m_UCOM.GetInterData("machine_name").Equals("x5") 
                        || m_UCOM.GetInterData("machine_name").Equals("x6"))
                    {
                        bC4100_Model = true;
                    }
                    else
                    {
                        bC4100_Model = false;
                    }


                    // C4100 신규 정상 BMI 
                    m_UCOM.ParseNode_NewBMIData(bC4100_Model, ref sngBMI_MIN_LIMIT, ref sngBMI_LOW_LIMIT, ref sngBMI_TOP_LIMIT, ref sngBMI_MAX_LIMIT,
                                                              ref sngPBF_MIN_LIMIT, ref sngPBF_LOW_LIMIT, ref sngPBF_TOP_LIMIT, ref sngPBF_MAX_LIMIT);


                    #region 몸무게, BMI 그래프
                    // Weight is row 0 and appears only when the converted weight is positive. The
                    // old path turns the value into an x position with GetGraphPercent over the
                    // stored min, low, std, top and max limits; the new path passes std_weight ×
                    // 0.3 and × 2.6 as outer limits, e.g. std_weight 60 gives 18 and 156.
                    if(m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        if (bC4100_Model == false)
                        {
                            // GetGraphPercent takes the raw value string, five ascending limits
                            // and the six layout values; its result, converted with CSng, is the x
                            // position where the bar ends.
                            sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("weight"),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("weight_min_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("weight_max_limit")),
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );

                            // The bar runs along row 0 from the graph start to the total width,
                            // with its length set by sngCurX; the raw value string is passed for
                            // the label text.
                            this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                                  new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 0),
                                                  new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 0),
                                                  sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("weight"));
                        }
                        else
                        {
                            // The new-model routine draws the row itself from the numeric value
                            // and limits, so no GetGraphPercent call or sngCurX is needed; the bar
                            // height, 1.7, the label "WGT", 13 and true are handed to it
                            // unchanged.
                            this.m_UCOM.ParseNodeGraph_NewBMI(newGraphics, drawFont, false,
                                                            	sngStartY + sngYDiff * 0,
                                                            	m_UCOM.CSng(m_UCOM.GetInterData("weight")),
                                                            	m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) * 0.3f,
                                                            	m_UCOM.CSng(m_UCOM.GetInterData("weight_low_limit")),
                                                            	m_UCOM.CSng(m_UCOM.GetInterData("std_weight")),
                                                            	m_UCOM.CSng(m_UCOM.GetInterData("weight_top_limit")),
                                                            	m_UCOM.CSng(m_UCOM.GetInterData("std_weight")) * 2.6f,
                                                            	GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                sngBarHeight,
                                                                1.7f, "WGT", 13, true);
                        }

                    }

                    // The weight unit is printed at (27.5, 24) whether or not the weight bar was
                    // drawn.
                    this.m_UCOM.fuDrawTxtData(newGraphics, 
                                                new PointF(27.5f, 24f), 
                                                new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, sWeightUnitType, 
                                                ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);

                    // Only Korean splits row 1 by age: above 12 shows BMI, 12 or below shows the
                    // Rohrer index. Every other language shows BMI without an age check.
                    if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.KOR)
                    {
                        if (m_UCOM.CInt(m_UCOM.GetInterData("man_age")) > 12)
                        {
                            if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                            {
                                if (bC4100_Model == false)
                                {
                                    // The BMI standard passed to GetGraphPercent is the midpoint
                                    // of low and top passed through GetDivide(…, 0, 2); e.g. low
                                    // 18.5 and top 25 give a midpoint of 21.75. The outer limits
                                    // come straight from ParseNode_NewBMIData.
                                    sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bmi"),
                                                                      sngBMI_MIN_LIMIT,
                                                                      sngBMI_LOW_LIMIT,
                                                                      m_UCOM.CSng(m_UCOM.GetDivide((sngBMI_LOW_LIMIT + sngBMI_TOP_LIMIT) / 2F, 0, 2)),
                                                                      sngBMI_TOP_LIMIT,
                                                                      sngBMI_MAX_LIMIT,
                                                                      GraphWidthInfo.sngGRAPH_START_POINT,
                                                                      GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                      GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                      GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                      GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                      GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                      )
                                                  );

                                    // Row 1 bar, y = 24.5 + 8.2 = 32.7, labelled with the raw bmi
                                    // string.
                                    this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                                          new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 1),
                                                          new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 1),
                                                          sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("bmi"));
                                }
                                else
                                {
                                    // Same midpoint as the old path, but the new routine draws the
                                    // row itself with the label "BMI".
                                    this.m_UCOM.ParseNodeGraph_NewBMI(newGraphics, drawFont, false,
                                                                sngStartY + sngYDiff * 1,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi")),
                                                                sngBMI_MIN_LIMIT,
                                                                sngBMI_LOW_LIMIT,
                                                                m_UCOM.CSng(m_UCOM.GetDivide((sngBMI_LOW_LIMIT + sngBMI_TOP_LIMIT) / 2F, 0, 2)),
                                                                sngBMI_TOP_LIMIT,
                                                                sngBMI_MAX_LIMIT,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                sngBarHeight,
                                                                1.7f, "BMI", 13, true);
                                }

                                // BMI units appear twice: in parentheses past the bar end at x =
                                // 114 + 6 = 120, and small under the row label, with "BMI."
                                // right-aligned at x = 18. These three labels are drawn only when
                                // bmi is positive.
                                this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH + 6f, sngStartY -3.5f + sngYDiff * 1), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, "(kg/m²)", ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);
                                this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(24.5f, 33.5f), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, "kg/m²", ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);
                                this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(18f, 33f), drawFont, drawBrush, "BMI.", ZENNENIX.enm_Align.RIGHT, ZENNENIX.enm_Align.CENTER);

                            }
                        }
                        else
                        {
                            // The Rohrer row uses its own stored min, low, std, top and max keys
                            // and the old bar routine for either model, so the model flag does not
                            // affect it.
                            if (m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")) > 0)
                            {
                                sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("rohrer_quantity"),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("rohrer_min")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("rohrer_low")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("rohrer_std")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("rohrer_top")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("rohrer_max")),
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );

                                // Rohrer bar on row 1 at the same y as the BMI bar it replaces.
                                this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                                      new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 1),
                                                      new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 1),
                                                      sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("rohrer_quantity"));

                                // Rohrer labels mirror the BMI ones with kg/m³, and the name is
                                // split over two lines at y = 31.5 and 34.5 around the BMI label's
                                // single y of 33.
                                this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH + 6f, sngStartY  - 3.5f+ sngYDiff * 1), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, "(kg/m³)", ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);
                                this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(24.5f, 33.5f), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, "kg/m³", ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);
                                this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(18f, 31.5f), drawFont, drawBrush, "Rohrer", ZENNENIX.enm_Align.RIGHT, ZENNENIX.enm_Align.CENTER);
                                this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(18f, 34.5f), drawFont, drawBrush, "Index", ZENNENIX.enm_Align.RIGHT, ZENNENIX.enm_Align.CENTER);
                            }
                        }
                    }
                    else
                    {
                        // Non-Korean branch: row 1 is BMI with the same midpoint rule as the
                        // Korean adult case, but none of the parenthesized or row-name labels are
                        // drawn.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                        {
                            if (bC4100_Model == false)
                            {
                                sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bmi"),
                                                                  sngBMI_MIN_LIMIT,
                                                                  sngBMI_LOW_LIMIT,
                                                                  m_UCOM.CSng(m_UCOM.GetDivide((sngBMI_LOW_LIMIT + sngBMI_TOP_LIMIT) / 2F, 0, 2)),
                                                                  sngBMI_TOP_LIMIT,
                                                                  sngBMI_MAX_LIMIT,
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );

                                this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                                      new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 1),
                                                      new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 1),
                                                      sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("bmi"));
                            }
                            else
                            {
                                this.m_UCOM.ParseNodeGraph_NewBMI(newGraphics, drawFont, false,
                                                                sngStartY + sngYDiff * 1,
                                                                m_UCOM.CSng(m_UCOM.GetInterData("bmi")),
                                                                sngBMI_MIN_LIMIT,
                                                                sngBMI_LOW_LIMIT,
                                                                m_UCOM.CSng(m_UCOM.GetDivide((sngBMI_LOW_LIMIT + sngBMI_TOP_LIMIT) / 2F, 0, 2)),
                                                                sngBMI_TOP_LIMIT,
                                                                sngBMI_MAX_LIMIT,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                sngBarHeight,
                                                                1.7f, "BMI", 13, true);
                            }
                        }
                        // Printed outside the bmi check, so the unit appears even when no BMI bar
                        // was drawn; y = 24 + 8.2 = 32.2.
                        this.m_UCOM.fuDrawTxtData(newGraphics, new PointF(24.5f, 24f + sngYDiff * 1f), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, "kg/m²", ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);
                        
                    }
                    #endregion

                    #region 기초대사량, 지방량 그래프
                    
                    // 지방량 값이 있으면 그래프 표시
                    if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                    {
                        // The old path uses the plain arithmetic midpoint of the pbf_rate low and
                        // top limits as standard; the new path passes the same midpoint through
                        // GetDivide first.
                        if (bC4100_Model == false)
                        {
                            sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("pbf_rate"),
                                                                  sngPBF_MIN_LIMIT,
                                                                  sngPBF_LOW_LIMIT,
                                                                  (sngPBF_LOW_LIMIT + sngPBF_TOP_LIMIT) / 2F,
                                                                  sngPBF_TOP_LIMIT,
                                                                  sngPBF_MAX_LIMIT,
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );

                            // pbf_rate bar on row 2, y = 24.5 + 2 × 8.2 = 40.9.
                            this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                                  new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 2),
                                                  new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 2),
                                                  sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("pbf_rate"));
                        }
                        else
                        {
                            this.m_UCOM.ParseNodeGraph_NewBMI(newGraphics, drawFont, false,
                                                            	sngStartY + sngYDiff * 2,
                                                            	m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")),
                                                            	sngPBF_MIN_LIMIT,
                                                            	sngPBF_LOW_LIMIT,
                                                            	m_UCOM.CSng(m_UCOM.GetDivide((sngPBF_LOW_LIMIT + sngPBF_TOP_LIMIT) / 2F, 0, 2)),
                                                            	sngPBF_TOP_LIMIT,
                                                            	sngPBF_MAX_LIMIT,
                                                            	GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                sngBarHeight,
                                                                1.7f, "PBF", 13, true);
                        }
                    }

                    // Case-sensitive check against X4, X5 and X6. When machine_name is none of
                    // them, the % label and rows 3 and 4 with their unit labels are drawn;
                    // otherwise only the one listed region string gets the % label and a muscle
                    // row, with no bone_slim row.
                    if (m_UCOM.GetInterData("machine_name").Equals("X4") == false
                        && m_UCOM.GetInterData("machine_name").Equals("X5") == false
                        && m_UCOM.GetInterData("machine_name").Equals("X6") == false)
                    {
                        this.m_UCOM.fuDrawTxtData(
                            newGraphics, new PointF(27.5f, 24f + sngYDiff * 2f), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, "%",
                            ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);

                        // 근육 그래프 표시
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                        {
                            // The muscle standard is recomputed as the midpoint of the low and top
                            // limits; e.g. low 40 and top 50 give 45.
                            float sngMuscleStandard = m_UCOM.CSng(
                                                        m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit"))
                                                      + m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit"))) / 2.0f;

                            // If the stored max is strictly between 170 % and 180 % ± 10, i.e.
                            // 170–190 % of that midpoint, the stored min, standard and max are
                            // used: max 81 with midpoint 45 gives 180. Otherwise min and max are
                            // rebuilt as 0.6 and 1.8 times the midpoint: max 90 gives 200, so the
                            // limits become 27 and 81. A zero midpoint gives infinity or NaN, the
                            // test fails and the rebuilt limits apply.
                            if (System.Math.Abs((m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")) / sngMuscleStandard) * 100.0f - 180.0f) < 10.0f)
                            {
                                // 옵셋 오차 보정
                                sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_standard")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")),
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );
                            }
                            else
                            {
                                // The rebuilt case keeps the stored low and top limits and uses
                                // the computed midpoint as the standard.
                                sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"),
                                                                  sngMuscleStandard * 0.6f,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")),
                                                                  sngMuscleStandard,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")),
                                                                  sngMuscleStandard * 1.8f,
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );
                            }

                            

                            // Muscle bar on row 3, y = 24.5 + 3 × 8.2 = 49.1.
                            this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                                  new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 3),
                                                  new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 3),
                                                  sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("muscle_quantity"));
                        }
                        // The row 3 unit label is drawn even when muscle_quantity is not positive.
                        this.m_UCOM.fuDrawTxtData(
                            newGraphics, new PointF(27.5f, 24f + sngYDiff * 3f), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, sWeightUnitType,
                            ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);

                        // 골격근 그래프 표시
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                        {
                            // bone_slim follows the same 170–190 % check as muscle, but its
                            // trusted branch still uses the low/top midpoint as the standard
                            // rather than a stored standard key.
                            float sngBoneStandard = m_UCOM.CSng(
                                                        m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low"))
                                                      + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2.0f;

                            if (System.Math.Abs((m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")) / sngBoneStandard) * 100.0f - 180.0f) < 10.0f)
                            {
                                // 옵셋 오차 보정
                                sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bone_slim"),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_min")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                                                  (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")) + m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top"))) / 2F,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_max")),
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );
                            }
                            else
                            {
                                // Rebuilt bone_slim limits: 0.6 and 1.8 times the midpoint, e.g.
                                // midpoint 30 gives 18 and 54.
                                sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("bone_slim"),
                                                                  sngBoneStandard * 0.6f,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_low")),
                                                                  sngBoneStandard,
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("bone_slim_top")),
                                                                  sngBoneStandard * 1.8f,
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );
                            }
                            
                            // bone_slim bar on row 4, y = 24.5 + 4 × 8.2 = 57.3.
                            this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                          new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 4),
                                          new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 4),
                                          sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("bone_slim"));
                        }

                        // The row 4 unit label is drawn even without a bone_slim value.
                        this.m_UCOM.fuDrawTxtData(
                            newGraphics, new PointF(27.5f, 24f + sngYDiff * 4f), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, sWeightUnitType,
                            ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_3_0_00"))
                    {
                        // This branch draws the % label and a muscle bar with stored limits,
                        // without the 180 % check and without a unit label or bone_slim row.
                        this.m_UCOM.fuDrawTxtData(
                            newGraphics, new PointF(27.5f, 24f + sngYDiff * 2f), new Font(this.m_UCOM.gs_FontName, 6f), drawBrush, "%",
                            ZENNENIX.enm_Align.LEFT, ZENNENIX.enm_Align.BOTTOM);

                        // 근육 그래프 표시
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                        {
                            sngCurX = m_UCOM.CSng(m_UCOM.GetGraphPercent(m_UCOM.GetInterData("muscle_quantity"),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_min_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_low_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_standard")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_top_limit")),
                                                                  m_UCOM.CSng(m_UCOM.GetInterData("muscle_max_limit")),
                                                                  GraphWidthInfo.sngGRAPH_START_POINT,
                                                                  GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                  GraphWidthInfo.sngGRAPH_TOTAL_WIDTH
                                                                  )
                                              );

                            this.m_UCOM.fuDrawLineData(newGraphics, drawFont, drawBrush,
                                                  new PointF(GraphWidthInfo.sngGRAPH_START_POINT, sngStartY + sngYDiff * 3),
                                                  new PointF(GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, sngStartY + sngYDiff * 3),
                                                  sngBarHeight, m_UCOM.CSng(sngCurX), m_UCOM.GetInterData("muscle_quantity"));
                        }
                    }


                    #endregion

                    //-------------------------------------------
                    //눈금선 그리기
                    //-------------------------------------------

                    sngx = GraphWidthInfo.sngGRAPH_START_POINT;
                    // Scale marks sit 4.3 above each bar row: y = 20.2 + 8.2 × k gives 20.2, 28.4,
                    // 36.6, 44.8 and 53.0 for rows 0 to 4.
                    sngy = 20.2f;
                    sngYDiff = 8.2f;
                    sngBarHeight = 1.5f;

                    // Scale text from here on uses a 6-point font.
                    drawFont = new Font(this.m_UCOM.gs_FontName, 6f);

                    // The weight scale is drawn only for the old model and a positive weight,
                    // mirroring the GetGraphPercent path of the weight bar.
                    if (bC4100_Model == false 
                        && m_UCOM.CSng(m_UCOM.GetInterData("weight")) > 0)
                    {
                        if (bBCX_Region)
                        {
                            // The two scale routines take the same arguments except the leading
                            // number: 65 here, 70 in the other branch. The sex and age values are
                            // read and converted with CInt for each call.
                            this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 0),            //몸무게
                                                                65, TALVITEC.enm_Graduation.Widthxx,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                        }
                        else
                        {
                            this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 0),            //몸무게
                                                                70, TALVITEC.enm_Graduation.Widthxx,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                        }
                    }
                    // Scale marks for rows 1 and 2 repeat the bar conditions (language, age over
                    // 12, positive value) but are drawn only for the old model.
                    if (bC4100_Model == false)
                    {
                        if (m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.KOR)
                        {
                            if (m_UCOM.CInt(m_UCOM.GetInterData("man_age")) > 12)
                            {
                                if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                                {
                                    if (bBCX_Region)
                                    {
                                        this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 1),
                                            0, TALVITEC.enm_Graduation.WidthBMI
                                            ,
                                                                        GraphWidthInfo.sngGRAPH_START_POINT,
                                                                        GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                                    }
                                    else
                                    {
                                        this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 1),
                                            0, TALVITEC.enm_Graduation.WidthBMI
                                            ,
                                                                        GraphWidthInfo.sngGRAPH_START_POINT,
                                                                        GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                                    }
                                }
                            }
                            else
                            {
                                // Rohrer scale on row 1 for Korean ages 12 and under with a
                                // positive Rohrer value, using the WidthROHR graduation type.
                                if (m_UCOM.CSng(m_UCOM.GetInterData("rohrer_quantity")) > 0)
                                {
                                    if (bBCX_Region)
                                    {
                                        this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 1),
                                            0, TALVITEC.enm_Graduation.WidthROHR
                                            ,
                                                                        GraphWidthInfo.sngGRAPH_START_POINT,
                                                                        GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                                    }
                                    else
                                    {
                                        this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 1),
                                            0, TALVITEC.enm_Graduation.WidthROHR
                                            ,
                                                                        GraphWidthInfo.sngGRAPH_START_POINT,
                                                                        GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);

                                    }
                                }
                            }
                        }
                        else
                        {
                            // Non-Korean BMI scale on row 1, same routine choice by bBCX_Region.
                            if (m_UCOM.CSng(m_UCOM.GetInterData("bmi")) > 0)
                            {
                                if (bBCX_Region)
                                {
                                    this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 1),
                                        0, TALVITEC.enm_Graduation.WidthBMI
                                        ,
                                                                        GraphWidthInfo.sngGRAPH_START_POINT,
                                                                        GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                        m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                                }
                                else
                                {
                                    this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 1),
                                                                0, TALVITEC.enm_Graduation.WidthBMI
                                        ,
                                                                        GraphWidthInfo.sngGRAPH_START_POINT,
                                                                        GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                        GraphWidthInfo.sngGRAPH_TOTAL_WIDTH,
                                                                        m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                                }
                            }
                        }

                        // pbf_rate scale on row 2, drawn whenever pbf_rate is positive within the
                        // old-model block.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("pbf_rate")) > 0)
                        {
                            if (bBCX_Region)
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 2),    //지방량
                                                                10, TALVITEC.enm_Graduation.Width10,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                            else
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 2),    //지방량
                                                                10, TALVITEC.enm_Graduation.Width10,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                        }
                    }


                    // Muscle and bone_slim scales repeat the machine-name and region conditions
                    // used for their bars, and unlike rows 0–2 they do not depend on the model
                    // flag.
                    if (m_UCOM.GetInterData("machine_name").Equals("X4") == false
                        && m_UCOM.GetInterData("machine_name").Equals("X5") == false
                        && m_UCOM.GetInterData("machine_name").Equals("X6") == false)
                    {
                        // Muscle scale on row 3 with the Width50 graduation type and leading value
                        // 70 in both routines.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                        {
                            if (bBCX_Region)
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 3),            //근육량
                                                                    70, TALVITEC.enm_Graduation.Width50,
                                                                    GraphWidthInfo.sngGRAPH_START_POINT,
                                                                    GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                            else
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 3),            //근육량
                                                                    70, TALVITEC.enm_Graduation.Width50,
                                                                    GraphWidthInfo.sngGRAPH_START_POINT,
                                                                    GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                        }
                        // bone_slim scale on row 4 with the Width500 graduation type.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("bone_slim")) > 0)
                        {
                            if (bBCX_Region)
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 4),    //골격근
                                                                70, TALVITEC.enm_Graduation.Width500,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                            else
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 4),    //골격근
                                                                70, TALVITEC.enm_Graduation.Width500,
                                                                GraphWidthInfo.sngGRAPH_START_POINT,
                                                                GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                        }
                    }
                    else if (m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_3_0_00"))
                    {
                        // In this region branch only the muscle scale is drawn, matching the
                        // single muscle bar drawn above.
                        if (m_UCOM.CSng(m_UCOM.GetInterData("muscle_quantity")) > 0)
                        {
                            if (bBCX_Region)
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult_160222(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 3),            //근육량
                                                                    70, TALVITEC.enm_Graduation.Width50,
                                                                    GraphWidthInfo.sngGRAPH_START_POINT,
                                                                    GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                            else
                            {
                                this.m_UCOM.Graph_Graduation_Mark_Adult(newGraphics, drawFont, drawBrush, new PointF(sngx, sngy + sngYDiff * 3),            //근육량
                                                                    70, TALVITEC.enm_Graduation.Width50,
                                                                    GraphWidthInfo.sngGRAPH_START_POINT,
                                                                    GraphWidthInfo.sngGRAPH_MIN_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_LOW_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_STD_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOP_WIDTH,
                                                                    GraphWidthInfo.sngGRAPH_TOTAL_WIDTH, m_UCOM.CInt(m_UCOM.GetInterData("sex")), m_UCOM.CInt(m_UCOM.GetInterData("age")), false);
                            }
                        }
                    }
                }
            }
            catch (Exception excpt)
            {
                // Any exception stops drawing at that point; it is logged under the method name,
                // and the partly drawn image is still returned.
                this.m_UCOM.fuSaveLog("fuDrawForm", excpt);
            }
            finally
            {
                // The Graphics is disposed whether drawing succeeded or failed; the image is not
                // disposed because it becomes the form's BackgroundImage.
                if (this.m_UCOM.fuIsAssigned(newGraphics))
                    newGraphics.Dispose();
            }

            // Returned as Bitmap to match the method's type; a null image gives null, while an
            // Image that is not a Bitmap makes the cast throw here, outside the try.
            return ((Bitmap)newImage);
        }


        /// <summary>
        /// Moves focus to the 1×1 button on every press of the form; it runs after the drag handler
        /// has returned.
        /// </summary>
        private void frmSEC_MouseDown(object sender, MouseEventArgs e)
        {
            this.simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(object sender, MouseEventArgs e)
        {
        }
    }
}
