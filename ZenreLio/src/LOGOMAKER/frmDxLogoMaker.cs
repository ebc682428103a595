using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using CPLI_DEVICE;
using GALVATRO;
using PRIRENOR;
using TALVITEC;
using ZENNENIX;

namespace ZenreLio.LOGOMAKER
{
    /// <summary>
    /// The logo maker form that owns the move boxes (uHSMoveBox) of uHSShape.cs.
    /// The logo is drawn with the shapes of uHSShape.cs on a canvas of the device's logo size, saved
    /// as the files the result sheets and the devices read (gsu_ImageLogo24FullName, and the one-bit
    /// gsu_ImageLogo1FullName) and sent to the device with its fuGetSendLogo frame.
    /// </summary>
    public partial class frmDxLogoMaker : DevExpress.XtraEditors.XtraForm
    {
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private iDEVICE m_DEVICE;
        private uSERIAL m_SERIAL;

        // rdgTool 의 순서
        private enum enm_LogoTool { Line, Rectangle, FillRectangle, Circle, Curve, Text, Picture }

        private ArrayList m_alShape = new ArrayList();  // 그린 도형 (그린 순서)
        private object m_objShape;                      // 마우스로 그리고 있는 도형
        private uHSMoveBox m_MoveBox;                   // 마우스로 자리를 잡고 있는 그림
        private Point m_ptCurveLast;                    // 자유곡선의 마지막 점
        private Color m_cColor = Color.Black;
        private Font m_fntText;

        // 장비의 응답은 수신 스레드에서 오고, 이 폼의 스레드에서 분석한다
        private Queue<byte[]> m_queReceive = new Queue<byte[]>();
        private const int nLogoReplyCount = 10;         // 500 ms 씩 기다린다
        private const int nPenSizeMax = 10;

        public frmDxLogoMaker(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice, uSERIAL m_TempSerial)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_DEVICE = m_TempDevice;
            m_SERIAL = m_TempSerial;

            InitializeComponent();
            this.Text = m_LANG.GetFormValue(this.Name, "lblTitle");
            m_LANG.fuSetComponentLang(this);

            picCanvas.ClientSize = new Size(m_DEVICE.nLogoFileWidth, m_DEVICE.nLogoFileHeight);
            foreach (enm_LogoTool enmTool in Enum.GetValues(typeof(enm_LogoTool)))
                rdgTool.Properties.Items.Add(new RadioGroupItem(enmTool, m_LANG.GetFormValue(this.Name, "rdgTool" + (int)enmTool)));
            rdgTool.SelectedIndex = 0;
            for (int i = 1; i <= nPenSizeMax; i++) cmbSize.Properties.Items.Add(m_UCOM.CStr(i));
            cmbSize.SelectedIndex = 0;
            m_fntText = new Font(this.Font.FontFamily, 20f);
        }

        private static void fuDrawShape(Graphics g, object objShape)
        {
            switch (objShape)
            {
                case uHSLine shpLine: shpLine.Draw_EYHSLine(g); break;
                case uHSRectangle shpRectangle: shpRectangle.Draw_EYHSRectangle(g); break;
                case uHSCircle shpCircle: shpCircle.Draw_EYHSCircle(g); break;
                case uHSCurve shpCurve: shpCurve.Draw_EYHSCurve(g); break;
                case uHSText shpText: shpText.Draw_EYHSText(g); break;
            }
        }

        private void picCanvas_Paint(object sender, PaintEventArgs e)
        {
            foreach (object objShape in m_alShape) fuDrawShape(e.Graphics, objShape);
            if (m_objShape != null) fuDrawShape(e.Graphics, m_objShape);
            if (m_MoveBox != null) m_MoveBox.Draw_MoveBox(e.Graphics, true);
        }

        /// <summary>A press starts the chosen tool's shape at the mouse; text is placed at once.</summary>
        private void picCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            float sngSize = m_UCOM.CSng(cmbSize.Text);
            switch ((enm_LogoTool)rdgTool.EditValue)
            {
                case enm_LogoTool.Line:
                    m_objShape = new uHSLine(e.X, e.Y, e.X, e.Y, sngSize, m_cColor);
                    break;
                case enm_LogoTool.Rectangle:
                case enm_LogoTool.FillRectangle:
                    uHSRectangle shpRectangle = new uHSRectangle(e.X, e.Y, e.X, e.Y, sngSize, m_cColor, (enm_LogoTool)rdgTool.EditValue == enm_LogoTool.FillRectangle);
                    shpRectangle.cColor_Sec = m_cColor;
                    m_objShape = shpRectangle;
                    break;
                case enm_LogoTool.Circle:
                    m_objShape = new uHSCircle(e.X, e.Y, e.X, e.Y, sngSize, m_cColor);
                    break;
                case enm_LogoTool.Curve:
                    m_objShape = new uHSCurve(e.X, e.Y, e.X, e.Y, sngSize, m_cColor);
                    m_ptCurveLast = e.Location;
                    break;
                case enm_LogoTool.Text:
                    m_alShape.Add(new uHSText(e.X, e.Y, sngSize, m_cColor, m_fntText, txtText.Text));
                    break;
                case enm_LogoTool.Picture:
                    m_MoveBox = new uHSMoveBox(e.X, e.Y, e.X, e.Y, this);
                    break;
            }
            picCanvas.Invalidate();
        }

        /// <summary>While the button is held the shape's end follows the mouse; a curve adds a piece.</summary>
        private void picCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            switch (m_objShape)
            {
                case uHSLine shpLine: shpLine.ptEnd = e.Location; break;
                case uHSRectangle shpRectangle: shpRectangle.ptEnd = e.Location; break;
                case uHSCircle shpCircle: shpCircle.ptEnd = e.Location; break;
                case uHSCurve shpCurve:
                    shpCurve.ADD_Curve(m_ptCurveLast.X, m_ptCurveLast.Y, e.X, e.Y);
                    m_ptCurveLast = e.Location;
                    break;
            }
            if (m_MoveBox != null) m_MoveBox.ptEnd = e.Location;
            if (m_objShape != null || m_MoveBox != null) picCanvas.Invalidate();
        }

        /// <summary>The release ends the shape at the mouse; a picture's box gets the chosen image.</summary>
        private void picCanvas_MouseUp(object sender, MouseEventArgs e)
        {
            picCanvas_MouseMove(sender, e);
            if (m_objShape != null) m_alShape.Add(m_objShape);
            m_objShape = null;
            if (m_MoveBox != null) fuSetMoveBoxPicture(m_MoveBox);
            m_MoveBox = null;
            picCanvas.Invalidate();
        }

        /// <summary>The picture fills the box dragged on the canvas; the user may then move it.</summary>
        private void fuSetMoveBoxPicture(uHSMoveBox boxPicture)
        {
            using (Graphics g = picCanvas.CreateGraphics()) boxPicture.Draw_MoveBox(g, false);
            if (opnDlg.ShowDialog() != DialogResult.OK)
            {
                boxPicture.Dispose();
                return;
            }
            boxPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            boxPicture.Image = Image.FromFile(opnDlg.FileName);
            boxPicture.SetBounds(boxPicture.intXPos, boxPicture.intYPos, boxPicture.intWidth, boxPicture.intHeight);
            picCanvas.Controls.Add(boxPicture);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            clrDlg.Color = m_cColor;
            if (clrDlg.ShowDialog() == DialogResult.OK) m_cColor = btnColor.BackColor = clrDlg.Color;
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            fntDlg.Font = m_fntText;
            if (fntDlg.ShowDialog() == DialogResult.OK) m_fntText = fntDlg.Font;
        }

        /// <summary>Tag 0 saves the logo files, Tag 1 sends the saved logo to the device.</summary>
        private void btnFuncButton_Click(object sender, EventArgs e)
        {
            switch (m_UCOM.CInt(((Control)sender).Tag.ToString()))
            {
                case 0:
                    lblStatus.Text = m_LANG.GetMsgValue("MSGBOX", fuSaveLogo() ? "save_successed" : "save_failed");
                    break;
                case 1:
                    lblStatus.Text = m_LANG.GetMsgValue("MSGBOX", fuSendLogo() ? "serial_sendlogo_success" : "serial_sendlogo_failed");
                    break;
            }
        }

        /// <summary>
        /// The canvas as the logo files: the shapes on white, the placed pictures over them as on the
        /// screen, in 24 bits and in one bit per pixel.
        /// </summary>
        private bool fuSaveLogo()
        {
            try
            {
                using (Bitmap bmpLogo = new Bitmap(m_DEVICE.nLogoFileWidth, m_DEVICE.nLogoFileHeight, PixelFormat.Format24bppRgb))
                {
                    using (Graphics g = Graphics.FromImage(bmpLogo))
                    {
                        g.Clear(Color.White);
                        foreach (object objShape in m_alShape) fuDrawShape(g, objShape);
                        foreach (uHSMoveBox boxPicture in picCanvas.Controls) g.DrawImage(boxPicture.Image, boxPicture.Bounds);
                    }
                    bmpLogo.Save(m_UCOM.gsu_ImageLogo24FullName, ImageFormat.Bmp);
                    using (Bitmap bmpMono = fuGetMonoLogo(bmpLogo)) bmpMono.Save(m_UCOM.gsu_ImageLogo1FullName, ImageFormat.Bmp);
                }
                return true;
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuSaveLogo", ex);
                return false;
            }
        }

        /// <summary>Each pixel becomes the nearer of black and white (palette 0 black, 1 white).</summary>
        private static Bitmap fuGetMonoLogo(Bitmap bmpLogo)
        {
            Bitmap bmpMono = new Bitmap(bmpLogo.Width, bmpLogo.Height, PixelFormat.Format1bppIndexed);
            BitmapData bmdMono = bmpMono.LockBits(new Rectangle(Point.Empty, bmpMono.Size), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
            byte[] byteRow = new byte[bmdMono.Stride];
            for (int y = 0; y < bmpMono.Height; y++)
            {
                Array.Clear(byteRow, 0, byteRow.Length);
                for (int x = 0; x < bmpMono.Width; x++)
                {
                    if (bmpLogo.GetPixel(x, y).GetBrightness() >= 0.5f) byteRow[x / 8] |= (byte)(0x80 >> (x % 8));
                }
                Marshal.Copy(byteRow, 0, bmdMono.Scan0 + y * bmdMono.Stride, byteRow.Length);
            }
            bmpMono.UnlockBits(bmdMono);
            return bmpMono;
        }

        private void OnLogoDataReady(byte[] asReceiveData, int nProgress)
        {
            if (asReceiveData.Length == 0) return;
            lock (m_queReceive) m_queReceive.Enqueue(asReceiveData);
        }

        /// <summary>
        /// Sends the device's logo frame (fuGetSendLogo, from the saved logo file) and waits for the
        /// device's reply, which its fuReceive_Data_Analyze reads as Success for the state Send_Logo.
        /// The upload's progress and the main window's handler on the same port (which starts the poll
        /// again) change the serial state, so each reply is analysed here from Send_Logo.
        /// </summary>
        private bool fuSendLogo()
        {
            byte[] byteLogo = m_DEVICE.fuGetSendLogo();
            bool bAcknowledged = false;

            lock (m_queReceive) m_queReceive.Clear();
            m_SERIAL.EnableTimer(false);
            m_SERIAL.DataReadyEvent += OnLogoDataReady;
            if (byteLogo.Length > 0 && m_SERIAL.fuDataSend(byteLogo, true, true))
            {
                for (int i = 0; i < nLogoReplyCount && !bAcknowledged; i++)
                {
                    m_UCOM.fuDelay(500);
                    lock (m_queReceive)
                    {
                        while (m_queReceive.Count > 0 && !bAcknowledged)
                        {
                            m_UCOM.gn_SerialStatus = enm_Serial_Status.Send_Logo;
                            bAcknowledged = (m_UCOM.gn_SerialStatus = m_DEVICE.fuReceive_Data_Analyze(m_queReceive.Dequeue())) == enm_Serial_Status.Success;
                        }
                    }
                }
            }
            m_SERIAL.DataReadyEvent -= OnLogoDataReady;
            m_SERIAL.EnableTimer(true);
            return bAcknowledged;
        }
    }
}
