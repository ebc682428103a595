/*
 * Builds in the constructor what the main program's start would hold: settings, the English
 * language, one device library, and a fresh database with member KIM01 and two measurements. The
 * tests then drive the result views directly: the list with its comparison, preview and delete,
 * printing page one, the section panel's drawing, scrolling and layout, and the comment-save
 * message to the main window. All share one uUCOM, and its current measurement, set by Store,
 * fuLoadMeasure or the views, is what GetInterData reads in the assertions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CPLI_DEVICE;
using CPLU_SQLER;
using PRIRENOR;
using TALVITEC;
using Xunit;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The main program's result views behind the start (which stops at the sysinfo.mdb password):
    /// a member's stored measurements listed in frmDxMeasureResult, compared and deleted from there,
    /// and a section of frmSectionPanel drawing the member's latest measurement.
    /// </summary>
    public class ResultViewTests : IDisposable
    {
        /// <summary>
        /// The output folder with a trailing slash; the image folder, the section libraries and
        /// print.wmf are all found there.
        /// </summary>
        static readonly string sBin = Path.GetDirectoryName(typeof(ResultViewTests).Assembly.Location) + "/";
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-views-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The caller's culture, read before the constructor switches to en-US, so Dispose can put
        /// it back.
        /// </summary>
        readonly CultureInfo ci = Thread.CurrentThread.CurrentCulture;
        readonly uUCOM ucom;
        readonly uLANG lang;
        readonly iDEVICE device;
        readonly uDB_SQLER db;

        /// <summary>The objects the start creates: settings, language, device, database with a member and two measurements.</summary>
        public ResultViewTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Directory.CreateDirectory(dir);
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
            ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt"), gsu_DATABASE_DATABASE_NAME = "ZViews", gsu_App_Path = sBin,
                               gsu_Img_Path = sBin + "IMG/", gsu_IconFile = uUCOM.CSU_CP_ICON_FILE_CYLARIX, gnu_SYS_Language = enm_LANGuage.ENG };
            ucom.fuSetGSAppImagePath(sBin);
            lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            device = ucom.fuLoadFromDeviceLibrary("BCA_XC357S_EN_2_3_00", lang);
            ucom.fuGetDeviceDefaultVarient(device);

            db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));
            var member = new Member_Info();
            ucom.fuSetMemberInfoClear(ref member);
            member.id_num = "KIM01"; member.pname = "Kim"; member.sungbyul = "1"; member.birthday = "1990-02-03"; member.height = "172.5"; member.weight = "70"; member.IsKgLb = "0";
            Assert.True(db.SetMemberInsert(ref member));
            // The inserted record becomes the logged-in member directly, as the login dialog would
            // leave it.
            ucom.typeMemberInfo = member;

            ucom.INTERFACE_PROTOCOL_TOTAL = db.fuGetInterfaceTableDictionary();
            ucom.INTERFACE_PROTOCOL_ADULT = device.fuGetInterfaceProtocol_adult();
            ucom.INTERFACE_PROTOCOL_KIDS = device.fuGetInterfaceProtocol_kids();
            // Two measurements: the older, two days back, weighs 70.5 with 120; the newer, an hour
            // back, weighs 69.5 with 130. The list shows the newer first, and the section view
            // loads it.
            Store(DateTime.Now.AddDays(-2), "70.5", "120");
            Store(DateTime.Now.AddHours(-1), "69.5", "130");
            ucom.GetGridTotalColumn(lang);
            // Five user columns in this order, so cell 2 of a row is id_number and cell 4 is
            // weight.
            ucom.GetGridUserColumn("simple_index@received_date@id_number@mname@weight");
        }

        public void Dispose()
        {
            // Restored before the folder is deleted, so a failing delete still leaves the thread's
            // culture as it was.
            Thread.CurrentThread.CurrentCulture = ci;
            Directory.Delete(dir, true);
        }

        void Store(DateTime received, string weight, string sys, string model = "BCA_XC357S_EN_2_3_00")
        {
            ucom.fuSetMeasureInfoClear(ref ucom.typeMeasureInfo);
            foreach (var kv in new[] { ("id_number", "KIM01"), ("mname", "Kim"), ("IsKgLb", "0"), ("received_date", received.ToString("yyyy-MM-dd HH:mm:ss")),
                                       ("region_machine_model_name", model), ("weight", weight), ("sys_se", sys), ("dias_se", "80") })
                ucom.SetInterData(kv.Item1, kv.Item2);
            Assert.True(db.SetMeasureDataIncludeInterfaceInsert(received, "KIM01"));
        }

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void StoredMeasurementsAreListedComparedAndDeleted()
        {
            using (var view = new frmDxMeasureResult(ucom, lang, device, db, true, ""))
            {
                view.Show();
                var grid = Field<DataGridView>(view, "dgvMeasure");
                // The user's columns, one row per measurement, the newest first.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(ucom.GRID_USER_COLUMN.Length, grid.Columns.Count);
                Assert.Equal("KIM01", grid.Rows[0].Cells[2].Value);
                Assert.Equal(69.5m, decimal.Parse((string)grid.Rows[0].Cells[4].Value, CultureInfo.InvariantCulture));
                // Weights come back as strings and are parsed invariantly: row 0 is the newer
                // 69.5, row 1 the older 70.5.
                Assert.Equal(70.5m, decimal.Parse((string)grid.Rows[1].Cells[4].Value, CultureInfo.InvariantCulture));

                // Both chosen: the comparison opens with each measurement's first page drawn, the older on the left.
                grid.Rows[0].Selected = grid.Rows[1].Selected = true;
                Image left = null, right = null;
                EventHandler idle = null;
                // The comparison opens modally inside PerformClick. Idle fires in its message
                // loop, and once the form is visible the handler unhooks itself, takes both
                // pictures and closes the form, which lets PerformClick return.
                idle = (s, e) =>
                {
                    var compare = Application.OpenForms.OfType<frmDxPreviewCompare>().FirstOrDefault();
                    if (compare == null || !compare.Visible) return;
                    Application.Idle -= idle;
                    left = Field<PictureBox>(compare, "picMainSub").Image;
                    right = Field<PictureBox>(compare, "picMain").Image;
                    compare.Close();
                };
                Application.Idle += idle;
                // The field is typed Control, which has no PerformClick, so the method is found on
                // the control's runtime type by reflection.
                Field<Control>(view, "btnCompare").GetType().GetMethod("PerformClick").Invoke(Field<Control>(view, "btnCompare"), null);
                Assert.NotNull(left);
                Assert.NotNull(right);
                Assert.Equal(new Size(794, 1123), left.Size);

                // The newer one deleted (behind the confirmation), the list keeps the older.
                view.GetType().GetMethod("fuDeleteMeasure", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new[] { grid.Rows[0] } });
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(70.5m, decimal.Parse((string)grid.Rows[0].Cells[4].Value, CultureInfo.InvariantCulture));
            }
        }

        [Fact]
        public void ComparisonWhoseOlderSheetCannotBeBuiltClosesWithoutAStop()
        {
            // The older measurement names a device library that is not installed: its sheet fails, the user answers the messages and the comparison closes.
            Store(DateTime.Now.AddDays(-3), "71", "125", "BCA_NONE");
            using (var view = new frmDxMeasureResult(ucom, lang, device, db, true, ""))
            {
                view.Show();
                var grid = Field<DataGridView>(view, "dgvMeasure");
                grid.Rows[1].Selected = grid.Rows[2].Selected = true;
                Exception stop = null;
                // ThreadException receives an exception that escapes a handler inside the message
                // loop; stop stays null if none does.
                ThreadExceptionEventHandler handler = (s, e) => stop = e.Exception;
                Application.ThreadException += handler;
                using (new DialogAnswerer(view))
                    Field<Control>(view, "btnCompare").GetType().GetMethod("PerformClick").Invoke(Field<Control>(view, "btnCompare"), null);
                Application.ThreadException -= handler;
                Assert.Null(stop);
                Assert.Empty(Application.OpenForms.OfType<frmDxPreviewCompare>());
            }
        }

        [Fact]
        public void ChosenMeasurementOpensItsResultSheetAsFarAsItsHiddenString()
        {
            using (var view = new frmDxMeasureResult(ucom, lang, device, db, true, ""))
            {
                view.Show();
                var grid = Field<DataGridView>(view, "dgvMeasure");
                // Row 1 is the older measurement, whose weight 70.5 is checked once the click
                // returns.
                grid.Rows[1].Selected = true;
                // The sheet opens and its Load stops at its admin-mode DESDecrypt placeholder (left as it is);
                // the stop reaches the application's exception handler, and the user closes the sheet.
                var btn = Field<Control>(view, "btnPreview");
                Exception stop = null;
                ThreadExceptionEventHandler handler = (s, e) => stop = e.Exception;
                Application.ThreadException += handler;
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // The timer ticks inside the modal loop every 200 ms and closes a preview if
                    // one is open; with none open, the call does nothing.
                    timer.Tick += (s, e) => Application.OpenForms.OfType<frmDxPreview>().FirstOrDefault()?.Close();
                    timer.Start();
                    btn.GetType().GetMethod("PerformClick").Invoke(btn, null);
                }
                Application.ThreadException -= handler;
                Assert.NotNull(stop);
                Assert.Equal("70.5", ucom.GetInterData("weight"));
            }

            // Behind that point: the first page was built for the loaded measurement, and its button shows it.
            using (var preview = new frmDxPreview(ucom, lang, device, 0, null, null))
            {
                var load = typeof(frmDxPreview).GetMethod("frmDxPreview_Load", BindingFlags.Instance | BindingFlags.NonPublic);
                // Reflection wraps the exception Load throws in TargetInvocationException; what
                // Load built before that point stays in the form's fields.
                Assert.Throws<TargetInvocationException>(() => load.Invoke(preview, new object[] { preview, EventArgs.Empty }));
                var page1 = Field<Image>(preview, "m_Bitmap_Page1");
                Assert.Equal(new Size(794, 1123), page1.Size);
                typeof(frmDxPreview).GetMethod("btnPage_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(preview, new object[] { Field<Control>(preview, "btnPage1"), EventArgs.Empty });
                // btnPage_Click with the page 1 button as sender shows the very bitmap that was
                // built, not a copy.
                Assert.Same(page1, Field<PictureBox>(preview, "picMain").Image);
            }
        }

        [Fact]
        public void PrintedPageOneIsRecordedInPrintWmfAndTheProgramKeepsRunning()
        {
            // Index 1 loads the first stored measurement, the older one, as the weight 70.5 shows.
            frmDxMeasureResult.fuLoadMeasure(ucom, db, device, 1);
            Assert.Equal("70.5", ucom.GetInterData("weight"));
            using (var preview = new frmDxPreview(ucom, lang, device, 0, null, null))
            using (var pd = new PrintDocument { DocumentName = "PRINT" })
            {
                // Page 1 sent to the PDF queue as the Print button sends it, through the sheet's own page handler.
                pd.PrinterSettings.PrinterName = "PDF";
                // The preview's pd field is given this document, and its private pd_PrintPage is
                // bound by name, so the sheet's own page handler draws the printed page.
                typeof(frmDxPreview).GetField("pd", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(preview, pd);
                pd.PrintPage += (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), preview, "pd_PrintPage");
                pd.Print();
            }
            // A missing log counts as empty, so the check also passes when nothing was logged.
            Assert.DoesNotContain("pd_PrintPage", File.Exists(ucom.gs_LogFullFileName) ? File.ReadAllText(ucom.gs_LogFullFileName) : "");

            // The device recorded its page into print.wmf: the weight, right-aligned at (129.6, 15.4) mm, is on it.
            using (var page = new Bitmap(sBin + "print.wmf"))
            {
                Assert.Equal(new Size(794, 1123), page.Size);
                // The window spans x 400 to 489 and y 45 to 69 pixels. At 96 / 25.4 pixels per
                // millimetre, 129.6 mm is about 490 px and 15.4 mm about 58 px, so the window
                // covers the right edge of the weight. A pixel more than half opaque with red
                // below 100 counts as ink.
                Assert.Contains(Enumerable.Range(400, 90).SelectMany(x => Enumerable.Range(45, 25).Select(y => page.GetPixel(x, y))), c => c.A > 128 && c.R < 100);
            }
            File.Delete(sBin + "print.wmf");
            // The held device context was released, so no graphics fails in its finalizer.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void SectionViewDrawsTheMembersLatestMeasurement()
        {
            // The sections the start would load (its loader stops at a hidden string), and a one-tab matrix holding BLOOD_Data.
            LoadSections();
            ucom.gsu_Option_Matrix_Panel = new string[,] { { "tab", "0901|0000|0000|0000:0000|0000|0000|0000" } };

            using (var main = new Form { Size = new Size(1280, 1024) })
            {
                var pnlMain = new DevExpress.XtraEditors.PanelControl { Size = new Size(1200, 944) };
                main.Controls.Add(pnlMain);
                var unit = new ZenreLio.MODULE.uMainUnit(ucom, lang, device, db);
                var view = new frmSectionPanel(ucom, lang, device, db, unit, 1200, 944) { TopLevel = false };
                pnlMain.Controls.Add(view);
                main.Show();
                view.Show();

                // The navigator beside the main window lists the sections to place, by their grid tags.
                Assert.Equal(main.Right, unit.m_Navigator.Left);
                Assert.Contains("901|2|1|BLOOD_Data", unit.m_Navigator.Controls.OfType<Label>().Select(l => (string)l.Tag));

                // The newest measurement's values are loaded: BLOOD_Data draws 130/80 as the first arm's orange slice.
                Assert.Equal("130", ucom.GetInterData("sys_se"));
                var grid = Field<TALVITEC.MODULE.uGridPanel>(view, "m_GridPanel");
                // Exactly one section form is expected, inside one of the grid panel's panels; its
                // background image is the drawn section.
                var section = grid.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Form>()).Single();
                var img = (Bitmap)section.BackgroundImage;
                // Turns an angle in degrees and a radius in millimetres around the point (98.5,
                // 34.5) mm into pixels at 96 per inch. For at(-105, 18): x = 98.5 + 18 cos(-105°)
                // ≈ 93.84 mm ≈ 354 px, and y = 34.5 + 18 sin(-105°) ≈ 17.11 mm ≈ 64 px.
                Func<double, double, Color> at = (deg, r) => img.GetPixel((int)((98.5 + r * Math.Cos(deg * Math.PI / 180)) * 96 / 25.4),
                                                                         (int)((34.5 + r * Math.Sin(deg * Math.PI / 180)) * 96 / 25.4));
                Assert.Equal(Color.FromArgb(255, 163, 30).ToArgb(), at(-105, 18).ToArgb());

                // The wheel scrolls the grid inside its panel, no further than its bottom.
                grid.GetType().GetMethod("pnl_MouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { grid, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120) });
                Assert.Equal(-120, grid.Top);
                grid.GetType().GetMethod("pnl_MouseWheel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { grid, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -12000) });
                // A far larger delta is clamped so the grid's bottom meets the bottom of the
                // view's client area.
                Assert.Equal(view.ClientSize.Height - grid.Height, grid.Top);

                // Closing the view puts its layout back into the matrix settings.
                view.Close();
                Assert.Null(unit.m_Navigator);
                Assert.StartsWith("0901|0000|0000", ucom.gsu_Option_Matrix_Panel[0, 1]);
                Assert.Equal(604, ucom.gsu_Option_Matrix_Panel[0, 1].Length);
            }
        }

        [Fact]
        public void SectionsCommentSaveMessageReachesTheDatabase()
        {
            // The newest measurement's index: the member's measurements from the first allowed
            // date to now, in descending order, and the simple_index of row 0.
            int nLast = ucom.CInt(db.GetMeasureDate(1, "KIM01", "", ucom.CDate(ucom.gs_DATE_FIRST_DATE), DateTime.Now, enm_DBOrderBy.Desc).Rows[0]["simple_index"].ToString());
            frmDxMeasureResult.fuLoadMeasure(ucom, db, device, nLast);
            // What the comment section does on save, then the message it sends to the main window.
            ucom.m_bCcomment_Changed = true;
            ucom.SetInterData("comment_body_bmibodytypecomment", "Keep walking");
            // cbData is 18 bytes: the 17 characters of SAVE_BODY_COMMENT and a terminating zero.
            var cds = new uCOM.COPYDATASTRUCT { lpData = "SAVE_BODY_COMMENT", cbData = 18 };
            // The structure is copied into unmanaged memory so its address can be passed as the
            // message's lParam; the argument is false because the block is new and holds nothing
            // to free.
            IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            Marshal.StructureToPtr(cds, lParam, false);
            using (var main = new frmDxMain())
            {
                // Only m_UCOM and m_SQLER are given to the window, and the message is handled by
                // calling its WndProc directly, without showing the window.
                typeof(frmDxMain).GetField("m_UCOM", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, ucom);
                typeof(frmDxMain).GetField("m_SQLER", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, db);
                var args = new object[] { Message.Create(IntPtr.Zero, uCOM.WM_UNITY_SECTION_SAVEDATA, IntPtr.Zero, lParam) };
                typeof(frmDxMain).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, args);
            }
            Marshal.FreeHGlobal(lParam);

            // The cleared flag and the stored comment show that the message led the window to save
            // the comment to the database.
            Assert.False(ucom.m_bCcomment_Changed);
            db.fuDatabaseOpen(true);
            Assert.Equal("Keep walking", db.GetOneMeasure(nLast, "").Rows[0]["comment_body_bmibodytypecomment"]);
        }

        /// <summary>
        /// Loads every CPLU_SEC_*.dll in the output folder as a section and drops those for which
        /// fuGetAssembly_uSection returns null. It then sorts the rest and makes them the settings'
        /// sections.
        /// </summary>
        void LoadSections()
        {
            var sections = Directory.GetFiles(sBin, "CPLU_SEC_*.dll").Select(f => ucom.fuGetAssembly_uSection(lang, f)).Where(s => s != null).ToArray();
            ucom.fuSectionSort(ref sections);
            ucom.m_AtomSection = sections;
        }
    }
}
