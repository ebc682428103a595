/*
 * Defines drawable logo elements (an ellipse, a path of separate line segments, a single line, a
 * rectangle and a text string) plus a draggable PictureBox that can outline a dotted selection
 * box. Each shape keeps its coordinates, pen width and color, and renders itself onto a Graphics
 * passed in by the caller. The five shape classes switch that Graphics to anti-aliasing, and the
 * setting stays on after they return. The ellipse, rectangle and move box share one step: they
 * turn two drag corners given in any order into a top-left origin with a positive width and
 * height, and store the result in public fields on every draw.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections;

namespace ZenreLio.LOGOMAKER
{
    /// <summary>
    /// Ellipse inscribed in the box between two corners, which may come in any order, for example
    /// from a drag toward the upper left.
    /// </summary>
    public sealed class uHSCircle
    {
        public System.Drawing.Point ptStart; // Starting Point
        public System.Drawing.Point ptEnd; // End Point

        /// <summary>
        /// Bounding box written by each Draw_EYHSCircle call and read by nothing here; it stays
        /// zero until the first draw.
        /// </summary>
        public int intXPos;
        public int intYPos;
        public int intWidth;
        public int intHeight;
        public float sngSize; // Size
        public Color cColor; // Color

        /// <summary>
        /// Only stores the corners and style; the bounding box is worked out later, at draw time.
        /// </summary>
        public uHSCircle(int intSXPos, int intSYPos, int intEXPos, int intEYPos, float sngSize, Color cColor)
        {
            ptStart.X = intSXPos;
            ptStart.Y = intSYPos;

            ptEnd.X = intEXPos;
            ptEnd.Y = intEYPos;

            this.sngSize = sngSize;
            this.cColor = cColor;
        }

        public void Draw_EYHSCircle(System.Drawing.Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (Pen objPen = new Pen(cColor, sngSize))
            {
                intXPos = ptStart.X;
                intYPos = ptStart.Y;
                // Raw sizes may be negative. For example, start (50,40) and end (10,100) give
                // width -40 and height 60.
                intWidth = ptEnd.X - ptStart.X;
                intHeight = ptEnd.Y - ptStart.Y;

                // A negative size means the end corner lies left of or above the start, so that
                // end coordinate becomes the origin. A zero or positive size keeps the start
                // coordinate. In the example, x becomes 10 and y stays 40.
                if (intWidth > 0 && intHeight < 0)
                {
                    intYPos = ptEnd.Y;
                }
                if (intWidth < 0 && intHeight > 0)
                {
                    intXPos = ptEnd.X;
                }
                if (intWidth < 0 && intHeight < 0)
                {
                    intXPos = ptEnd.X;
                    intYPos = ptEnd.Y;
                }
                // Signs are flipped only after the origin is chosen, because the branches above
                // test the raw signs. The example draws at (10,40) with size 40 by 60.
                if (intWidth < 0)
                {
                    intWidth *= -1;
                }
                if (intHeight < 0)
                {
                    intHeight *= -1;
                }

                g.DrawEllipse(objPen, intXPos, intYPos, intWidth, intHeight);
            }
        }
    }



    /// <summary>
    /// Stores line segments as consecutive point pairs. The constructor and ADD_Curve each append
    /// exactly two points, so the count always stays even, which the draw loop relies on when it
    /// reads index intI + 1.
    /// </summary>
    public sealed class uHSCurve
    {
        System.Collections.ArrayList alCurve = new System.Collections.ArrayList();

        public float sngSize; // Size
        public Color cColor; // Color

        public uHSCurve(int intSXPos, int intSYPos, int intEXPos, int intEYPos, float sngSize, Color cColor)
        {
            this.alCurve.Add(new Point(intSXPos, intSYPos));
            this.alCurve.Add(new Point(intEXPos, intEYPos));

            this.sngSize = sngSize;
            this.cColor = cColor;
        }

        /// <summary>
        /// Adds an independent segment. It is not joined to the previous end point unless the
        /// caller passes that point as the new start.
        /// </summary>
        public void ADD_Curve(int intSXPos, int intSYPos, int intEXPos, int intEYPos)
        {
            this.alCurve.Add(new Point(intSXPos, intSYPos));
            this.alCurve.Add(new Point(intEXPos, intEYPos));
        }

        public void Draw_EYHSCurve(System.Drawing.Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (Pen objPen = new Pen(cColor, sngSize))
            {
                // Steps two points at a time, one segment per pass. For example, three segments
                // hold six points, drawn from indices 0, 2 and 4.
                for (int intI = 0; intI < this.alCurve.Count; intI += 2)
                {
                    g.DrawLine(objPen, (System.Drawing.Point)this.alCurve[intI], (System.Drawing.Point)this.alCurve[intI + 1]);
                }
            }
        }
    }



    /// <summary>
    /// Straight line drawn exactly from ptStart to ptEnd. No normalization is needed, because
    /// DrawLine accepts either direction.
    /// </summary>
    public sealed class uHSLine
    {
        public System.Drawing.Point ptStart; // Starting Point
        public System.Drawing.Point ptEnd; // End Point
        public float sngSize; // Size
        public Color cColor; // Color

        public uHSLine(int intSXPos, int intSYPos, int intEXPos, int intEYPos, float sngSize, Color cColor)
        {
            ptStart.X = intSXPos;
            ptStart.Y = intSYPos;

            ptEnd.X = intEXPos;
            ptEnd.Y = intEYPos;

            this.sngSize = sngSize;
            this.cColor = cColor;
        }

        public void Draw_EYHSLine(System.Drawing.Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (Pen objPen = new Pen(cColor, sngSize))
            {
                g.DrawLine(objPen, ptStart.X, ptStart.Y, ptEnd.X, ptEnd.Y);
            }
        }
    }



    /// <summary>
    /// PictureBox that the user drags around its parent with any mouse button. It also computes a
    /// normalized box from its two corners for an optional dotted outline.
    /// </summary>
    public class uHSMoveBox : PictureBox
    {
        public System.Drawing.Point ptStart; // Starting Point
        public System.Drawing.Point ptEnd; // End Point

        /// <summary>
        /// Replaced by a new one-pixel dotted black pen on every Draw_MoveBox call.
        /// </summary>
        public System.Drawing.Pen penBlack = new Pen(Color.FromArgb(0, 0, 0));

        public int intXPos;
        public int intYPos;
        public int intWidth;
        public int intHeight;

        /// <summary>
        /// True between MouseDown and MouseUp. Only while it is true do mouse moves reposition the
        /// control.
        /// </summary>
        private bool mousedown;
        private int intmousedownX;
        private int intmousedownY;

        private frmDxLogoMaker frmParent;

        public uHSMoveBox(int intSXPos, int intSYPos, int intEXPos, int intEYPos, frmDxLogoMaker frmPParent)
        {
            ptStart.X = intSXPos;
            ptStart.Y = intSYPos;

            ptEnd.X = intEXPos;
            ptEnd.Y = intEYPos;

            frmParent = frmPParent;

            this.MouseDown += new MouseEventHandler(uHSMoveBox_MouseDown);
            this.MouseMove += new MouseEventHandler(uHSMoveBox_MouseMove);
            this.MouseUp += new MouseEventHandler(uHSMoveBox_MouseUp);
        }

        /// <summary>
        /// Normalizes the corners the same way as the shapes. The position fields are updated on
        /// every call, but the rectangle is drawn only when bMoveBoxProcess is true.
        /// </summary>
        public void Draw_MoveBox(System.Drawing.Graphics g, bool bMoveBoxProcess)
        {
            penBlack = new Pen(Color.Black, 1.0f);
            penBlack.DashStyle = DashStyle.Dot;

            intXPos = ptStart.X;
            intYPos = ptStart.Y;
            intWidth = ptEnd.X - ptStart.X;
            intHeight = ptEnd.Y - ptStart.Y;

            if (intWidth > 0 && intHeight < 0)
            {
                intYPos = ptEnd.Y;
            }
            if (intWidth < 0 && intHeight > 0)
            {
                intXPos = ptEnd.X;
            }
            if (intWidth < 0 && intHeight < 0)
            {
                intXPos = ptEnd.X;
                intYPos = ptEnd.Y;
            }
            if (intWidth < 0)
            {
                intWidth *= -1;
            }
            if (intHeight < 0)
            {
                intHeight *= -1;
            }

            if (bMoveBoxProcess == true)
            {
                g.DrawRectangle(penBlack, intXPos, intYPos, intWidth, intHeight);
            }
        }

        protected void uHSMoveBox_MouseDown(object sender, MouseEventArgs e)
        {
            mousedown = true;
            // Capturing the mouse keeps move and up events coming to this control even when the
            // cursor leaves its bounds during a fast drag.
            this.Capture = true;
            this.intmousedownX = e.X;
            this.intmousedownY = e.Y;
            this.Refresh();
        }

        protected void uHSMoveBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (mousedown)
            {
                // e holds client coordinates, so the control is shifted by how far the cursor
                // strayed from the grab point. For example, a grab at (5,5) and a move to (8,4)
                // shift it 3 right and 1 up, which puts the grab point back under the cursor.
                this.Left += e.X - intmousedownX;
                this.Top += e.Y - intmousedownY;
            }
        }

        protected void uHSMoveBox_MouseUp(object sender, MouseEventArgs e)
        {
            mousedown = false;
            this.Capture = false;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
    }



    /// <summary>
    /// Rectangle between two corners given in any order, drawn either as an outline or as a solid
    /// fill.
    /// </summary>
    public sealed class uHSRectangle
    {
        public System.Drawing.Point ptStart; // Starting Point
        public System.Drawing.Point ptEnd; // End Point

        public int intXPos;
        public int intYPos;
        public int intWidth;
        public int intHeight;
        public float sngSize; // Size
        public Color cColor; // Color
        public bool bIsFill; // isFill
        /// <summary>
        /// Fill color used when bIsFill is true. The constructor sets it to white; only a caller
        /// writing this public field changes it.
        /// </summary>
        public Color cColor_Sec; // Color

        public uHSRectangle(int intSXPos, int intSYPos, int intEXPos, int intEYPos, float sngSize, Color cColor, bool bIsFill)
        {
            ptStart.X = intSXPos;
            ptStart.Y = intSYPos;

            ptEnd.X = intEXPos;
            ptEnd.Y = intEYPos;

            this.sngSize = sngSize;
            this.cColor = cColor;
            this.bIsFill = bIsFill;
            this.cColor_Sec = Color.White;
        }

        public void Draw_EYHSRectangle(System.Drawing.Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (Pen objPen = new Pen(cColor, sngSize))
            {
                intXPos = ptStart.X;
                intYPos = ptStart.Y;
                intWidth = ptEnd.X - ptStart.X;
                intHeight = ptEnd.Y - ptStart.Y;

                if (intWidth > 0 && intHeight < 0)
                {
                    intYPos = ptEnd.Y;
                }
                if (intWidth < 0 && intHeight > 0)
                {
                    intXPos = ptEnd.X;
                }
                if (intWidth < 0 && intHeight < 0)
                {
                    intXPos = ptEnd.X;
                    intYPos = ptEnd.Y;
                }
                if (intWidth < 0)
                {
                    intWidth *= -1;
                }
                if (intHeight < 0)
                {
                    intHeight *= -1;
                }

                // A filled rectangle gets no outline, so cColor and sngSize have no effect in this
                // mode.
                if (this.bIsFill == true)
                {
                    g.FillRectangle(new SolidBrush(this.cColor_Sec), intXPos, intYPos, intWidth, intHeight);
                }
                else
                {
                    g.DrawRectangle(objPen, intXPos, intYPos, intWidth, intHeight);
                }
            }
        }
    }



    /// <summary>
    /// Text string drawn with a solid brush in cColor and the given font, with ptStart as the
    /// top-left of the layout.
    /// </summary>
    public sealed class uHSText
    {
        public System.Drawing.Point ptStart; // Starting Point
        public float sngSize; // Size
        public Color cColor; // Color
        private Font drawFont; // Font

        private string sData;

        public uHSText(int intSXPos, int intSYPos, float sngSize, Color cColor, Font drawFont, string sData)
        {
            ptStart.X = intSXPos;
            ptStart.Y = intSYPos;

            this.sngSize = sngSize;
            this.cColor = cColor;
            this.drawFont = drawFont;
            this.sData = sData;
        }

        public void Draw_EYHSText(System.Drawing.Graphics g)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (SolidBrush objSliderBrush = new SolidBrush(cColor))
            {
                g.DrawString(sData, drawFont, objSliderBrush, ptStart);
            }
        }
    }
}
