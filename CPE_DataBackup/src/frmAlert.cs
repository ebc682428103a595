/*
 * Shows a borderless, always-on-top notice at the bottom right of the working area that slides up,
 * holds, then slides back down while fading, and closes itself. Load places the form just below
 * the working area and starts closeTimer. Each tick moves the form 8 px, and DirectionIsUp picks
 * the phase. A click on the form or on either label switches to the falling phase early. The
 * constructor clears both labels, so call SetMessageLabel after construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TALVITEC;

namespace CPE_DataBackup
{
    /// <summary>
    /// 알림 메시지를 표시해 주는 폼입니다.
    /// </summary>
    public class frmAlert : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by Load, the tick handler and Click: true while rising, false while falling and
        /// fading.
        /// </summary>
        private bool DirectionIsUp;					//위로 올라가는지 여부
        private int xPos;							//시작 X좌표
        private int yPos;							//시작 Y좌표
        private uUCOM m_UCOM;						// USER CLASS

        private System.Windows.Forms.Timer closeTimer;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblMessage;
        private Panel pnlTop = new Panel();
        private Panel pnlBottom = new Panel();
        private Panel pnlLeft = new Panel();
        private Panel pnlRight = new Panel();
        private Panel pnlSizeble = new Panel();
        private Panel pnlMainBottom = new Panel();
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 알림 메시지를 표시해 주는 폼의 생성자입니다.
        /// 기본적으로 폼을 초기화시켜 줍니다.
        /// </summary>
        public frmAlert(uUCOM m_TempCOM)
        {
            m_UCOM = m_TempCOM;
            InitializeComponent();
            lblTitle.Text = String.Empty;
            lblMessage.Text = String.Empty;
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 폼이 로딩될 때 발생되는 이벤트입니다.
        /// 폼을 항상 화면의 앞부분에 위치시켜주며, 폼의 시작위치를 설정합니다.
        /// 위로 이동되어지는지를 결정하며 타이머를 작동시킵니다.
        /// </summary>
        private void frmAlert_Load(object sender, System.EventArgs e)
        {
            this.TopMost = true;
            this.SetValues();
            m_UCOM.fuSetComponentBorder(this, true, ref pnlTop, ref pnlBottom, ref pnlLeft, ref pnlRight, ref pnlSizeble);
            this.DirectionIsUp = true;
            // The designer sets no Interval, so the first tick comes after the Windows Forms
            // default of 100 ms. Later ticks use the intervals set in closeTimer_Tick.
            this.closeTimer.Start();
        }

        /// <summary>
        /// 폼의 시작위치를 설정합니다.
        /// </summary>
        private void SetValues()
        {
            this.xPos = Screen.GetWorkingArea(this).Width;
            this.yPos = Screen.GetWorkingArea(this).Height;
            // The top edge sits exactly at the bottom of the working area, so the form starts just
            // out of view.
            this.Location = new Point(this.xPos - this.Width, this.yPos);
        }

        /// <summary>
        /// 계속하여 폼을 상하로 이동시켜주며, 지정된 위치까지 폼이 이동되어지면
        /// 폼의 사라지는 속도와 폼의 투명도를 설정합니다.
        /// </summary>
        private void closeTimer_Tick(object sender, System.EventArgs e)
        {
            // This is reset on every tick, so the 5000 ms hold set at the top delays only one tick
            // before fast steps resume.
            closeTimer.Interval = 10;
            this.xPos = Screen.GetWorkingArea(this).Width;
            this.yPos = Screen.GetWorkingArea(this).Height;
            int y;
            if (this.DirectionIsUp)
            {
                y = this.Location.Y;
                // Example: with a working area 1040 px high and a form 70 px tall, the form rises
                // 1040, 1032, … 968. That is nine steps, passing the 970 target by 2 px.
                if (y > yPos - this.Height)
                {
                    this.Location = new Point(xPos - this.Width, y - 8);
                    Application.DoEvents();
                }
                else
                {
                    this.closeTimer.Interval = 5000;
                    this.DirectionIsUp = false;
                }
            }
            else
            {
                y = this.Location.Y;
                if (y < yPos)
                {
                    this.Location = new Point(xPos - this.Width, y + 8);
                    // In the same example, nine 8 px steps bring the form back from 968 to 1040,
                    // leaving Opacity at 0.55 when it closes.
                    this.Opacity -= 0.05;
                    Application.DoEvents();
                }
                else
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// 폼의 라벨에 값을 표시합니다.
        /// sTitle : 타이틀, sMessage : 내용
        /// </summary>
        public void SetMessageLabel(string sTitle, string sMessage)
        {
            lblTitle.Text = sTitle;
            lblMessage.Text = sMessage;
        }

        private void frmAlert_Click(object sender, System.EventArgs e)
        {
            // This only flips the phase. A click during the rise turns the form around at its
            // current height. A click during the 5-second hold takes effect when that tick fires.
            this.DirectionIsUp = false;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 사용중인 모든 자원을 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 컨트롤을 초기화합니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // closeTimer
            // 
            this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblTitle.Location = new System.Drawing.Point(12, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(50, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            this.lblTitle.Click += new System.EventHandler(this.frmAlert_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 37);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(71, 12);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "lblMessage";
            this.lblMessage.Click += new System.EventHandler(this.frmAlert_Click);
            // 
            // frmAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(335, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlert";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAlert_Load);
            this.Click += new System.EventHandler(this.frmAlert_Click);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
