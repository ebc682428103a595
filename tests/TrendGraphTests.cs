/*
 * Builds the trend graph form on a fresh local database holding one member and three dated body
 * readings, then checks that every chart series plots one point per stored measurement at its
 * date. The form's real constructor throws, as the test asserts, so GraphBehindThePlaceholder
 * makes the object without any constructor and sets the private fields the rest of the form needs
 * through reflection, before running its designer and setup methods. The form is then shown inside
 * a panel of a visible host form, and its chart is read back. Each test instance works in its own
 * temporary directory, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using TALVITEC;
using Xunit;
using ZenreLio.MODULE;
using ZENNENIX;

namespace ZenreLio.Tests
{
    /// <summary>
    /// The trend graph (frmDxGraphic) that frmDxMain's Graph button puts into its panel
    /// (fuCreatePanel 3). Its constructor stops at the DESDecrypt placeholder of the sysinfo.mdb
    /// password (frmDxGraphic.cs:70, left as it is), so the form is made without its constructor and
    /// given what the constructor sets behind that line; the rest is the program's own code.
    /// </summary>
    public class TrendGraphTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps the database and mdb files of parallel or
        /// repeated runs apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenrelio-graph-" + Guid.NewGuid().ToString("N"));

        public TrendGraphTests()
        {
            Directory.CreateDirectory(dir);
            // Points the process environment variable at this run's directory before any database
            // object is created.
            Environment.SetEnvironmentVariable("ZENRELIO_SQLSERVER_DIR", dir);
        }

        public void Dispose() { Directory.Delete(dir, true); }

        static void Set(object o, string field, object value)
        {
            // GetField with these flags finds only private fields declared on the object's own
            // runtime type, not those of its base classes; a wrong name gives a
            // NullReferenceException here.
            o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
        }

        static void Call(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, null);
        }

        /// <summary>The constructor's lines after its placeholder: the base form, the objects, the designer code and SetComponent.</summary>
        static frmDxGraphic GraphBehindThePlaceholder(uUCOM ucom, PRIRENOR.uLANG lang, uDB_SQLER db, uDB_SQLER_MDB mdb)
        {
            // No constructor or field initializer runs, so the Form is not yet set up and the
            // XtraForm base constructor is invoked on this same object before any property is
            // touched.
            var graph = (frmDxGraphic)FormatterServices.GetUninitializedObject(typeof(frmDxGraphic));
            typeof(XtraForm).GetConstructor(Type.EmptyTypes).Invoke(graph, null);
            Set(graph, "m_UCOM", ucom); Set(graph, "m_LANG", lang); Set(graph, "m_SQLER", db); Set(graph, "m_SQLER_MDB", mdb);
            // Set before the designer code runs, so the sizes it sets are not rescaled for font or
            // screen DPI.
            graph.AutoScaleMode = AutoScaleMode.None;
            Call(graph, "InitializeComponent");
            Call(graph, "SetComponent");
            ucom.fuSetMeasureInfoClear(ref ucom.typeMeasureInfo);
            return graph;
        }

        [Fact]
        public void TrendGraphHoldsEachStoredMeasurementAtItsDate()
        {
            var ucom = new uUCOM { gs_LogFullFileName = Path.Combine(dir, "log.txt"), gsu_DATABASE_DATABASE_NAME = "ZGraph" };
            ucom.gsu_App_Path = Path.GetDirectoryName(typeof(uUCOM).Assembly.Location) + Path.DirectorySeparatorChar;
            ucom.gnu_SYS_MachineType = enm_MachineType.BCA;
            var lang = ucom.fuLoadFromDBSetLangLibrary(enm_LANGuage.ENG);
            var db = new uDB_SQLER(ucom, enm_DBType.LOCALDB, "", "ZenreLio", ucom.gsu_DATABASE_DATABASE_NAME, "sa", "pw", dir + "/");
            // The database is opened again after the check, and the table check runs on that new
            // connection.
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckDatabase(true));
            db.fuDatabaseOpen(true);
            Assert.True(db.fuCheckTables(true));
            string mdbFile = Path.Combine(dir, "sysinfo.mdb");
            // An empty file is enough for the mdb object to be created over an existing path.
            File.WriteAllBytes(mdbFile, new byte[0]);
            var mdb = new uDB_SQLER_MDB(ucom, "Admin", "pw", mdbFile);

            var member = new Member_Info();
            ucom.fuSetMemberInfoClear(ref member);
            member.id_num = "KIM01"; member.pname = "Kim"; member.sungbyul = "1"; member.birthday = "1990-02-03"; member.height = "172.5"; member.IsKgLb = "0";
            Assert.True(db.SetMemberInsert(ref member));

            // Three measurements of an XC350 body reading (machine code x4), within the saved search length (365 days).
            ucom.INTERFACE_PROTOCOL_TOTAL = db.fuGetInterfaceTableDictionary();
            // 9:00 today minus 200, 100 and 3 days: all three fall inside the 365-day search
            // length, in ascending order, which is the order the asserts expect on each series.
            DateTime today = DateTime.Today.AddHours(9);
            DateTime[] dates = { today.AddDays(-200), today.AddDays(-100), today.AddDays(-3) };
            double[] weights = { 72.5, 71, 69.5 };
            for (int i = 0; i < dates.Length; i++)
            {
                foreach (var kv in new[] { ("id_number", "KIM01"), ("mname", "Kim"), ("IsKgLb", "0"), ("machine_name", "x4"), ("weight", weights[i].ToString()),
                                           ("pbf_rate", "21"), ("mbf_quantity", "15"), ("lbm_quantity", "55") })
                    ucom.SetInterData(kv.Item1, kv.Item2);
                // Each measurement carries its own received date, which becomes the x value of its
                // point.
                ucom.SetInterData("received_date", dates[i].ToString("yyyy-MM-dd HH:mm:ss"));
                Assert.True(db.SetMeasureDataIncludeInterfaceInsert(dates[i], "KIM01"));
            }
            db.fuDatabaseOpen(false);
            ucom.typeMemberInfo = member;

            // The real constructor fails, which is why the form below is built through
            // GraphBehindThePlaceholder.
            Assert.ThrowsAny<Exception>(() => new frmDxGraphic(ucom, lang, null, db));
            using (var main = new Form { Width = 1280, Height = 1024 })
            using (var pnlMain = new Panel { Dock = DockStyle.Fill })
            {
                main.Controls.Add(pnlMain);
                // The host is shown first, so the graph is added to a panel that already has a
                // window.
                main.Show();
                // As fuCreatePanel(3) places it: hidden, made a child of the panel, then shown (Load draws it).
                frmDxGraphic graph = GraphBehindThePlaceholder(ucom, lang, db, mdb);
                graph.Hide();
                graph.TopLevel = false;
                pnlMain.Controls.Add(graph);
                graph.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                graph.Show();
                // Runs the pending messages so that the graph's Load handler draws the chart
                // before it is read.
                Application.DoEvents();

                var chart = (ChartControl)graph.Controls.Find("chartData", true)[0];
                Assert.True(chart.Visible);
                Assert.Equal(4, chart.Series.Count);
                foreach (Series series in chart.Series)
                    Assert.Equal(dates, series.Points.Select(p => (DateTime)p.Argument));
                Assert.Equal(weights, chart.Series[0].Points.Select(p => p.Values[0]));
                // The fourth series carries 55 for each date, the value stored as lbm_quantity;
                // the first carries the weights 72.5, 71, 69.5.
                Assert.Equal(new[] { 55.0, 55, 55 }, chart.Series[3].Points.Select(p => p.Values[0]));
                graph.Close();
            }
        }
    }
}
