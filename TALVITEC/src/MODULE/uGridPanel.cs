/*
 * Hosts a grid of section panels that the user places, moves and deletes by drag and drop, and
 * turns that layout to and from a delimited matrix string. N_MTRX is the live layout and P_MTRX
 * the last committed copy. Each placed section is a child Panel holding a loaded section form, and
 * its Tag ends in "-" plus a CreateIndex that ties it to the one anchor cell recording it.
 * DragEnter shows a shadow and sets bIsDragActive. DragOver follows the nearest cell and raises
 * DataPositionEvent near the edges. DragDrop commits through fuPanelNewCreate, snapshots N_MTRX
 * into P_MTRX and lets fuMatrixToAtomPosition move each panel to its cell or dispose it.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using ZENNENIX;
using PRIRENOR;
using CPLI_SECTION;

namespace TALVITEC.MODULE 
{
    /// <summary>
    /// Pointer positions go from screen to control coordinates through the fixed chain of four
    /// ancestors (fuParentToPos), then to content coordinates by adding the vertical scroll offset.
    /// Cell positions are stored in content coordinates and shifted back before a panel is placed.
    /// </summary>
    public class uGridPanel : UserControl
    {
        private uUCOM m_UCOM;
        private uLANG m_LANG;

        /// <summary>
        /// Raised with the wheel delta, or with +10 or -10 while a drag sits near the top or bottom
        /// edge. The grid does not scroll itself here; it hands the amount to subscribers.
        /// </summary>
        public delegate void PositionEventHandler(int nCount);
        public event PositionEventHandler DataPositionEvent;
        /// <summary>
        /// Raised by fuSetSectionMatrix with the caller's index and the string built by
        /// fuCurrentMatrixValue.
        /// </summary>
        public delegate void SectionSaveEventHandler(int nMatrixIndex, string sMatrixValue);
        public event SectionSaveEventHandler DataSaveEvent;

        /// <summary>
        /// Built by fuSrcTagDropSplit from a drag or Tag string shaped
        /// "FormIndex|XBlockSize|YBlockSize|Name" with an optional "-CreateIndex" suffix.
        /// </summary>
        public struct structDragAtom
        {
            /// <summary>
            /// 0 for a section that is not on the grid yet. Placed panels take m_nAtomFormCount,
            /// which starts at 1, so a value above 0 means "move an existing panel".
            /// </summary>
            public int CreateIndex;
            /// <summary>
            /// The number written into the matrix string. pnl_DragEnter and pnl_Paint test it for
            /// occupancy.
            /// </summary>
            public int FormIndex;
            /// <summary>
            /// Width and height in grid blocks. A piece is recorded only at its top-left (anchor)
            /// cell, and these sizes give the rest of its footprint.
            /// </summary>
            public int XBlockSize;
            public int YBlockSize;
            /// <summary>
            /// Used to build the section assembly file name in fuPanelNewCreate and to pick the
            /// shadow image. The string is only ever built from this field, so fuCurrentMatrixValue
            /// treats an empty Name as an empty cell.
            /// </summary>
            public string Name;
        }
        /// <summary>
        /// One grid cell: its fixed pixel position plus the atom anchored there, if any.
        /// </summary>
        public struct structMatrix
        {
            /// <summary>
            /// Top-left of the cell in content coordinates, set once in the constructor.
            /// fuScrollToPnt turns it into view coordinates before use.
            /// </summary>
            public int XLocPos;
            public int YLocPos;
            public structDragAtom stDragAtom;
        }
        /// <summary>
        /// Parameter for ThreadProc: the panel to slide and its start and end Top values.
        /// </summary>
        public struct structPanelMove
        {
            public Panel pnlTemp;
            public int Prev_YPos;
            public int Now_YPos;
        }

        //---------------------------------------------------------------//

        private const int cn_Empty_Pos = -999999;
        /// <summary>
        /// Height in pixels of the top and bottom bands, relative to the parent, where
        /// fuSetViewBasketForm asks the host to scroll. It is also the basket form's height.
        /// </summary>
        private const int cn_Basket_Height = 30;
        /// <summary>
        /// Live layout indexed [column, row]. Drag handling edits it, and fuMatrixToAtomPosition
        /// moves the panels to match it.
        /// </summary>
        structMatrix[,] N_MTRX = new structMatrix[20, 6];
        /// <summary>
        /// Snapshot of N_MTRX taken after load and after every drop. The animated DragOver branch
        /// copies it back to undo a trial insert.
        /// </summary>
        structMatrix[,] P_MTRX = new structMatrix[20, 6];
        /// <summary>
        /// Last cell the pointer was over during DragOver. It lets repeated DragOver events on the
        /// same cell return early.
        /// </summary>
        Point poPrevMouseOverBlockIndex = new Point(-1, -1);
        /// <summary>
        /// True only while the shadow is shown. fuSetViewShadowForm sets it and fuSetHideShadowForm
        /// clears it, and pnl_DragOver refuses the drop while it is false.
        /// </summary>
        bool bIsDragActive = false;
        /// <summary>
        /// Upper limit on the number of cells given pixel positions. The 20 by 6 grid gives exactly
        /// 120, so the cap does not change the count.
        /// </summary>
        int CN_ATOM_PANEL_CNT = 120;
        private const string CS_ATOM_PANEL_NAME = "AtomPanel";
        /// <summary>
        /// Semi-transparent preview of where a dragged section would land. It is a child panel, so
        /// it must be hidden rather than removed between drags.
        /// </summary>
        private Panel m_frmShadow;
        /// <summary>
        /// Top-level drop target for deleting sections. Its drops go to Basket_DragDrop.
        /// </summary>
        private Form m_frmBasket;
        private int m_nMaxXBlock;                                             //가로 블럭개수
        private int m_nMaxYBlock;                                             //세로 블럭개수
        private int m_nMaxTotalBlock;                                         //부품 총 개수
        /// <summary>
        /// Increased before each new panel is tagged, so the first CreateIndex handed out is 1 and
        /// 0 stays free to mean "not placed".
        /// </summary>
        private int m_nAtomFormCount;                                         //폼생성 카운터
        private int m_nAtomWidth;                                             //부품폼 가로크기
        private int m_nAtomHeight;                                            //부품폼 세로크기
        private int m_nAtomGap;
        private bool m_bShadowShow;                                            //섀도우바 보이기 Flag
        /// <summary>
        /// Counts blocked insert attempts in the animated DragOver branch. It is only logged, and
        /// pnl_DragDrop resets it to 0.
        /// </summary>
        private int m_nInstCount;

        /// <summary>
        /// Cache of the four ancestors, refilled by fuGetParentFormObject on every coordinate
        /// conversion. fuSetClipCursor reads objFrmSection before refreshing it, so a conversion
        /// must run first.
        /// </summary>
        Form objFrmMain;
        PanelControl objPnlMain;
        Form objFrmSection;
        Panel objPnlOuter;
        /// <summary>
        /// When false, wheel movement over the grid is not passed on through DataPositionEvent.
        /// </summary>
        public bool bSectionChartWheel = true;

        /// <summary>
        /// Chooses between the animated insert-and-slide DragOver path and the plain
        /// shadow-following path. It is false as initialised.
        /// </summary>
        private bool bAnimateShow = false;
        /// <summary>
        /// When true, pnl_Paint writes each cell's stored coordinates over the grid.
        /// </summary>
        private bool bPositionShow = false;

        private System.ComponentModel.IContainer components = null;

        TextBox tb1 = new TextBox();
        TextBox tb2 = new TextBox();
        TextBox tb3 = new TextBox();
        TextBox tb4 = new TextBox();
        TextBox tb5 = new TextBox();
        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        //---------------------------------------------------------------//
        /// <summary>
        /// 그리기 패널을 초기화 해주는 클래스이다.
        /// </summary>
        /// <param name="m_TempCOM">공용util 클래스</param>
        /// <param name="m_TempLang">다국어 클래스</param>
        /// <param name="nWidth">패널가로크기</param>
        /// <param name="nHeight">패널세로크기</param>
        public uGridPanel(uUCOM m_TempCOM, uLANG m_TempLang, string sTempSectionMatrix, int nWidth, int nHeight)
        {
            // The util object must be set before anything below, since logging, paths and parsing
            // all go through it.
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            Width = nWidth;
            Height = nHeight;
            // This static switch turns off the cross-thread check for every control in the
            // process. That is what lets ThreadProc move panels from worker threads without an
            // exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Name = "GridPanel";

            this.AllowDrop = true;

            int xStart = 1;
            int yStart = 1;

            int gridCountX = 0;
            int gridCountY = 0;
            int maxBlockCount = 0;

            int xLoc = 0;
            int yLoc = 0;

            int x = 0;
            int y = 0;

            // The shadow is a child control of the grid, so it shares the grid's coordinates and
            // scrolls with it.
            m_frmShadow = new System.Windows.Forms.Panel();
            m_frmShadow.BorderStyle = System.Windows.Forms.BorderStyle.None;       //폼 기본 테두리 스타일을 삭제
            Controls.Add(m_frmShadow);
            // The shadow has AllowDrop false, so its drag handlers fire only if that setting
            // changes. The grid handlers are attached so a drop onto the preview would behave like
            // a drop onto the grid.
            m_frmShadow.AllowDrop = false;
            m_frmShadow.DragDrop += new System.Windows.Forms.DragEventHandler(pnl_DragDrop);
            m_frmShadow.DragOver += new System.Windows.Forms.DragEventHandler(pnl_DragOver);
            m_frmShadow.DragEnter += new System.Windows.Forms.DragEventHandler(pnl_DragEnter);
            m_frmShadow.Paint += new System.Windows.Forms.PaintEventHandler(Shadow_Paint);
            m_frmShadow.Cursor = Cursors.Hand;
            // Starts hidden, which also sets m_bShadowShow and bIsDragActive to false.
            fuSetHideShadowForm();

            m_frmBasket = new System.Windows.Forms.Form();
            m_frmBasket.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;//폼 기본 테두리 스타일을 삭제
            m_frmBasket.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;    //폼 자동 크기 조정 모드를 설정(매우중요 절대적인 크기를 조정하려면 무조건 None 으로 하자!!!)
            m_frmBasket.BackColor = System.Drawing.Color.DarkSlateBlue;             //폼 백그라운드 색상을 설정
            m_frmBasket.Opacity = 0.7;                                              //폼 불투명도를 설정
            m_frmBasket.TopLevel = true;
            // Parked far off screen as well as hidden, so it never shows at a stale spot.
            m_frmBasket.Location = new System.Drawing.Point(cn_Empty_Pos, cn_Empty_Pos);
            m_frmBasket.Size = new System.Drawing.Size(Width, cn_Basket_Height);
            m_frmBasket.ShowInTaskbar = false;
            m_frmBasket.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // The background image is optional; if the file is missing the basket is a plain
            // tinted strip.
            if (File.Exists(m_UCOM.gsu_Img_Icon_Path + "delete_on.png")) { m_frmBasket.BackgroundImage = new System.Drawing.Bitmap(m_UCOM.gsu_Img_Icon_Path + "delete_on.png"); }
            m_frmBasket.AllowDrop = true;
            m_frmBasket.DragDrop += new System.Windows.Forms.DragEventHandler(Basket_DragDrop);
            m_frmBasket.DragOver += new System.Windows.Forms.DragEventHandler(Basket_DragOver);
            m_frmBasket.Cursor = Cursors.Hand;
            m_frmBasket.Hide();

            this.MouseDown += new System.Windows.Forms.MouseEventHandler(pnl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(pnl_MouseMove);
            this.MouseLeave += new System.EventHandler(pnl_MouseLeave);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(pnl_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(pnl_DragEnter);
            this.DragLeave += new System.EventHandler(pnl_DragLeave);
            this.DragOver += new System.Windows.Forms.DragEventHandler(pnl_DragOver);
            this.Paint += new System.Windows.Forms.PaintEventHandler(pnl_Paint);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(pnl_MouseWheel);

            // Pixel size of one block and the gap between blocks. fuGetAtomSize, fuGetInDistance
            // and the cell positions below all depend on these.
            m_nAtomWidth = 245;
            m_nAtomHeight = 255;
            m_nAtomGap = 1;

            //---------------------------------------------------------------
            //배열의 형태를 정리해줌.
            //N_MTRX[x 위치, y 위치]
            //---------------------------------------------------------------
            gridCountX = 20;
            gridCountY = 6;
            maxBlockCount = gridCountX * gridCountY;

            if (maxBlockCount > CN_ATOM_PANEL_CNT) { maxBlockCount = CN_ATOM_PANEL_CNT; }
            for (int i = 0; i < 20; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    // Clears every cell of the full 20 by 6 array, not just the 8 columns used
                    // later, so every anchor starts with CreateIndex 0.
                    N_MTRX[i, j].stDragAtom = new structDragAtom();
                    N_MTRX[i, j].XLocPos = 0;
                    N_MTRX[i, j].YLocPos = 0;
                }
            }
            m_nAtomFormCount = 0;

            // Lays cells out row by row. For example, i = 21 gives x = 1 and y = 1, so the cell
            // sits at (1 + 246, 1 + 256) = (247, 257).
            for (int i = 0; i < maxBlockCount; i++)
            {
                x = i % gridCountX;
                y = i / gridCountX;
                xLoc = xStart + (m_nAtomWidth + m_nAtomGap) * x;
                yLoc = yStart + (m_nAtomHeight + m_nAtomGap) * y;
                N_MTRX[x, y].XLocPos = xLoc;
                N_MTRX[x, y].YLocPos = yLoc;
            }

            // Only the first 8 columns take part in hit testing, fit checks, copying and painting.
            // The other 12 columns have positions but are not reached by those loops.
            m_nMaxXBlock = 8;
            m_nMaxYBlock = gridCountY;
            m_nMaxTotalBlock = maxBlockCount;

            // Must run after the positions and block limits are set, because it creates panels at
            // cell positions and records them in N_MTRX. The copy that follows makes the loaded
            // layout the first committed snapshot.
            fuGetSectionMatrix(sTempSectionMatrix);
            fuCopyToMatrix(N_MTRX, P_MTRX);
        }

        private void uGridPanel_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Hands the raw wheel delta to subscribers instead of scrolling locally.
        /// </summary>
        private void pnl_MouseWheel(object sender, MouseEventArgs e)
        {
            if(bSectionChartWheel) { DataPositionEvent(e.Delta); }
        }

        /// <summary>
        /// A left click on a section panel starts a drag whose data is the panel's Tag. That Tag
        /// already carries the "-CreateIndex" suffix, so the drop is handled as a move.
        /// </summary>
        private void pnl_AtomMouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            switch (button)
            {
                case MouseButtons.Left:
                    if (((Panel)sender).Tag != null)
                    {
                        string sTempAtom = ((Panel)sender).Tag.ToString();
                        DoDragDrop(sTempAtom, DragDropEffects.Move | DragDropEffects.Copy);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A right click repaints the control, which refreshes the position overlay when
        /// bPositionShow is on.
        /// </summary>
        private void pnl_MouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            switch (button)
            {
                case MouseButtons.Left:
                    break;
                case MouseButtons.Right:
                    Refresh();
                    break;
            }
        }

        private void pnl_MouseLeave(object sender, EventArgs e)
        {
            m_UCOM.fuSaveLog("pnl_MouseLeave", "Mouse Leave", m_UCOM.gs_SYS_DebugLog_General);
        }


        /// <summary>
        /// Each ordinary mouse move releases any cursor clip that a drag left in place. The
        /// converted point is computed, which also refreshes the ancestor cache, but it is not
        /// otherwise used.
        /// </summary>
        private void pnl_MouseMove(object sender, MouseEventArgs e)
        {
            Point poAbsolutely = Control.MousePosition;
            Point poRelatively = fuParentToPos(poAbsolutely, false);

            this.fuUnSetClipCursor();
        }

        /// <summary>
        /// Decides whether a drag may start over this grid and, if so, shows the shadow. Only a
        /// visible shadow makes pnl_DragOver accept the drag.
        /// </summary>
        private void pnl_DragEnter(object sender, DragEventArgs e)
        {
            Point poAbsolutely = Control.MousePosition;
            Point poMousePosition = new Point(0, 0);
            Point poBlockPos = new Point(0, 0);
            Point poPixelPos = new Point(0, 0);
            structDragAtom stTempAtom = new structDragAtom();

            // Once the shadow is up, re-entering the control only re-allows Move and skips the
            // setup.
            if (this.bIsDragActive == true)
            {
                e.Effect = DragDropEffects.Move;
                return;
            }

            m_UCOM.fuSaveLog("pnl_DragEnter", "----------------------------------------------------------", m_UCOM.gs_SYS_DebugLog_General);
            m_UCOM.fuSaveLog("pnl_DragEnter", "start", m_UCOM.gs_SYS_DebugLog_General);

            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                string sRecvData = (string)e.Data.GetData(typeof(string));
                // Running this conversion first also fills the ancestor cache that fuSetClipCursor
                // reads on the next line.
                fuAbsoluteToRelativePos(poAbsolutely, ref poMousePosition);

                m_UCOM.fuSaveLog("pnl_DragEnter", "fuAbsoluteToRelativePos", m_UCOM.gs_SYS_DebugLog_General);

                // Confines the pointer to the section's outer panel for the rest of the drag.
                // pnl_DragLeave, pnl_DragDrop and pnl_MouseMove release it.
                fuSetClipCursor();

                // fuGetInDistance picks the nearest cell however far away the pointer is, so the
                // else branch is reached only if it examines no cell at all.
                if (fuGetInDistance(poMousePosition, ref poBlockPos, ref poPixelPos) == true)
                {
                    fuSrcTagDropSplit(sRecvData, ref stTempAtom);
                    // For a move, the drag is accepted only if the nearest cell's anchored atom
                    // has the same FormIndex as the dragged one. In practice the pointer must
                    // enter over a cell anchoring that kind of section, such as the piece's own
                    // cell.
                    if (stTempAtom.CreateIndex > 0)
                    {
                        if (N_MTRX[poBlockPos.X, poBlockPos.Y].stDragAtom.FormIndex == stTempAtom.FormIndex)
                        {
                            m_UCOM.fuSaveLog("pnl_DragEnter", "fuSrcTagDropSplit", m_UCOM.gs_SYS_DebugLog_General);
                            e.Effect = DragDropEffects.Move;
                            m_UCOM.fuSaveLog("pnl_DragEnter", "DragDropEffects.Move", m_UCOM.gs_SYS_DebugLog_General);
                            fuSetViewShadowForm(poPixelPos, stTempAtom);
                        }
                        else
                        {
                            fuSetHideShadowForm();
                            fuUnSetClipCursor();
                        }
                    }
                    else
                    {
                        // A new section from outside (CreateIndex 0) is accepted wherever the
                        // pointer enters.
                        e.Effect = DragDropEffects.Move;
                        fuSetViewShadowForm(poPixelPos, stTempAtom);
                    }
                }
                else
                {
                    fuSetHideShadowForm();
                    fuUnSetClipCursor();
                }
            }
        }
        /// <summary>
        /// Leaving the control drops the shadow, which also clears bIsDragActive, and frees the
        /// cursor.
        /// </summary>
        private void pnl_DragLeave(object sender, EventArgs e)
        {
            m_UCOM.fuSaveLog("pnl_DragLeave", "Drag Leave", m_UCOM.gs_SYS_DebugLog_General);
            fuSetHideShadowForm();
            fuUnSetClipCursor();
        }

        /// <summary>
        /// Follows the drag cell by cell. It moves the shadow when the piece would fit, or, on the
        /// animated path, tries pushing pieces down.
        /// </summary>
        private void pnl_DragOver(object sender, DragEventArgs e)
        {
            Point poAbsolutely = Control.MousePosition;
            Point poMousePosition = new Point(0, 0);
            Point poBlockPosition = new Point(0, 0);
            Point poPixelPosition = new Point(0, 0);
            // Without a shadow, set by a successful pnl_DragEnter, the drag is refused here.
            if (this.bIsDragActive == false)
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
                return;
            }
            structDragAtom stTempAtom = new structDragAtom();

            m_UCOM.fuSaveLog("pnl_DragOver", "----------------------------------------------------------", m_UCOM.gs_SYS_DebugLog_General);
            m_UCOM.fuSaveLog("pnl_DragOver", "m_nInstCount : " + m_nInstCount.ToString(), m_UCOM.gs_SYS_DebugLog_General);

            fuAbsoluteToRelativePos(poAbsolutely, ref poMousePosition);

            // Runs on every DragOver, before the cell checks, so edge scrolling works even when
            // the pointer stays on one cell.
            fuSetViewBasketForm(poMousePosition);

            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                string sRecvData = (string)e.Data.GetData(typeof(string));
                fuSrcTagDropSplit(sRecvData, ref stTempAtom);

                m_UCOM.fuSaveLog("pnl_DragOver", "fuSrcTagDropSplit", m_UCOM.gs_SYS_DebugLog_General);

                if (fuGetInDistance(poMousePosition, ref poBlockPosition, ref poPixelPosition) == true)
                {
                    // Nothing changes while the pointer stays over the same cell. This early
                    // return also skips the prev-cell update and the effect check below, which is
                    // harmless because neither would change.
                    if (poPrevMouseOverBlockIndex == poBlockPosition)
                    {
                        return;
                    }

                    // On the animated path, a free spot restores the committed layout from P_MTRX,
                    // which undoes any trial push from earlier cells. A blocked spot shifts pieces
                    // down to make room.
                    if (bAnimateShow)
                    {
                        // fuGetIsPosition returns true when the spot is blocked or out of bounds,
                        // so false means the piece fits.
                        if (fuGetIsPosition(poBlockPosition, stTempAtom, N_MTRX) == false)
                        {
                            fuCopyToMatrix(P_MTRX, N_MTRX);
                            fuMatrixToAtomPosition(N_MTRX);
                            m_UCOM.fuSaveLog("pnl_DragOver", "Insert possable", m_UCOM.gs_SYS_DebugLog_General);
                        }
                        else
                        {
                            m_UCOM.fuSaveLog("pnl_DragOver", "Insert Impossable", m_UCOM.gs_SYS_DebugLog_General);
                            m_nInstCount = m_nInstCount + 1;
                            fuSetInsertAtom(poBlockPosition, stTempAtom, N_MTRX, true);
                        }
                    }
                    else
                    {
                        // On the plain path the shadow is moved only onto cells where the whole
                        // piece fits, so it stays at the last valid spot otherwise.
                        if (!fuGetIsPosition(poBlockPosition, stTempAtom, N_MTRX))
                        {
                            m_frmShadow.Location = poPixelPosition;
                        }
                    }
                }
                else
                {
                    fuSetHideShadowForm();
                }
            }
            // Recorded after a cell is handled so that the next event over the same cell returns
            // early.
            poPrevMouseOverBlockIndex = poBlockPosition;

            // If the effect carried into this event is None, the shadow is hidden too, which also
            // clears bIsDragActive.
            if (e.Effect == System.Windows.Forms.DragDropEffects.None)
            {
                fuSetHideShadowForm();
            }
        }
        /// <summary>
        /// Commits a drop: it creates or moves the panel if the piece fits, then snapshots the
        /// layout and re-places every panel.
        /// </summary>
        private void pnl_DragDrop(object sender, DragEventArgs e)
        {
            // Shows the drop effect in a text box.
            tb5.Text = e.Effect.ToString();
            m_UCOM.fuSaveLog("pnl_DragDrop", "----------------------------------------------------------", m_UCOM.gs_SYS_DebugLog_General);
            m_UCOM.fuSaveLog("pnl_DragDrop", "start", m_UCOM.gs_SYS_DebugLog_General);
            this.fuUnSetClipCursor();
            // Passing (0, 0) is the sentinel fuSetViewShadowForm uses to hide the shadow.
            fuSetViewShadowForm(new Point(0, 0), new structDragAtom());
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                Point poAbsolutely = Control.MousePosition;
                Point poMousePosition = new Point(0, 0);
                Point poBlockPosition = new Point(0, 0);
                Point poPixelPosition = new Point(0, 0);
                structDragAtom stTempAtom = new structDragAtom();

                string sRecvData = (string)e.Data.GetData(typeof(string));

                fuAbsoluteToRelativePos(poAbsolutely, ref poMousePosition);

                if (fuGetInDistance(poMousePosition, ref poBlockPosition, ref poPixelPosition) == true)
                {
                    fuSrcTagDropSplit(sRecvData, ref stTempAtom);
                    // The fit test ignores the dragged piece's own CreateIndex, so a piece can
                    // move onto cells that overlap its current footprint.
                    if (fuGetIsPosition(poBlockPosition, stTempAtom, N_MTRX) == false)
                    {
                        // The full drag string is passed on so fuPanelNewCreate can tell a new
                        // section (no "-N" suffix) from a move.
                        fuPanelNewCreate(sRecvData, poPixelPosition, poBlockPosition);
                        m_UCOM.fuSaveLog("pnl_DragDrop", "Drop ====> true", m_UCOM.gs_SYS_DebugLog_General);
                    }
                    else
                    {
                        m_UCOM.fuSaveLog("pnl_DragDrop", "Drop ====> false", m_UCOM.gs_SYS_DebugLog_General);
                    }
                }
            }
            // Runs whether or not the drop succeeded. Copying N_MTRX into P_MTRX makes the result
            // the new baseline for the animated DragOver path, and the reposition moves or
            // disposes panels to match it.
            m_nInstCount = 0;
            fuCopyToMatrix(N_MTRX, P_MTRX);
            fuMatrixToAtomPosition(N_MTRX);
            this.fuUnSetClipCursor();
        }

        /// <summary>
        /// Debug overlay: for each cell in use, draws its content coordinates, white when no
        /// FormIndex is anchored there and violet when one is.
        /// </summary>
        private void pnl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (bPositionShow == true)
            {
                Color TempColor = new Color();
                string TempString = String.Empty;
                Font TempFont = new Font(m_UCOM.gs_FontName, 9);
                for (int i = 0; i < m_nMaxXBlock; i++)
                {
                    for (int j = 0; j < m_nMaxYBlock; j++)
                    {
                        if (N_MTRX[i, j].stDragAtom.FormIndex <= 0)
                        {
                            TempColor = Color.White;
                        }
                        else
                        {
                            TempColor = Color.Violet;
                        }

                        SolidBrush TempSolidBrush = new SolidBrush(TempColor);
                        // The text point is moved up-left by 10, turned into view coordinates,
                        // then moved up-left by 10 again, so it lands 20 pixels above and left of
                        // the scrolled cell corner.
                        Point poPoint = new Point(N_MTRX[i, j].XLocPos - 10, N_MTRX[i, j].YLocPos - 10);
                        poPoint = fuScrollToPnt(poPoint, false);
                        PointF Temppof = new PointF(poPoint.X - 10, poPoint.Y - 10);
                        TempString = N_MTRX[i, j].XLocPos.ToString() + ", " + N_MTRX[i, j].YLocPos.ToString();
                        e.Graphics.DrawString(TempString, TempFont, TempSolidBrush, Temppof);
                    }
                }
            }
        }

        /// <summary>
        /// Tints the shadow panel with the util's CC_NULL_COLOR at alpha 180. The rectangle uses
        /// the grid's ClientRectangle, and the shadow's own Graphics clips it to the shadow's
        /// bounds.
        /// </summary>
        private void Shadow_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(180, m_UCOM.CC_NULL_COLOR)), this.ClientRectangle);
        }

        /// <summary>
        /// Any text drag over the basket is accepted as Move. The parsed atom is used only for
        /// logging.
        /// </summary>
        private void Basket_DragOver(object sender, DragEventArgs e)
        {
            structDragAtom stTempAtom = new structDragAtom();
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                fuSrcTagDropSplit((string)e.Data.GetData(typeof(string)), ref stTempAtom);
                m_UCOM.fuSaveLog("Basket_DragDrop", "fuSrcTagDropSplit", m_UCOM.gs_SYS_DebugLog_General);
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Deletes the dropped section only after the user confirms, then clears the drag visuals
        /// whether or not anything was removed.
        /// </summary>
        private void Basket_DragDrop(object sender, DragEventArgs e)
        {
            this.fuUnSetClipCursor();
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                string sRecvData = (string)e.Data.GetData(typeof(string));
                // The localized message uses "|" as a line break marker, so it is swapped for CRLF
                // before display.
                if (System.Windows.Forms.MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "section_delete").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    fuRemoveSection(sRecvData);
                }
            }
            fuSetHideShadowForm();
            fuSetHideBasketForm();
            this.fuUnSetClipCursor();
        }

        /// <summary>
        /// Removes a placed section by clearing its anchor cell. The panel itself is disposed
        /// later, when fuMatrixToAtomPosition can no longer find its CreateIndex in the matrix.
        /// </summary>
        public void fuRemoveSection(string sRecvData)
        {
            Point poPanelIndex = new Point(cn_Empty_Pos, cn_Empty_Pos);
            Point poPanelPos = new Point(cn_Empty_Pos, cn_Empty_Pos);
            structDragAtom stTempAtom = new structDragAtom();
            fuSrcTagDropSplit(sRecvData, ref stTempAtom);
            // Finds the anchor cell whose CreateIndex matches the one parsed from the "-N" suffix
            // of the dropped string.
            fuGetFindIndexPanelBlock(stTempAtom.CreateIndex, N_MTRX, ref poPanelIndex, ref poPanelPos);
            // Replacing the atom with a default one sets CreateIndex to 0, which frees the
            // footprint and makes the next lookup fail for this panel.
            N_MTRX[poPanelIndex.X, poPanelIndex.Y].stDragAtom = new structDragAtom();
            fuMatrixToAtomPosition(N_MTRX);
            fuSetHideShadowForm();
            fuSetHideBasketForm();
        }

        /// <summary>
        /// Loads the layout from a saved matrix string. Rows are split on the first character of
        /// gsu_EmptySection_2 and cells on the first character of gsu_EmptySection_1, and each
        /// positive cell value becomes a panel at that cell.
        /// </summary>
        private bool fuGetSectionMatrix(string sMatrixValue)
        {
            bool bFlag = false;
            string[] sTempAtomRow;
            string[] sTempAtomMatrix;
            int nCols;
            int nRows;
            int nCreateIndex = 0;
            int nTempAtomIndex = 1;
            string sTag = "";

            try
            {
                sTempAtomMatrix = sMatrixValue.Split(m_UCOM.gsu_EmptySection_2[0]);
                // Extra rows beyond 6 and extra cells beyond 20 are ignored, so a longer string
                // cannot overrun the arrays. A shorter one leaves the remaining cells empty.
                nRows = (6 > sTempAtomMatrix.Length) ? sTempAtomMatrix.Length : 6;
                for (int i = 0; i < nRows; i++)
                {
                    sTempAtomRow = sTempAtomMatrix[i].Split(m_UCOM.gsu_EmptySection_1[0]);
                    nCols = (20 > sTempAtomRow.Length) ? sTempAtomRow.Length : 20;
                    for (int j = 0; j < nCols; j++)
                    {
                        // Non-positive values leave the cell empty.
                        nTempAtomIndex = m_UCOM.CInt(sTempAtomRow[j]);
                        if (nTempAtomIndex > 0)
                        {
                            // Row i and cell j map to N_MTRX[j, i], because the array is indexed
                            // [column, row].
                            N_MTRX[j, i].stDragAtom.FormIndex = nTempAtomIndex;
                            // This sequential number starts at 0. When a tag is found,
                            // fuPanelNewCreate overwrites the whole cell with the tag's atom and
                            // the new m_nAtomFormCount. When no tag is found, the cell keeps this
                            // FormIndex and number but has no Name.
                            N_MTRX[j, i].stDragAtom.CreateIndex = nCreateIndex++;

                            sTag = m_UCOM.fuGetAtomTagData(nTempAtomIndex);
                            if (!sTag.Equals(string.Empty))
                            {
                                // The cell's stored position is used as is, without the scroll
                                // offset, since this runs during construction.
                                fuPanelNewCreate(sTag,
                                         new Point(N_MTRX[j, i].XLocPos, N_MTRX[j, i].YLocPos),
                                         new Point(j, i));
                            }
                        }
                    }//For nCols
                }//For nRows
                bFlag = true;
            }
            catch (Exception e)
            {
                m_UCOM.fuSaveLog("fuGetSectionMatrix", e);
                bFlag = false;
            }
            return bFlag;
        }

        /// <summary>
        /// Serializes the live layout and hands it to DataSaveEvent subscribers along with the
        /// caller's index. Any exception is logged and the method returns false.
        /// </summary>
        public bool fuSetSectionMatrix(int nMatrixIndex)
        {
            bool bFlag = false;
            try
            {
                string sTempMatrixData = fuCurrentMatrixValue();
                DataSaveEvent(nMatrixIndex, sTempMatrixData);
                bFlag = true;
            }
            catch (Exception e)
            {
                m_UCOM.fuSaveLog("fuSetSectionMatrix", e);
                bFlag = false;
            }
            return bFlag;
        }

        /// <summary>
        /// Builds the matrix string row by row: 6 rows of 20 cells, each cell followed by
        /// gsu_EmptySection_1 and each row by gsu_EmptySection_2. Cells with a Name write their
        /// FormIndex and all others write "0", both through fuFormatSetLengthChar with length 4,
        /// pad '0' and front direction.
        /// </summary>
        public string fuCurrentMatrixValue()
        {
            string sTempMatrixStr;
            try
            {
                sTempMatrixStr = String.Empty;
                string sTempAddString;
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 20; j++)
                    {
                        // A cell counts as empty when its Name is unassigned or empty, even if
                        // FormIndex is set. This covers cells loaded without a tag.
                        if (m_UCOM.fuIsAssigned(N_MTRX[j, i].stDragAtom.Name) == false || N_MTRX[j, i].stDragAtom.Name.Equals(String.Empty))
                        {
                            sTempAddString = m_UCOM.fuFormatSetLengthChar("0", 4, '0', enm_Direction.Front);
                            sTempMatrixStr = sTempMatrixStr + sTempAddString + m_UCOM.gsu_EmptySection_1;
                        }
                        else
                        {

                            sTempAddString = N_MTRX[j, i].stDragAtom.FormIndex.ToString();
                            sTempAddString = m_UCOM.fuFormatSetLengthChar(sTempAddString, 4, '0', enm_Direction.Front);
                            sTempMatrixStr = sTempMatrixStr + sTempAddString + m_UCOM.gsu_EmptySection_1;
                        }
                    }//For j
                    sTempMatrixStr = sTempMatrixStr + m_UCOM.gsu_EmptySection_2;
                }//For i
                // Removes the last two characters of the built string. On any exception the result
                // is the empty string.
                sTempMatrixStr = sTempMatrixStr.Substring(0, sTempMatrixStr.Length - 2);
            }
            catch (Exception e)
            {
                sTempMatrixStr = String.Empty;
                m_UCOM.fuSaveLog("fuCurrentMatrixValue", e);
            }
            return sTempMatrixStr;
        }

        
        /// <summary>
        /// Same layout as fuCurrentMatrixValue but with every cell written as the padded "0",
        /// giving the string for an empty grid.
        /// </summary>
        public string fuNullMatrixValue()
        {
            string sTempMatrixStr;
            try
            {
                sTempMatrixStr = String.Empty;
                string sTempAddString;
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 20; j++)
                    {
                        sTempAddString = m_UCOM.fuFormatSetLengthChar("0", 4, '0', enm_Direction.Front);
                        sTempMatrixStr = sTempMatrixStr + sTempAddString + m_UCOM.gsu_EmptySection_1;
                    }//For j
                    sTempMatrixStr = sTempMatrixStr + m_UCOM.gsu_EmptySection_2;
                }//For i
                sTempMatrixStr = sTempMatrixStr.Substring(0, sTempMatrixStr.Length - 2);
            }
            catch (Exception e)
            {
                sTempMatrixStr = String.Empty;
                m_UCOM.fuSaveLog("fuNullMatrixValue", e);
            }
            return sTempMatrixStr;
        }

        /// <summary>
        /// Handles both outcomes of a drop. An untagged section (CreateIndex 0) gets a new panel
        /// with a loaded section form. A tagged one moves its existing panel and anchor cell to the
        /// target block.
        /// </summary>
        private void fuPanelNewCreate(string sRecvData, Point poTempShadowPos, Point poTempBlockIndex)
        {
            bool bTempFlag;
            structDragAtom stTempAtom = new structDragAtom();
            fuSrcTagDropSplit(sRecvData, ref stTempAtom);

            if (stTempAtom.CreateIndex > 0) { bTempFlag = false; }
            else { bTempFlag = true; }

            if (bTempFlag)
            {
                try
                {
                    Panel pnlNew = new Panel();
                    pnlNew.Parent = this;
                    pnlNew.AllowDrop = false;
                    pnlNew.Size = fuGetAtomSize(stTempAtom);
                    pnlNew.Location = poTempShadowPos;
                    pnlNew.Cursor = Cursors.Hand;

                    // The section form comes from an assembly named from the atom's Name, for
                    // example "CPLU_SEC_ABC.dll" for Name "ABC", under the app path.
                    iSECTION iSection = m_UCOM.fuGetAssembly_uSection(m_LANG, m_UCOM.gsu_App_Path + "CPLU_SEC_" + stTempAtom.Name + ".dll");

                    // The counter is raised before it is used, so it becomes this panel's
                    // CreateIndex and links the Tag suffix to the matrix cell.
                    m_nAtomFormCount = m_nAtomFormCount + 1;

                    ((Panel)(pnlNew)).Tag = sRecvData + "-" + m_nAtomFormCount.ToString();

                    // The form receives its Tag and a size of 245 and 255 pixels per block without
                    // gaps, so for 2 by 1 blocks that is 490 by 255. fuSetGridReSizeToForm then
                    // resizes it to the gap-inclusive size of 491 by 255.
                    iSection.fuSetFormSize(sRecvData + "-" + m_nAtomFormCount.ToString(), 245 * (stTempAtom.XBlockSize), 255 * (stTempAtom.YBlockSize), m_UCOM.gsu_Img_Section_Path);
                    fuSetGridReSizeToForm(pnlNew, (Form)(iSection), stTempAtom);
                    // Records the atom at the target anchor cell with the new CreateIndex. Until
                    // this runs, the fit checks do not see the new piece.
                    fuSetIsPosition(poTempBlockIndex, stTempAtom, N_MTRX, m_nAtomFormCount);



                    ToolTip toolTip1 = new ToolTip();
                    toolTip1.InitialDelay = 100;
                    toolTip1.ReshowDelay = 100;
                    toolTip1.IsBalloon = true;
                    toolTip1.ShowAlways = true;
                    
                }
                catch (Exception e)
                {
                    m_UCOM.fuSaveLog("fuPanelNewCreate create", e);
                }
            }
            else
            {
                try
                {
                    // The panel is found by the exact drag string, which for a move is the panel's
                    // own Tag including its "-N" suffix.
                    Panel pnlPaste = fuGetFindTagPanel(sRecvData);
                    pnlPaste.Location = poTempShadowPos;
                    Point poPanelIndex = new Point(cn_Empty_Pos, cn_Empty_Pos);
                    Point poPanelPos = new Point(cn_Empty_Pos, cn_Empty_Pos);
                    fuGetFindIndexPanelBlock(stTempAtom.CreateIndex, N_MTRX, ref poPanelIndex, ref poPanelPos);
                    // Copies the atom stored at the old anchor to the new anchor, keeping its
                    // CreateIndex. Writing the new cell before clearing the old one matters when
                    // both are the same cell.
                    fuSetIsPosition(poTempBlockIndex, N_MTRX[poPanelIndex.X, poPanelIndex.Y].stDragAtom, N_MTRX, stTempAtom.CreateIndex);
                    // The old anchor is cleared only when the block changed; otherwise the copy
                    // just written would be erased.
                    if (poPanelIndex.X != poTempBlockIndex.X || poPanelIndex.Y != poTempBlockIndex.Y)
                    {
                        N_MTRX[poPanelIndex.X, poPanelIndex.Y].stDragAtom = new structDragAtom();
                    }
                }
                catch (Exception e)
                {
                    m_UCOM.fuSaveLog("fuPanelNewCreate move", e);
                }
            }
        }

        /// <summary>
        /// true adds the vertical scroll offset (view to content) and false subtracts it (content
        /// to view). With a scroll of 300, content y 257 becomes view y -43.
        /// </summary>
        private Point fuScrollToPnt(Point poPrevPnt, bool IsType)
        {
            int nType;
            if (IsType) { nType = 1; } else { nType = -1; }
            int nScrollPos = VerticalScroll.Value;
            poPrevPnt.Offset(0, (nType * nScrollPos));
            return poPrevPnt;
        }

        /// <summary>
        /// Converts between screen and this control's coordinates by adding (IsDown true) or
        /// subtracting (false) the locations of the four ancestors, this control and the main
        /// form's border offsets. The casts in fuGetParentFormObject need exactly that Panel, Form,
        /// PanelControl, Form chain above the control.
        /// </summary>
        private Point fuParentToPos(Point poSrc, bool IsDown)
        {
            fuGetParentFormObject(ref objFrmMain, ref objPnlMain, ref objFrmSection, ref objPnlOuter);
            // Half the horizontal non-client width. For a 1000-wide form with a 984 client width
            // this is 8, and 8 / 2 = 4 is the horizontal offset applied below.
            int MAX_OFFSET_WIDTH = objFrmMain.Width - objFrmMain.ClientSize.Width;
            MAX_OFFSET_WIDTH = MAX_OFFSET_WIDTH / 2;
            // The remaining vertical non-client height after two side borders. For a height of 800
            // and a client height of 761, with the 8 above, this gives 39 - 16 = 23.
            int MAX_OFFSET_HEIGHT = objFrmMain.Height - objFrmMain.ClientSize.Height - (2 * MAX_OFFSET_WIDTH);
            Point poPoint = poSrc;
            Point poPoint_1 = objFrmMain.Location; //MainForm
            Point poPoint_2 = objPnlMain.Location; //MainForm_Panel
            Point poPoint_3 = objFrmSection.Location; //SectionForm
            Point poPoint_4 = objPnlOuter.Location; //SectionOuter
            Point poPoint_5 = this.Location; //SectionPanel

            if (IsDown)
            {
                poPoint.Offset(poPoint_1.X, poPoint_1.Y);
                poPoint.Offset(MAX_OFFSET_WIDTH / 2, MAX_OFFSET_HEIGHT); //Border Width + Height Menu??? 탑메뉴
                poPoint.Offset(poPoint_2.X, poPoint_2.Y);
                poPoint.Offset(poPoint_3.X, poPoint_3.Y);
                poPoint.Offset(poPoint_4.X, poPoint_4.Y);
                poPoint.Offset(poPoint_5.X, poPoint_5.Y);
            }
            else
            {
                poPoint.Offset((-1) * poPoint_1.X, (-1) * poPoint_1.Y);
                poPoint.Offset((-1) * (MAX_OFFSET_WIDTH / 2), (-1) * MAX_OFFSET_HEIGHT); //Border Width + Height Menu??? 탑메뉴
                poPoint.Offset((-1) * poPoint_2.X, (-1) * poPoint_2.Y);
                poPoint.Offset((-1) * poPoint_3.X, (-1) * poPoint_3.Y);
                poPoint.Offset((-1) * poPoint_4.X, (-1) * poPoint_4.Y);
                poPoint.Offset((-1) * poPoint_5.X, (-1) * poPoint_5.Y);
            }
            return poPoint;
        }

        /// <summary>
        /// One-way version toward the screen that stops at the outer section panel and leaves out
        /// this control's own location. fuSetClipCursor passes the section form's location to it.
        /// </summary>
        private Point fuParentToPos_NoScroll(Point poSrc)
        {
            fuGetParentFormObject(ref objFrmMain, ref objPnlMain, ref objFrmSection, ref objPnlOuter);
            int MAX_OFFSET_WIDTH = objFrmMain.Width - objFrmMain.ClientSize.Width;
            MAX_OFFSET_WIDTH = MAX_OFFSET_WIDTH / 2;
            int MAX_OFFSET_HEIGHT = objFrmMain.Height - objFrmMain.ClientSize.Height - (2 * MAX_OFFSET_WIDTH);
            Point poPoint = poSrc;
            Point poPoint_1 = objFrmMain.Location; //MainForm
            Point poPoint_2 = objPnlMain.Location; //MainForm_Panel
            Point poPoint_3 = objFrmSection.Location; //SectionForm
            Point poPoint_4 = objPnlOuter.Location; //SectionOuter
            Point poPoint_5 = this.Location; //SectionPanel

            poPoint.Offset(poPoint_1.X, poPoint_1.Y);
            poPoint.Offset(MAX_OFFSET_WIDTH / 2, MAX_OFFSET_HEIGHT); //Border Width + Height Menu??? 탑메뉴
            poPoint.Offset(poPoint_2.X, poPoint_2.Y);
            poPoint.Offset(poPoint_3.X, poPoint_3.Y);
            poPoint.Offset(poPoint_4.X, poPoint_4.Y);
            return poPoint;
        }
       
        /// <summary>
        /// Parses a drag or Tag string into stTempAtom. For example, "12|1|2|ABC-3" gives
        /// CreateIndex 3, FormIndex 12, XBlockSize 1, YBlockSize 2 and Name "ABC". It returns false
        /// and zeroes every field when the part before "-" does not have exactly four "|" parts.
        /// </summary>
        private bool fuSrcTagDropSplit(string sTag, ref structDragAtom stTempAtom)
        {
            string[] sTempAtom;
            string[] sTempTag;
            bool bTempFlag;

            sTempTag = sTag.Split('-');

            // The suffix is read only when exactly one "-" is present. No suffix, or a Name
            // containing "-", gives CreateIndex 0 or fails the four-part check. int.Parse throws
            // on a non-numeric suffix.
            if (sTempTag.Length == 2) { stTempAtom.CreateIndex = int.Parse(sTempTag[1]); }
            else { stTempAtom.CreateIndex = 0; }

            sTempAtom = sTempTag[0].Split('|');
            if (sTempAtom.Length == 4)
            {
                // These int.Parse calls throw on non-numeric fields. The callers either catch that
                // or let it propagate.
                stTempAtom.FormIndex = int.Parse(sTempAtom[0]);
                stTempAtom.XBlockSize = int.Parse(sTempAtom[1]);
                stTempAtom.YBlockSize = int.Parse(sTempAtom[2]);
                stTempAtom.Name = sTempAtom[3].ToString();
                bTempFlag = true;
            }
            else
            {
                stTempAtom.CreateIndex = 0;
                stTempAtom.FormIndex = 0;
                stTempAtom.XBlockSize = 0;
                stTempAtom.YBlockSize = 0;
                stTempAtom.Name = String.Empty;
                bTempFlag = false;
            }
            m_UCOM.fuSaveLog("fuSrcTagDropSplit", "CreateIndex : " + stTempAtom.CreateIndex.ToString() + "    FormIndex : " + stTempAtom.FormIndex.ToString() + "    XBlockSize : " + stTempAtom.XBlockSize.ToString() + "    YBlockSize : " + stTempAtom.YBlockSize.ToString() + "    Name : " + stTempAtom.Name, m_UCOM.gs_SYS_DebugLog_General);
            return bTempFlag;
        }

        /// <summary>
        /// Screen to control coordinates through fuParentToPos. It also refreshes the ancestor
        /// cache as a side effect.
        /// </summary>
        private void fuAbsoluteToRelativePos(Point poSrc, ref Point poTar)
        {
            Point poDest = fuParentToPos(poSrc, false);
            poTar = poDest;

            m_UCOM.fuSaveLog("fuAbsoluteToRelativePos", (poSrc.X.ToString() + "," + poSrc.Y.ToString() + "=>" + poTar.X.ToString() + "," + poTar.Y.ToString()), m_UCOM.gs_SYS_DebugLog_General);
        }

        /// <summary>
        /// Control to screen coordinates, the inverse of fuAbsoluteToRelativePos.
        /// </summary>
        private void fuRelativeToAbsolutePos(Point poSrc, ref Point poTar)
        {
            Point poDest = fuParentToPos(poSrc, true);
            poTar = poDest;

            m_UCOM.fuSaveLog("fuRelativeToAbsolutePos", (poSrc.X.ToString() + "," + poSrc.Y.ToString() + "=>" + poTar.X.ToString() + "," + poTar.Y.ToString()), m_UCOM.gs_SYS_DebugLog_General);
        }

        /// <summary>
        /// Finds the cell, among the first m_nMaxXBlock columns and m_nMaxYBlock rows, whose block
        /// centre is nearest the pointer by squared distance. It returns that cell's index and its
        /// top-left in view coordinates.
        /// </summary>
        private bool fuGetInDistance(Point poMousePos, ref Point poTarBlockIndex, ref Point poTarPos)
        {
            int nMaxDistance = int.MaxValue;
            int nTempDistance;
            bool bTempFunction = false;
            Point poTempBlockPos = new Point(0, 0);
            Size poTempPanelSize = new Size(0, 0);

            // The pointer is moved into content coordinates so it can be compared with the stored
            // cell positions.
            poMousePos = fuScrollToPnt(poMousePos, true);

            for (int i = 0; i < m_nMaxXBlock; i++)
            {
                for (int j = 0; j < m_nMaxYBlock; j++)
                {
                    // The centre offset uses integer halves, 245 / 2 = 122 and 255 / 2 = 127.
                    // Pointer (300, 100) in content is 177 pixels across from cell (0,0)'s centre
                    // at (123, 128) but 69 from cell (1,0)'s centre at (369, 128), so cell (1,0)
                    // wins.
                    poTempBlockPos.X = N_MTRX[i, j].XLocPos + m_UCOM.CInt(m_nAtomWidth / 2);
                    poTempBlockPos.Y = N_MTRX[i, j].YLocPos + m_UCOM.CInt(m_nAtomHeight / 2);

                    nTempDistance = ((poTempBlockPos.X - poMousePos.X) * (poTempBlockPos.X - poMousePos.X)) + ((poTempBlockPos.Y - poMousePos.Y) * (poTempBlockPos.Y - poMousePos.Y));
                    // The strict comparison keeps the first cell found on a tie, scanning column
                    // by column.
                    if (nTempDistance < nMaxDistance)
                    {
                        nMaxDistance = nTempDistance;
                        poTarBlockIndex.X = i;
                        poTarBlockIndex.Y = j;
                        poTarPos.X = N_MTRX[i, j].XLocPos;
                        poTarPos.Y = N_MTRX[i, j].YLocPos;
                        // The winning corner is returned in view coordinates, ready to be used as
                        // a control location.
                        poTarPos = fuScrollToPnt(poTarPos, false);
                        bTempFunction = true;
                    }
                }
            }
           m_UCOM.fuSaveLog("fuGetInDistance", (poTarPos.X.ToString() + "," + poTarPos.Y.ToString()), m_UCOM.gs_SYS_DebugLog_General);
            return bTempFunction;
        }


        /// <summary>
        /// A position of (0, 0) hides the shadow. Otherwise the shadow is set up once per drag with
        /// the section's image and size, and later calls change nothing while it is visible.
        /// </summary>
        private bool fuSetViewShadowForm(Point poPos, structDragAtom stTempAtom)
        {
            if ((poPos.X == 0) && (poPos.Y == 0)) { fuSetHideShadowForm(); }
            else if (m_bShadowShow == false)
            {
                // The temporary shadow form supplies only its background image, which the panel
                // keeps as the form is disposed.
                using (frmSectionShadow frmShadow = new frmSectionShadow(this.m_UCOM, stTempAtom.Name))
                {
                    Form frmTemp = (Form)frmShadow;
                    m_frmShadow.BackgroundImage = frmTemp.BackgroundImage;
                    frmTemp.Dispose();

                    // Showing the panel parked far off the control keeps it out of view until
                    // pnl_DragOver sets its location to a cell.
                    m_frmShadow.Location = new Point(-100000, -100000);
                    m_frmShadow.Show();
                    m_frmShadow.Size = fuGetAtomSize(stTempAtom);
                    m_bShadowShow = true;
                    m_UCOM.fuSaveLog("fuSetViewShadowForm", "bShadowShow = true", m_UCOM.gs_SYS_DebugLog_General);
                    this.bIsDragActive = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Hides the preview and clears both the visibility flag and bIsDragActive, so the next
        /// DragEnter runs its full setup again.
        /// </summary>
        private bool fuSetHideShadowForm()
        {
            m_bShadowShow = false;
            m_frmShadow.Hide();

            m_UCOM.fuSaveLog("fuSetHideShadowForm", "bShadowShow = false", m_UCOM.gs_SYS_DebugLog_General);
            this.bIsDragActive = false;
            return true;
        }

        /// <summary>
        /// Asks subscribers to scroll when the pointer, in the parent's coordinates, is inside the
        /// 30-pixel band at the top (+10) or bottom (-10). For example, with Top = -500 and pointer
        /// y 520, 520 - 500 = 20 &lt; 30 triggers +10.
        /// </summary>
        private bool fuSetViewBasketForm(Point poTempPos)
        {
            if (poTempPos.Y + this.Top < cn_Basket_Height)
            {
                DataPositionEvent(10);
            }

            if (this.Parent.Height - this.Top - poTempPos.Y < cn_Basket_Height)
            {
                DataPositionEvent(-10);
            }
            return true;
        }

        private bool fuSetHideBasketForm()
        {
            return true;
        }


        /// <summary>
        /// Confines the pointer to the outer section panel, inset by 2 pixels on each side, so an
        /// 800 by 600 panel gives a 796 by 596 clip. objFrmSection must already be cached, because
        /// it is read before fuParentToPos_NoScroll refreshes it.
        /// </summary>
        private bool fuSetClipCursor()
        {
            Point absPoint = fuParentToPos_NoScroll(objFrmSection.Location);
            absPoint = new Point(absPoint.X + 2, absPoint.Y + 2);
            Size absSize = objPnlOuter.Size;
            absSize = new Size(absSize.Width - 4, absSize.Height - 4);
            // A new Cursor built from the current cursor handle keeps the pointer's current look
            // while the drag is clipped.
            this.Cursor = new Cursor(Cursor.Current.Handle);
            System.Windows.Forms.Cursor.Clip = new Rectangle(absPoint, absSize);
            m_UCOM.fuSaveLog("fuSetClipCursor", (absPoint.X.ToString() + ", " + absPoint.Y.ToString()), m_UCOM.gs_SYS_DebugLog_General);
            return true;
        }

        private bool fuUnSetClipCursor()
        {
            this.Cursor = Cursors.Default;
            // Assigning an empty rectangle releases the clip so the pointer can move freely again.
            System.Windows.Forms.Cursor.Clip = new Rectangle();
            m_UCOM.fuSaveLog("fuUnSetClipCursor", "Empty", m_UCOM.gs_SYS_DebugLog_General);
            return true;
        }

        /// <summary>
        /// Pixel size of a piece: blocks times block size plus the gaps between blocks. A 2 by 1
        /// piece gives 2*245 + 1 = 491 by 255. Zero sizes, as a failed parse yields, give -1 by -1.
        /// </summary>
        private Size fuGetAtomSize(structDragAtom stTempAtom)
        {
            int x = 0;
            int y = 0;
            x = m_nAtomWidth * stTempAtom.XBlockSize + m_nAtomGap * (stTempAtom.XBlockSize - 1);
            y = m_nAtomHeight * stTempAtom.YBlockSize + m_nAtomGap * (stTempAtom.YBlockSize - 1);
            Size TempSize = new Size(x, y);
            m_UCOM.fuSaveLog("fuGetAtomSize", x.ToString() + "," + y.ToString(), m_UCOM.gs_SYS_DebugLog_General);
            return TempSize;
        }

        /// <summary>
        /// Returns true when the piece cannot go at the given anchor, either because it would pass
        /// the column or row limit or because any cell under its footprint is taken by another
        /// piece.
        /// </summary>
        public bool fuGetIsPosition(Point poTempBlock, structDragAtom stTempAtom, structMatrix[,] N_TEMP_MTRX)
        {
            bool bIsPosition = false;
            // The occupancy map leaves out the dragged piece itself, so a move may overlap its own
            // current footprint.
            int[,] nTempDupliMtrx = fuGetVirtualDupliMatrix(stTempAtom, N_TEMP_MTRX);
            // Bounds use the block limits, not the array size. A 2-wide piece fits at column 6 (6
            // + 2 = 8 is not above 8) but not at column 7.
            if (m_nMaxXBlock < poTempBlock.X + stTempAtom.XBlockSize) { bIsPosition = true; }
            else if (m_nMaxYBlock < poTempBlock.Y + stTempAtom.YBlockSize) { bIsPosition = true; }
            else
            {
                for (int nTempX = poTempBlock.X; nTempX < poTempBlock.X + stTempAtom.XBlockSize; nTempX++)
                {
                    for (int nTempY = poTempBlock.Y; nTempY < poTempBlock.Y + stTempAtom.YBlockSize; nTempY++)
                    {
                        if (nTempDupliMtrx[nTempX, nTempY] > 0)
                        {
                            bIsPosition = true;
                            break;
                        }
                    }
                    if(bIsPosition){break;}
                }
            }
            m_UCOM.fuSaveLog("fuGetIsPosition", bIsPosition.ToString(), m_UCOM.gs_SYS_DebugLog_General);
            return bIsPosition;
        }

        /// <summary>
        /// Copies the cells of the first 8 columns and 6 rows from the first matrix to the second.
        /// Cells are structs, so each assignment is a value copy and later edits to one matrix do
        /// not show in the other.
        /// </summary>
        private void fuCopyToMatrix(structMatrix[,] stAtomPosTemp1, structMatrix[,] stAtomPosTemp2)
        {
            for (int j = 0; j < m_nMaxYBlock; j++)
            {
                for (int i = 0; i < m_nMaxXBlock; i++)
                {
                    stAtomPosTemp2[i, j] = stAtomPosTemp1[i, j];
                }
            }
            m_UCOM.fuSaveLog("fuCopyToMatrix", "N_MTRX=>P_MTRX", m_UCOM.gs_SYS_DebugLog_General);
        }

        /// <summary>
        /// Embeds a section form inside its panel at the piece's pixel size. With a null form it
        /// resets the panel to a single block instead.
        /// </summary>
        public bool fuSetGridReSizeToForm(Panel pnlTemp, Form frmTemp, structDragAtom stTempAtom)
        {
            m_UCOM.fuSaveLog("fuSetGridReSizeToForm", "start", m_UCOM.gs_SYS_DebugLog_General);

            if (frmTemp != null)
            {        
                frmTemp.Hide();
                frmTemp.Size = fuGetAtomSize(stTempAtom);
                // A form must stop being top-level before it can be added to another control's
                // Controls collection.
                frmTemp.TopLevel = false;
                pnlTemp.Controls.Add(frmTemp);
                frmTemp.Show();
            }
            else
            {       
                pnlTemp.Width = m_nAtomWidth;
                pnlTemp.Height = m_nAtomHeight;
                for (int i = 0; i < pnlTemp.Controls.Count; i++)
                {
                    pnlTemp.Controls.RemoveAt(i);
                }
            }
            return true;
        }

        /// <summary>
        /// Records an atom at its anchor cell and forces its CreateIndex to the given number. Only
        /// the anchor is written; other code derives the footprint from the sizes.
        /// </summary>
        private void fuSetIsPosition(Point poTempBlock, structDragAtom stTempAtom, structMatrix[,] N_TEMP_MTRX, int nFormCount)
        {
            N_TEMP_MTRX[poTempBlock.X, poTempBlock.Y].stDragAtom = stTempAtom;
            N_TEMP_MTRX[poTempBlock.X, poTempBlock.Y].stDragAtom.CreateIndex = nFormCount;

            m_UCOM.fuSaveLog("fuSetIsPosition", "=====================================================================", m_UCOM.gs_SYS_DebugLog_General);
            m_UCOM.fuSaveLog("fuSetIsPosition", "CreateIndex : " + nFormCount.ToString() + "    FormIndex : " + stTempAtom.FormIndex.ToString() + "    XBlockSize : " + stTempAtom.XBlockSize.ToString() + "    YBlockSize : " + stTempAtom.YBlockSize.ToString(), m_UCOM.gs_SYS_DebugLog_General);
            m_UCOM.fuSaveLog("fuSetIsPosition", "N_MTRX_BLOCK_X : " + poTempBlock.X.ToString() + "    N_MTRX_BLOCK_Y : " + poTempBlock.Y.ToString(), m_UCOM.gs_SYS_DebugLog_General);
            m_UCOM.fuSaveLog("fuSetIsPosition", "=====================================================================", m_UCOM.gs_SYS_DebugLog_General);
        }

        /// <summary>
        /// Returns the first child panel whose Tag equals the string exactly, or null when none
        /// does.
        /// </summary>
        private Panel fuGetFindTagPanel(string sTag)
        {
            Panel pnlPanel = null;
            string sTagFind;
            for (int i = 0; i < Controls.Count; i++)
            {
                if ((Controls[i] is Panel) && (((Panel)(Controls[i])).Tag != null))
                {
                    sTagFind = ((Panel)(Controls[i])).Tag.ToString();
                    if (sTag.Equals(sTagFind) == true)
                    {
                        pnlPanel = (Panel)Controls[i];
                        break;
                    }
                }
            }
            return pnlPanel;
        }

        /// <summary>
        /// Looks through N_MTRX over the columns and rows in use for the cell whose CreateIndex
        /// matches. It fills in the block index and stored content position, and leaves the
        /// caller's cn_Empty_Pos starting values when no cell matches.
        /// </summary>
        private void fuGetFindIndexPanelBlock(int nCreateIndex, structMatrix[,] N_TEMP_MTRX, ref Point posBlock, ref Point posPos)
        {
            for (int j = 0; j < m_nMaxYBlock; j++)
            {
                for (int i = 0; i < m_nMaxXBlock; i++)
                {
                    if (N_MTRX[i, j].stDragAtom.CreateIndex == nCreateIndex)
                    {
                        posBlock.X = i;
                        posBlock.Y = j;
                        posPos.X = N_MTRX[i, j].XLocPos;
                        posPos.Y = N_MTRX[i, j].YLocPos;
                        break;
                    }
                }
            }
            m_UCOM.fuSaveLog("fuGetFindTagPanel", " BLOCK : " + posBlock.X.ToString() + " " + posBlock.Y.ToString() + " POS : " + posPos.X.ToString() + " " + posPos.Y.ToString(), m_UCOM.gs_SYS_DebugLog_General);
        }

        /// <summary>
        /// Builds a 20 by 6 map where each cell covered by a placed piece holds that piece's
        /// CreateIndex, expanding each anchor by its block sizes. The piece being dragged is left
        /// out so it does not block itself.
        /// </summary>
        private int[,] fuGetVirtualDupliMatrix(structDragAtom stTempAtom, structMatrix[,] N_TEMP_MTRX)
        {
            int[,] nTempDupliMtrx = new int[20, 6];
            
            for (int i = 0; i < m_nMaxXBlock; i++)
            {
                for (int j = 0; j < m_nMaxYBlock; j++)
                {
                    // Only anchors with a CreateIndex above 0 count, which skips empty cells and
                    // any cell still holding CreateIndex 0 from loading.
                    if (N_TEMP_MTRX[i, j].stDragAtom.CreateIndex > 0 && N_TEMP_MTRX[i, j].stDragAtom.CreateIndex != stTempAtom.CreateIndex)
                    {

                        for (int k = i; k < i + N_TEMP_MTRX[i, j].stDragAtom.XBlockSize; k++)
                        {
                            for (int m = j; m < j + N_TEMP_MTRX[i, j].stDragAtom.YBlockSize; m++)
                            {
                                nTempDupliMtrx[k, m] = N_TEMP_MTRX[i, j].stDragAtom.CreateIndex;
                            }
                        }

                    }
                }//for j
            }//for i

            return nTempDupliMtrx;
        }

        /// <summary>
        /// Pushes pieces down to make room when the drop spot is taken. It counts how many rows to
        /// shift, copies each cell's atom down by that count, clears vacated cells, logs and
        /// swallows any exception, and then re-places the panels.
        /// </summary>
        private void fuSetInsertAtom(Point poTempBlockIndex, structDragAtom stTempAtom, structMatrix[,] N_TEMP_MTRX, bool IsPosUpDown)
        {
            int iTempDupli = 0;
            int[,] nTempDupliMtrx = fuGetVirtualDupliMatrix(stTempAtom, N_TEMP_MTRX);

            if (IsPosUpDown)
            {
                m_UCOM.fuSaveLog("fuSetInsertAtom", "IsPosUpDown == true", m_UCOM.gs_SYS_DebugLog_General);
                // The count depends on what covers the target cell in the occupancy map.
                if (nTempDupliMtrx[poTempBlockIndex.X, poTempBlockIndex.Y] > 0)
                {
                    if (poTempBlockIndex.Y > 0)
                    {
                        // When the target is covered by a piece that does not also cover the cell
                        // above, the loop tests the target cell once per row of the dragged piece,
                        // so the count equals its height (2 for a 2-high piece). If the same piece
                        // covers both cells, the count stays 0.
                        if (nTempDupliMtrx[poTempBlockIndex.X, poTempBlockIndex.Y] != nTempDupliMtrx[poTempBlockIndex.X, poTempBlockIndex.Y - 1])
                        {
                            for (int j = poTempBlockIndex.Y; j < poTempBlockIndex.Y + stTempAtom.YBlockSize; j++)
                            {
                                if (nTempDupliMtrx[poTempBlockIndex.X, poTempBlockIndex.Y] > 0)
                                {
                                    iTempDupli = iTempDupli + 1;
                                }
                            }
                        }
                    }
                    else
                    {
                        // On the top row, or when the target is free, the count is the number of
                        // covered cells in the target column across the dragged piece's height.
                        // For a 2-high piece at (3,1) with only (3,2) covered, that gives 1.
                        for (int j = poTempBlockIndex.Y; j < poTempBlockIndex.Y + stTempAtom.YBlockSize; j++)
                        {
                            if (nTempDupliMtrx[poTempBlockIndex.X, j] > 0)
                            {
                                iTempDupli = iTempDupli + 1;
                            }
                        }
                    }
                }
                else
                {
                    for (int j = poTempBlockIndex.Y; j < poTempBlockIndex.Y + stTempAtom.YBlockSize; j++)
                    {
                        if (nTempDupliMtrx[poTempBlockIndex.X, j] > 0)
                        {
                            iTempDupli = iTempDupli + 1;
                        }
                    }
                }

                m_UCOM.fuSaveLog("fuSetInsertAtom", "nBottomDupliCount : " + iTempDupli.ToString(), m_UCOM.gs_SYS_DebugLog_General);
                tb1.Text = iTempDupli.ToString();
                try
                {
                    // The walk goes from the highest index down, so each source cell is read
                    // before a lower copy can overwrite it. Any exception here is caught and
                    // logged below.
                    for (int j = m_nMaxXBlock; j >= poTempBlockIndex.Y; j--)
                    {
                        for (int i = 0; i < m_nMaxYBlock; i++)
                        {
                            N_TEMP_MTRX[i, j + iTempDupli].stDragAtom = N_TEMP_MTRX[i, j].stDragAtom;

                            m_UCOM.fuSaveLog("fuSetInsertAtom", i.ToString() + "," + (j + iTempDupli).ToString() + "<=" + i.ToString() + "," + j.ToString() + " : " + N_TEMP_MTRX[i, j].stDragAtom.CreateIndex.ToString(), m_UCOM.gs_SYS_DebugLog_General);
                            // Cells between the start row and start + count are cleared after
                            // being copied, leaving the gap the dragged piece needs.
                            if (j < (poTempBlockIndex.Y + iTempDupli))
                            {
                                N_TEMP_MTRX[i, j].stDragAtom = new structDragAtom();
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    m_UCOM.fuSaveLog("fuSetInsertAtom", e);
                }
            }//IsPosUpDown
            fuMatrixToAtomPosition(N_TEMP_MTRX);
        }

        /// <summary>
        /// 매트릭스배열에 저장되어 있는 위치를 조정.
        /// </summary>
        /// <param name="N_TEMP_MTRX"></param>
        private void fuMatrixToAtomPosition(structMatrix[,] N_TEMP_MTRX)
        {
            // Shared by every panel in the loop; each pass overwrites it through
            // fuSrcTagDropSplit.
            string sRecvData = "";
            structDragAtom TempDragAtom = new structDragAtom();
            m_UCOM.fuSaveLog("fuMatrixToAtomPosition", "start", m_UCOM.gs_SYS_DebugLog_General);
            // Loops over every child Panel, including the shadow panel.
            for (int nIndex = 0; nIndex < Controls.Count; nIndex++)
            {
                if (Controls[nIndex] is Panel)
                {
                    try
                    {
                        // A panel whose Tag is null, such as the shadow panel, throws here. The
                        // empty catch below skips it and moves on to the next control.
                        sRecvData = ((Panel)(Controls[nIndex])).Tag.ToString();

                        fuSrcTagDropSplit(sRecvData, ref TempDragAtom);
                        // Only panels tagged with a CreateIndex take part, so palette-style tags
                        // without a suffix are left where they are.
                        if (TempDragAtom.CreateIndex > 0)
                        {
                            Point poTempPanelIndex = new Point(cn_Empty_Pos, cn_Empty_Pos);
                            Point poTempPanelPos = new Point(cn_Empty_Pos, cn_Empty_Pos);

                            fuGetFindIndexPanelBlock(TempDragAtom.CreateIndex, N_TEMP_MTRX, ref poTempPanelIndex, ref poTempPanelPos);
                            poTempPanelPos = fuScrollToPnt(poTempPanelPos, false);
                            // A panel whose CreateIndex has no anchor cell keeps the sentinel,
                            // which the scroll shift only makes smaller. It fails this test and is
                            // disposed, which is how fuRemoveSection removes the panel.
                            if ((poTempPanelPos.X > cn_Empty_Pos) && (poTempPanelPos.Y > cn_Empty_Pos))
                            {
                                // When animating, each panel slides on its own worker thread.
                                // Otherwise it jumps straight to its cell's view position.
                                if (bAnimateShow == true)
                                {
                                    structPanelMove TempStruct = new structPanelMove();
                                    TempStruct.pnlTemp = (Panel)Controls[nIndex];
                                    TempStruct.Prev_YPos = ((Panel)(Controls[nIndex])).Top;
                                    TempStruct.Now_YPos = poTempPanelPos.Y;
                                    Thread thTemp = new Thread(new ParameterizedThreadStart(ThreadProc));
                                    thTemp.Start(TempStruct);
                                }
                                else
                                {
                                    ((Panel)(Controls[nIndex])).Location = poTempPanelPos;
                                }
                                m_UCOM.fuSaveLog("fuMatrixToAtomPosition", "((Panel)Controls[nIndex]).Location : " + poTempPanelPos.X.ToString() + "," + poTempPanelPos.Y.ToString(), m_UCOM.gs_SYS_DebugLog_General);
                            }//data
                            else
                            {
                                ((Panel)(Controls[nIndex])).Dispose();
                                m_UCOM.fuSaveLog("fuMatrixToAtomPosition", "((Panel)Controls[nIndex]).Dispose()", m_UCOM.gs_SYS_DebugLog_General);
                            }
                        }//isnull
                    }
                    catch
                    {
                    }
                }//control
            }
        }

        /// <summary>
        /// Runs on a worker thread and moves the panel's Top in 8-pixel steps toward the target,
        /// then snaps to the exact value. From 257 to 1 that is 256 / 8 = 32 steps of -8, then Top
        /// = 1. The steps run back to back with no pause.
        /// </summary>
        private void ThreadProc(Object param)
        {
            int nPixelMove = 8;
            structPanelMove stPnlMove = (structPanelMove)param;
            int nPixelDistance = Math.Abs(stPnlMove.Now_YPos - stPnlMove.Prev_YPos);
            int iDirection;
            if (stPnlMove.Now_YPos - stPnlMove.Prev_YPos > 0) { iDirection = 1; } else { iDirection = -1; }

            for (int j = 0; j < nPixelDistance / nPixelMove; j++)
            {
                stPnlMove.pnlTemp.Top = stPnlMove.pnlTemp.Top + (iDirection) * nPixelMove;
            }
            // Setting the exact target afterwards covers the remainder left by the integer
            // division, for example 3 pixels when the distance is 19.
            stPnlMove.pnlTemp.Top = stPnlMove.Now_YPos;
            m_UCOM.fuSaveLog("ThreadProc", "start", m_UCOM.gs_SYS_DebugLog_General);
        }


        /// <summary>
        /// Casts the four ancestors by depth: outer panel, section form, main PanelControl, main
        /// form. Any other parent chain throws an invalid cast exception.
        /// </summary>
        private void fuGetParentFormObject(ref Form objFrmMain, ref PanelControl objPnlMain, ref Form objFrmSection, ref Panel objPnlOuter)
        {
            objFrmMain = (Form)(this.Parent.Parent.Parent.Parent);
            objPnlMain = (PanelControl)(this.Parent.Parent.Parent);
            objFrmSection = (Form)(this.Parent.Parent);
            objPnlOuter = (Panel)(this.Parent);
        }

        //---------------------------------------------------------------//

        /// <summary>
        /// 그리기 패널의 PNG 이미지를 가져오는 함수
        /// </summary>
        /// <returns>그리기 패널 이미지(Image)</returns>
        public Image GetDrawPanelPrint()
        {
            // The capture size is fixed at 999 by 1536 pixels, whatever the control's size.
            Bitmap bitmap = null;
            int iWidth = 999;
            int iHeight = 1536;

            // The control is hidden while its background is temporarily white, and the finally
            // block below restores both even if the capture throws.
            this.Visible = false;
            Color preBackColor = this.BackColor; // 원래 백 칼라 백업.
            try
            {
                this.BackColor = Color.White;
                bitmap = new Bitmap(iWidth, iHeight);

                // The bitmap takes its DPI from the util settings. The caller receives the bitmap
                // and must dispose it.
                bitmap.SetResolution(m_UCOM.gn_BitXResol, m_UCOM.gn_BitYResol);
                this.DrawToBitmap(bitmap, new Rectangle(0, 0, iWidth, iHeight));
            }
            finally
            {
                this.BackColor = preBackColor; // 백 칼라 원래대로 복귀.
                this.Visible = true;
            }

            return bitmap;
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class release the
        /// control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that sets the control's name, size and font scaling and attaches
        /// the empty Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "uGridPanel";
            this.Size = new System.Drawing.Size(356, 378);
            this.Load += new System.EventHandler(this.uGridPanel_Load);
            this.ResumeLayout(false);
        }
    }//main
}
