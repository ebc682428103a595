/*
 * Builds a small section panel that plots a child's weight against age on a background image. The
 * host creates it with the shared m_UCOM helper and m_LANG language object, then calls
 * fuSetFormSize, which resolves the background and help image paths, renders the background and
 * places the buttons. If m_LANG supplies a weight table with a non-empty first dimension, the
 * background is drawn by delegating the curve to m_UCOM; otherwise a chart picture is drawn and a
 * single dot is plotted from fixed per-language scale constants. Both drawing paths read
 * measurement values through m_UCOM.GetInterData and reset the shared sngCurrentX/sngCurrentY
 * offsets to zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using CPLI_SECTION;
using TALVITEC;
using TALVITEC.MODULE;
using ZENNENIX;
using PRIRENOR;

namespace CPLU_SEC_ABDOM_ABDOMINALKIDSGRAPHWEIGHT
{
    public partial class frmSEC_ABDOM_ABDOMINALKIDSGRAPHWEIGHT : System.Windows.Forms.Form, iSECTION
    {
        /// <summary>
        /// Shared helpers supplied by the constructor; the constructor already calls m_LANG, and
        /// the drawing, layout and button code all dereference m_UCOM.
        /// </summary>
        private uUCOM m_UCOM = null;
        private uLANG m_LANG = null;

        /// <summary>
        /// Stored by fuSetFormSize and passed to fuGetSectionBackground as the bitmap size; they
        /// stay zero until that call.
        /// </summary>
        private int _form_width = 0;
        private int _form_height = 0;

        /// <summary>
        /// Null until fuSetFormSize runs, and while it is null, frmMouseDown starts no drag.
        /// </summary>
        private string _Tag;
        private string _SectionPath;

        /// <summary>
        /// Returns the string given to fuSetFormSize; btnFunc_Click sends it to fuRemoveSection
        /// when the close button is clicked.
        /// </summary>
        public string Tag { get { return _Tag; } }

        public Int32 ds_index { get { return 307; } }
        /// <summary>
        /// Also forms the image file names: ds_name + ".png" for the background and ds_name +
        /// "_Help.png" for the help image.
        /// </summary>
        public string ds_name { get { return "ABDOM_AbdominalKidsGraphWeight"; } }
        public Int32 dn_xblock_size { get { return 2; } }
        public Int32 dn_yblock_size { get { return 2; } }
        /// <summary>
        /// Pipe-separated list of the language codes this section is offered for.
        /// </summary>
        public string ds_apply_language_type { get { return "KOR|ENG|GER|POL|JPN|NOR|ITA|CHN|ARE|THA|TUR|RUS|PRT"; } }
        public string ds_apply_device_type { get { return "BCA"; } }//기기별 장비 섹션 리스트 생성용

        /// <summary>
        /// Every certification flag returns false.
        /// </summary>
        public bool dn_check_certification_1 { get { return false; } }
        public bool dn_check_certification_2 { get { return false; } }
        public bool dn_check_certification_3 { get { return false; } }
        public bool dn_check_certification_4 { get { return false; } }
        public bool dn_check_certification_5 { get { return false; } }
        public bool dn_check_certification_6 { get { return false; } }
        public bool dn_check_certification_7 { get { return false; } }
        public bool dn_check_certification_8 { get { return false; } }

        private string sBackImageFullPath;
        private string sHelpImageFullPath;

        /// <summary>
        /// Read by fuSetButtonHide and SetBtnArrange, so of the four buttons only close and help
        /// are shown and given a layout slot.
        /// </summary>
        private bool bBtnZoomVisible = false;
        private bool bBtnSaveVisible = false;

        private bool bBtnCloseVisible = true;
        private bool bBtnHelpVisible = true;
        /// <summary>
        /// InitializeComponent must run before fuSetComponentLang and before the handlers are
        /// attached, because the buttons and label are created there.
        /// </summary>
        public frmSEC_ABDOM_ABDOMINALKIDSGRAPHWEIGHT(uUCOM m_TempCOM, uLANG m_TempLANG)
        {
            // Set before InitializeComponent so the designer sizes are not rescaled and
            // fuSetFormSize alone decides the size.
            this.AutoScaleMode = AutoScaleMode.None;//화면크기가 변하지 않게 설정

            this.FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            m_LANG = m_TempLANG;

            InitializeComponent();

            m_LANG.fuSetComponentLang(this);

            // Two MouseDown handlers are attached, and they run in this order: the drag in
            // frmMouseDown, then the focus move in frmSEC_MouseDown.
            this.MouseDown += new MouseEventHandler(frmMouseDown);

            this.btnClose.Click += new EventHandler(btnFunc_Click);
            this.btnHelp.Click += new EventHandler(btnFunc_Click);
            this.btnZoom.Click += new EventHandler(btnFunc_Click);
            this.btnSave.Click += new EventHandler(btnFunc_Click);

            this.btnClose.AllowFocus = false;
            this.btnHelp.AllowFocus = false;
            this.btnZoom.AllowFocus = false;
            this.btnSave.AllowFocus = false;

            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnZoom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;

            // simpleButton1 is 1 by 1 pixel at the origin and receives focus on every mouse down.
            this.simpleButton1.Location = new Point(0, 0);
            this.MouseDown += new MouseEventHandler(frmSEC_MouseDown);//포커스 이동후 마우스 클릭시 포커스 이동
            this.MouseMove += new MouseEventHandler(frmSEC_MouseMove);

            this.lblCursorPos.Visible = false;//커서위치값 숨김
        }


        /// <summary>
        /// Must be called before the panel is shown, since it sets the tag, the size and the
        /// background. Image paths are built by plain concatenation, so sSectionPath needs a
        /// trailing separator. Each image is taken from the section folder when the file exists
        /// there; otherwise the default English section folder is used without a further existence
        /// check.
        /// </summary>
        public void fuSetFormSize(string sTag, int nWidth, int nHeight, string sSectionPath)
        {
            _Tag = sTag;
            _form_width = nWidth;
            _form_height = nHeight;
            _SectionPath = sSectionPath;

            this.Width = nWidth;
            this.Height = nHeight;

            if (System.IO.File.Exists(_SectionPath + this.ds_name + ".png"))
                sBackImageFullPath = _SectionPath + this.ds_name + ".png";
            else
            {
                sBackImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + ".png";
            }

            if (System.IO.File.Exists(_SectionPath + this.ds_name + "_Help.png"))
                sHelpImageFullPath = _SectionPath + this.ds_name + "_Help.png";
            else
            {
                sHelpImageFullPath = m_UCOM.gsu_Img_Default_Eng_Section_Path + this.ds_name + "_Help.png";
            }

            //kiko 그래프
            int[, ,] KIKO_TABLE = m_LANG.fuGetKikoWeightTable();
            // A table whose first dimension has length zero falls back to fuDrawForm.
            if (KIKO_TABLE.GetLength(0) > 0)
            {
                this.BackgroundImage = fuDrawFormKikoCurve(KIKO_TABLE);
            }
            else
            {
                this.BackgroundImage = fuDrawForm();
            }
            
            // Passing true makes each button's Visible follow its flag rather than hiding all
            // four.
            fuSetButtonHide(true);

            Point Close_Point = new Point(0, 0);
            Point Help_Point = new Point(0, 0);
            Point Zoom_Point = new Point(0, 0);
            Point Save_Point = new Point(0, 0);

            // SetBtnArrange fills the four points by reference from the form size and the
            // visibility flags; the points start at (0,0) and are then assigned to the buttons.
            m_UCOM.SetBtnArrange(this.Width, this.Height, bBtnCloseVisible, bBtnHelpVisible, bBtnZoomVisible, bBtnSaveVisible, ref Close_Point, ref Help_Point, ref Zoom_Point, ref Save_Point);

            this.btnClose.Location = Close_Point;
            this.btnHelp.Location = Help_Point;
            this.btnZoom.Location = Zoom_Point;
            this.btnSave.Location = Save_Point;
        }

        /// <summary>
        /// With true, each button's Visible is set from its flag; with false, all four are hidden
        /// whatever the flags say.
        /// </summary>
        public void fuSetButtonHide(bool bVisible)
        {
            if (bVisible)
            {
                if (!bBtnCloseVisible)
                    this.btnClose.Visible = false;
                else
                    this.btnClose.Visible = true;

                if (!bBtnHelpVisible)
                    this.btnHelp.Visible = false;
                else
                    this.btnHelp.Visible = true;

                if (!bBtnZoomVisible)
                    this.btnZoom.Visible = false;
                else
                    this.btnZoom.Visible = true;

                if (!bBtnSaveVisible)
                    this.btnSave.Visible = false;
                else
                    this.btnSave.Visible = true;
            }
            else
            {
                this.btnClose.Visible = false;
                this.btnHelp.Visible = false;
                this.btnZoom.Visible = false;
                this.btnSave.Visible = false;
            }
        }

        #region 클릭, 클릭 이벤트 처리
        /// <summary>
        /// Starts a drag carrying the tag string and allowing copy or move, so a drop target can
        /// take the section by its tag.
        /// </summary>
        private void frmMouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_Tag != null)
            {
                this.DoDragDrop(_Tag, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// The designer tags "0" to "3" are converted with CInt. Only 2 (help) and 3 (close) are
        /// handled, so clicks on save (0) or zoom (1) do nothing.
        /// </summary>
        private void btnFunc_Click(object sender, System.EventArgs e)
        {
            switch (m_UCOM.CInt(((SimpleButton)sender).Tag))
            {
                case 2:
                    {
                        m_UCOM.fuSectionHelpForm(sHelpImageFullPath);
                        break;
                    }
                // Removes this section through the grandparent control. If that control is not a
                // uGridPanel, a parent is missing, or the tag is null, the exception is swallowed
                // and the click has no effect.
                case 3:
                    {
                        try
                        {
                            ((uGridPanel)this.Parent.Parent).fuRemoveSection(Tag.ToString());
                        }
                        catch
                        {
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Closes whichever Form raised the click; the sender must be a Form or the cast throws.
        /// </summary>
        private void frmTemp_Click(object sender, System.EventArgs e)
        {
            ((Form)sender).Close();
        }
        #endregion

        #region 그리기 기능
        /// <summary>
        /// Gets a background image and its Graphics from fuGetSectionBackground, draws the weight
        /// chart picture for the member's sex and unit mode, and then plots one dot for age and
        /// weight. Errors are logged, and the background is returned either way.
        /// </summary>
        private Bitmap fuDrawForm()
        {
            Graphics gImg = null;
            Image BackgroundImage = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref gImg, ref BackgroundImage);

            //여기에 그림
            SolidBrush fill = new SolidBrush(System.Drawing.Color.Black);

            Bitmap imgCamImg = new Bitmap(1, 1);

            string fullPath2;
            // Unit mode 0 picks the plain file names, and any other mode picks the "LB " versions.
            // A sex value of 1 selects the male chart and any other value the female one. The
            // print path is tried first, then the default English print path.
            if (m_UCOM.gnu_SYS_UnitMode == 0)
            {
                if (m_UCOM.CInt(m_UCOM.GetInterData("sex")) == 1)
                {
                    fullPath2 = m_UCOM.gsu_Img_Print_Path + "KID_MALE_WEIGHT.JPG";
                    if (!System.IO.File.Exists(fullPath2))
                        fullPath2 = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_MALE_WEIGHT.JPG";
                }
                else
                {
                    fullPath2 = m_UCOM.gsu_Img_Print_Path + "KID_FEMALE_WEIGHT.JPG";
                    if (!System.IO.File.Exists(fullPath2))
                        fullPath2 = m_UCOM.gsu_Img_Default_Eng_Print_Path + "KID_FEMALE_WEIGHT.JPG";
                }
            }
            else
            {
                if (m_UCOM.CInt(m_UCOM.GetInterData("sex")) == 1)
                {
                    fullPath2 = m_UCOM.gsu_Img_Print_Path + "LB KID_MALE_WEIGHT.JPG";
                    if (!System.IO.File.Exists(fullPath2))
                        fullPath2 = m_UCOM.gsu_Img_Default_Eng_Print_Path + "LB KID_MALE_WEIGHT.JPG";
                }
                else
                {
                    fullPath2 = m_UCOM.gsu_Img_Print_Path + "LB KID_FEMALE_WEIGHT.JPG";
                    if (!System.IO.File.Exists(fullPath2))
                        fullPath2 = m_UCOM.gsu_Img_Default_Eng_Print_Path + "LB KID_FEMALE_WEIGHT.JPG";
                }
            }

            try
            {
                // imgCamImg starts as a 1 by 1 bitmap and is replaced only when the chart file
                // exists; the finally block disposes whichever bitmap it refers to at that point.
                imgCamImg.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                if (System.IO.File.Exists(fullPath2))
                {
                    imgCamImg = new Bitmap(fullPath2);
                    using (System.Windows.Forms.PictureBox PicCam = new System.Windows.Forms.PictureBox())
                    {
                        PicCam.SizeMode = PictureBoxSizeMode.StretchImage;
                        PicCam.Size = new Size(487, 337);
                        PicCam.Image = imgCamImg;
                        // DrawImage scales the chart to 105 by 95 at (12,23), shifted by the
                        // current shared offsets, which are read here before being reset to zero
                        // below.
                        gImg.DrawImage(PicCam.Image, (12 + m_UCOM.sngCurrentX), (23 + m_UCOM.sngCurrentY), 105, 95);//0.097172 * 487, 0.072404 * 337, 0.215264 * 487, 0.28189 * 337
                    }
                }
            }
            finally
            {
                imgCamImg.Dispose();
            }

            int nAge1 = m_UCOM.fuGetMemberAge(m_UCOM.typeMemberInfo.birthday, 0);
            int nAge2 = m_UCOM.fuGetMemberAge(m_UCOM.typeMemberInfo.birthday, 1);

            /////섹션 보정
            float weight = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
            // Only unit mode 1 converts: for example, 66.1 lb / 2.204623 gives about 30.0 kg, so
            // the later clamps work in kilograms.
            if (m_UCOM.gnu_SYS_UnitMode == 1)
            {
                weight = m_UCOM.CSng(m_UCOM.GetInterData("weight")) / 2.204623F;
            }

            try
            {
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                //아동 및 대인 판정 추가
                int nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                string IsKidsAdult = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bool IsKids = m_UCOM.CBool(IsKidsAdult);


                // The dot is drawn only when a measurement index exists (simple_index above -1)
                // and the age from "man_age" is under 18.
                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    float _XKidsBaseLine = 0;
                    float _YKidsBaseLine = 0;

                    m_UCOM.sngCurrentX = 0;
                    m_UCOM.sngCurrentY = 0;

                    if (nAge < 18)    //아동에서만 그림
                    {
                        //언어별 특화
                        float _startX, _startY, _XValue, _YValue;

                        // Each language branch sets the chart origin, the pixels per year
                        // (_XValue), the pixels per kg (_YValue), the axis baselines and the clamp
                        // range, so an out-of-range age or weight lands on the chart edge.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            _startX = 15.5F;//Endocrine처럼 별도의 80*54의 영역이 얻어지지 않으므로 자동으로 3.65%의 추가 여유 영역을 확보한 상태에서 20.05%의 불명확해 지는 부분 삭제
                            _startY = 113.7F;  //제일 위쪽 좌표 부터 시작하도록 수정 
                            _XValue = 5.4F;
                            _YValue = 1.005F;

                            _XKidsBaseLine = 0;
                            _YKidsBaseLine = 0;

                            ///////////////보정 옵션
                            if (nAge < 1)   //1살 이상만 출력 되도록
                            {
                                nAge = 1;
                            }
                            if (weight < 0)
                            {
                                weight = 0;
                            }
                            if (weight > 90)
                            {
                                weight = 90;
                            }
                        }
                        else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                        {
                            _startX = 17;
                            _startY = 112.94F;
                            _XValue = 5.21F;
                            _YValue = 0.987F;

                            _XKidsBaseLine = 0;
                            _YKidsBaseLine = 0;

                            ///////////////보정 옵션
                            if (nAge < 6)
                            {
                                nAge = 6;
                            }
                            if (weight < 5)
                            {
                                weight = 5;
                            }
                            if (weight > 90)
                            {
                                weight = 90;
                            }

                        }
                        else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.JPN)
                        {
                            _startX = 18.76F;
                            _startY = 110.4F;
                            _XValue = 5.62F;
                            _YValue = 0.896F;

                            _XKidsBaseLine = 3F;
                            _YKidsBaseLine = 10;

                            ///////////////보정 옵션
                            if (nAge < 5)
                            {
                                nAge = 5;
                            }
                            if (weight < 15)
                            {
                                weight = 15;
                            }
                            if (weight > 105)
                            {
                                weight = 105;
                            }
                        }
                        else
                        {
                            _startX = 17.5F;
                            _startY = 113.3F;
                            _XValue = 5.81F;
                            _YValue = 0.923F;

                            _XKidsBaseLine = 3F;
                            _YKidsBaseLine = 10;

                            ///////////////보정 옵션
                            if (nAge < 5)
                            {
                                nAge = 5;
                            }
                            if (weight < 15)
                            {
                                weight = 15;
                            }
                            if (weight > 105)
                            {
                                weight = 105;
                            }
                        }

                        PointF _point;
                        float _size = 1.5F;

                        _point = new PointF(0, 0);
                        // Screen y grows downward, so weight is subtracted. For example, ENG at
                        // age 10 and 30 kg gives x = 17 + 5.21*10 = 69.1 and y = 112.94 - 0.987*30
                        // = 83.33. JPN at age 3 is clamped to 5, and 40 kg gives x = 18.76 +
                        // 5.62*(5-3) = 30.0 and y = 110.4 - 0.896*(40-10) = 83.52.
                        _point = new PointF((_startX + _XValue * (nAge - _XKidsBaseLine)), (_startY - _YValue * (weight - _YKidsBaseLine)));//원본 좌표에서 오른쪽 상단으로 이동시킨 좌표로 이동
                        
                        // Draws a filled 1.5-pixel circle at the computed point on the
                        // background's Graphics.
                        m_UCOM.fuDrawCircle(gImg, fill, new SizeF(_size, _size), _point, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under the name "fuDrawForm". The finally block disposes the
                // Graphics only when it was assigned, and the background is returned even when
                // drawing failed.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                if (m_UCOM.fuIsAssigned(gImg))
                    gImg.Dispose();
            }

            return (Bitmap)BackgroundImage;
        }

        /// <summary>
        /// Draws the curve version of the chart. After the same background setup as fuDrawForm, the
        /// curve and the member's point are drawn by m_UCOM from the table. The weight is passed
        /// unconverted, and "IsKgLb" chooses the kg or US routine.
        /// </summary>
        private Bitmap fuDrawFormKikoCurve(int[, ,] KIKO_TABLE)
        {
            Graphics gImg = null;
            Image BackgroundImage = null;
            m_UCOM.fuGetSectionBackground(sBackImageFullPath, _form_width, _form_height, ref gImg, ref BackgroundImage);

            SolidBrush fill = new SolidBrush(System.Drawing.Color.Black);

            try
            {
                m_UCOM.sngCurrentX = 0;
                m_UCOM.sngCurrentY = 0;

                float weight = m_UCOM.CSng(m_UCOM.GetInterData("weight"));
                
                //아동 및 대인 판정 추가
                int nAge = m_UCOM.CInt(m_UCOM.GetInterData("man_age"));
                string IsKidsAdult = m_UCOM.GetProtocolKikoBodyResultSheetState(m_UCOM.GetInterData("kiko_kids_state_ext"));
                bool IsKids = m_UCOM.CBool(IsKidsAdult);

                if (m_UCOM.typeMeasureInfo.simple_index > -1)
                {
                    // Uses the same guards as fuDrawForm: a measurement index must exist and the
                    // age must be under 18.
                    if (nAge < 18) //아동에게만 그림
                    {
                        int nHeightBoxNum;
                        int nStartValue;

                        // Korean uses 18 vertical boxes starting at 0; every other language uses
                        // 19 boxes starting at 10. Both are passed as the box count and start
                        // value.
                        if (m_UCOM.gnu_SYS_Language == enm_LANGuage.KOR)
                        {
                            nHeightBoxNum = 18;
                            nStartValue = 0;
                        }
                        else
                        {
                            nHeightBoxNum = 19;
                            nStartValue = 10;
                        }

                        // An "IsKgLb" value of 0 selects the kg routine, and any other value
                        // selects the _USA routine; every other argument is identical between the
                        // two calls.
                        if (m_UCOM.CInt(m_UCOM.GetInterData("IsKgLb")) == 0)
                        {//Kg 컬럼의 값이 0은 Kg, 1은 Lb                            
                            m_UCOM.fuDrawKikoBackgroundCurve(m_LANG, gImg, fill, 11F, new PointF(16F, 121F), new SizeF(100F, 100F), nHeightBoxNum, 18, nStartValue, 5, KIKO_TABLE, 2, nAge, m_UCOM.CInt(m_UCOM.GetInterData("sex")), weight);
                        }
                        else
                        {
                            m_UCOM.fuDrawKikoBackgroundCurve_USA(m_LANG, gImg, fill, 11F, new PointF(16F, 121F), new SizeF(100F, 100F), nHeightBoxNum, 18, nStartValue, 5, KIKO_TABLE, 2, nAge, m_UCOM.CInt(m_UCOM.GetInterData("sex")), weight);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under "fuDrawForm" as well, so a log entry does not show which of the two
                // drawing paths failed.
                m_UCOM.fuSaveLog("fuDrawForm", ex);
            }
            finally
            {
                if (m_UCOM.fuIsAssigned(gImg))
                    gImg.Dispose();
            }

            return (Bitmap)BackgroundImage;
        }
        #endregion

        /// <summary>
        /// Moves focus to the 1-pixel button, because none of the four function buttons can take
        /// focus.
        /// </summary>
        private void frmSEC_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)//포커스 이동후 마우스 클릭시 포커스 이동
        {
            simpleButton1.Focus();
        }

        private void frmSEC_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }


    }
}
