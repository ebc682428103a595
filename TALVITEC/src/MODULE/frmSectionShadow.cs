/*
 * Builds a borderless form whose background is a section image chosen by the form name passed in.
 * The image comes from <name>.png under the section path, or under the default path when that file
 * does not exist. The file is rendered by uUCOM.fuGetSectionBackground at the form's size, and any
 * failure is logged instead of thrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using System.Drawing.Text;

using DevExpress.Data;

namespace TALVITEC.MODULE
{
    public class frmSectionShadow : Form
    {
        private uUCOM m_UCOM;
        private string sFormName;
        private IContainer components;

        public frmSectionShadow(uUCOM m_TempCOM, string sTempFormName)
        {
            AutoScaleMode = AutoScaleMode.None;
            FormBorderStyle = FormBorderStyle.None;

            m_UCOM = m_TempCOM;
            sFormName = sTempFormName;

            // This must run before Width and Height are read, because it sets the 430x147 client
            // size. With no border, that is also the window size given to the image helper.
            InitializeComponent();

            try
            {
                Graphics _gfxBMPimp = null;
                Image _imageBMP = null;
                if(File.Exists(m_UCOM.gsu_Img_Section_Path + sFormName+".png"))
                {
                    m_UCOM.fuGetSectionBackground(m_UCOM.gsu_Img_Section_Path + sFormName + ".png", this.Width, this.Height
                    , ref _gfxBMPimp, ref _imageBMP);
                }
                else
                {
                    m_UCOM.fuGetSectionBackground(m_UCOM.gsu_Img_Default_Eng_Section_Path + sFormName + ".png", this.Width, this.Height
                    , ref _gfxBMPimp, ref _imageBMP);
                }
                // If the helper leaves the image null, the cast yields null and the form shows no
                // background.
                this.BackgroundImage = (Bitmap)_imageBMP;
            }
            catch (Exception ex)
            {
                // The constructor still completes, so the form opens without an image rather than
                // failing.
                m_UCOM.fuSaveLog("SetFormIndezStyle",ex);
            }
        }

        /// <summary>
        /// Only the components container is disposed here, and only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSectionShadow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 147);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSectionShadow";
            this.Text = "frmSection";
            this.ResumeLayout(false);
        }
    }
}
