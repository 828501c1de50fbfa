/*
 * Each test starts from a new QLTDH.db built from QLTDH.sql and a freshly shown form, since xUnit
 * runs the constructor once per test, then drives the form's private controls, reached by
 * reflection, as a user would. Message boxes block the code under test, so TraLoi queues the
 * buttons to press and a timer, ticking inside the box's modal loop, finds each open box, records
 * its text in thongBao and presses the next queued button. Checks then read the screen and,
 * through CTCTDTDaLuu, the saved CTCTDT rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Data.Sqlite;
using Xunit;

namespace CTDT_CN_CapNhatCTDT.Tests
{
    /// <summary>
    /// Drives the screen on a fresh QLTDH.db made from QLTDH.sql, as a user would, and answers its message boxes.
    /// </summary>
    public class Frm_CTDT_CN_CapNhatCTDTTests : IDisposable
    {
        private readonly Frm_CTDT_CN_CapNhatCTDT frm;
        private readonly List<string> thongBao = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also inside the modal loop of a message
        /// box, which is how TraLoiHopThoai can press a button while the form's code still waits on
        /// the box.
        /// </summary>
        private readonly Timer dongHo = new Timer { Interval = 50 };
        private readonly Queue<string> traLoi = new Queue<string>();
        /// <summary>
        /// The box just answered can still be open and visible on the next tick; skipping it keeps
        /// one box from taking two answers.
        /// </summary>
        private Form hopDaTraLoi;

        public Frm_CTDT_CN_CapNhatCTDTTests()
        {
            // Pooled SQLite connections can keep the file open; clearing the pools first lets
            // File.Delete remove the previous test's database.
            SqliteConnection.ClearAllPools();
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QLTDH.db"));
            // The whole script goes in one command, and Microsoft.Data.Sqlite runs each of its
            // statements in turn.
            ChayLenh(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QLTDH.sql")));
            dongHo.Tick += TraLoiHopThoai;
            // The form is built only after the database exists, so anything it reads while being
            // built or shown comes from the fresh copy.
            frm = new Frm_CTDT_CN_CapNhatCTDT();
            frm.Show();
        }

        public void Dispose()
        {
            dongHo.Dispose();
            frm.Dispose();
        }

        private T Lay<T>(string ten)
        {
            // Fields are found by name at run time, so renaming a control in the form breaks these
            // tests only when they run.
            return (T)typeof(Frm_CTDT_CN_CapNhatCTDT).GetField(ten, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
        }

        private GridLookUpEdit LookUp => Lay<GridLookUpEdit>("gridLookUpEdit_CTDT");
        private ListBox MonBB => Lay<ListBox>("listBox_MonBB");
        private ListBox MonTC => Lay<ListBox>("listBox_MonTC");
        private DataGridView Luoi => Lay<DataGridView>("dataGridView_CTCTDT");

        private static string[] Ten(ListBox danhSach)
        {
            return danhSach.Items.Cast<object>().Select(m => m.ToString()).ToArray();
        }

        private string[] DongLuoi()
        {
            // Each row reads as cells 0 and 1 joined by a bar, e.g. "Toán Cao Cấp|HK1"; an empty
            // semester cell gives "Cơ Sở Dữ Liệu|".
            return Luoi.Rows.Cast<DataGridViewRow>().Select(d => d.Cells[0].Value + "|" + d.Cells[1].Value).ToArray();
        }

        private void BamVaoLuoi(int dong)
        {
            // Calling the protected OnCellContentClick for column 0 raises CellContentClick as a
            // click on that cell would, without the grid needing to be laid out on screen.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Luoi, new object[] { new DataGridViewCellEventArgs(0, dong) });
        }

        /// <summary>Each message box that opens next is answered with the next of these buttons.</summary>
        private void TraLoi(params string[] nut)
        {
            foreach (string n in nut)
            {
                traLoi.Enqueue(n);
            }
            // The timer must run before the click, because the box opens inside the click and
            // blocks until a tick answers it.
            dongHo.Start();
        }

        private void TraLoiHopThoai(object sender, EventArgs e)
        {
            // Relies on each message box being a managed Form of the type named MessageBoxForm,
            // with a private msgbox_text field read below.
            Form hop = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && f != hopDaTraLoi);
            // Ticks with no new box or no queued answer do nothing, so the running timer is
            // harmless between boxes.
            if (hop == null || traLoi.Count == 0) return;
            hopDaTraLoi = hop;
            thongBao.Add((string)hop.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hop));
            string nut = traLoi.Dequeue();
            // First throws when the box has no button with the queued text, such as "Yes", "No" or
            // "OK".
            hop.Controls.OfType<Button>().First(b => b.Text == nut).PerformClick();
        }

        private void Bam(string nutTren, params string[] traLoiHop)
        {
            TraLoi(traLoiHop);
            Lay<SimpleButton>(nutTren).PerformClick();
            // An empty queue shows every expected box opened and was answered during the click; a
            // leftover answer means a box failed to appear.
            Assert.Empty(traLoi);
        }

        private static void ChayLenh(string sql)
        {
            using (SqliteConnection ketNoi = new SqliteConnection(LinhTinh.DuongDanDB.Lay()))
            {
                ketNoi.Open();
                SqliteCommand lenh = ketNoi.CreateCommand();
                lenh.CommandText = sql;
                lenh.ExecuteNonQuery();
            }
        }

        private static string[] CTCTDTDaLuu()
        {
            List<string> dong = new List<string>();
            using (SqliteConnection ketNoi = new SqliteConnection(LinhTinh.DuongDanDB.Lay()))
            {
                ketNoi.Open();
                SqliteCommand lenh = ketNoi.CreateCommand();
                lenh.CommandText = "SELECT MaCTCTDT, MaCTDT, MaMonHoc, MaHocKy FROM CTCTDT ORDER BY MaCTCTDT";
                using (SqliteDataReader doc = lenh.ExecuteReader())
                {
                    while (doc.Read())
                    {
                        // Each row reads as its four codes joined by spaces, e.g. "CTCTDT00001
                        // CNTT MH001 HK01".
                        dong.Add(doc.GetString(0) + " " + doc.GetString(1) + " " + doc.GetString(2) + " " + doc.GetString(3));
                    }
                }
            }
            return dong.ToArray();
        }

        /// <summary>
        /// The rows QLTDH.sql stores; a test that ends with these shows that nothing was written.
        /// </summary>
        private static readonly string[] CTCTDTBanDau = { "CTCTDT00001 CNTT MH001 HK01", "CTCTDT00002 CNTT MH005 HK03", "CTCTDT00003 KTPM MH002 HK02" };

        [Fact]
        public void MoManHinh_LookupLietKeMoiCTDT()
        {
            Assert.Equal(new[] { "Công Nghệ Thông Tin", "Kỹ Thuật Phần Mềm" }, LookUp.Items.Cast<string>());
            Assert.Null(LookUp.EditValue);
            Assert.Empty(MonBB.Items);
            Assert.Empty(Luoi.Rows);
        }

        [Fact]
        public void ChonCTDT_DanhSachBoMonDaCoVaTachTheoLoai_LuoiHienMonDaLuu()
        {
            // The stub turns this selection into EditValue "CNTT" and raises EditValueChanged, as
            // a user's pick would.
            LookUp.SelectedIndex = 0;

            Assert.Equal("CNTT", LookUp.EditValue);
            Assert.Equal(new[] { "Lập Trình C", "Cơ Sở Dữ Liệu", "Cấu Trúc Dữ Liệu" }, Ten(MonBB));
            Assert.Equal(new[] { "Đồ Họa Máy Tính", "An Toàn Thông Tin" }, Ten(MonTC));
            Assert.Equal(new[] { "Toán Cao Cấp|HK1", "Trí Tuệ Nhân Tạo|HK3" }, DongLuoi());
        }

        [Fact]
        public void ChonCTDTKhac_HoiTruoc_CoThiNapLai_KhongThiGiuNguyen()
        {
            LookUp.EditValue = "CNTT";
            // Queued before the change, because switching while a programme is chosen asks first.
            TraLoi("Yes");
            LookUp.EditValue = "KTPM";

            Assert.Equal(new[] { NgonNgu.CTDT.ChonCTDTKhac }, thongBao);
            Assert.Equal(new[] { "Toán Cao Cấp", "Cơ Sở Dữ Liệu", "Cấu Trúc Dữ Liệu" }, Ten(MonBB));
            Assert.Equal(new[] { "Trí Tuệ Nhân Tạo", "Đồ Họa Máy Tính", "An Toàn Thông Tin" }, Ten(MonTC));
            Assert.Equal(new[] { "Lập Trình C|HK2" }, DongLuoi());

            TraLoi("No");
            LookUp.EditValue = "CNTT";

            Assert.Equal(2, thongBao.Count);
            Assert.Equal("KTPM", LookUp.EditValue);
            Assert.Equal(new[] { "Lập Trình C|HK2" }, DongLuoi());
            Assert.Equal(3, MonBB.Items.Count);

            // Saving then writes the courses on screen to the programme they belong to.
            Bam("simpleButton_Luu", "Yes", "OK");
            Assert.Equal(CTCTDTBanDau, CTCTDTDaLuu());
        }

        [Fact]
        public void ThemMon_TuMoiDanhSachVaoLuoiChuaCoHocKy()
        {
            LookUp.EditValue = "CNTT";
            MonBB.SelectedIndex = 1;
            MonTC.SelectedIndex = 0;

            Assert.Equal(new[] { "Lập Trình C", "Cấu Trúc Dữ Liệu" }, Ten(MonBB));
            Assert.Equal(new[] { "An Toàn Thông Tin" }, Ten(MonTC));
            Assert.Equal(new[] { "Toán Cao Cấp|HK1", "Trí Tuệ Nhân Tạo|HK3", "Cơ Sở Dữ Liệu|", "Đồ Họa Máy Tính|" }, DongLuoi());
        }

        [Fact]
        public void BoMon_TraVeCuoiDanhSachCuaLoaiTheoTen()
        {
            LookUp.EditValue = "CNTT";
            MonBB.SelectedIndex = 0;
            // After the add the grid holds Toán Cao Cấp, Trí Tuệ Nhân Tạo, Lập Trình C; the first
            // click sends Toán Cao Cấp back, so the second click on row 0 sends Trí Tuệ Nhân Tạo.
            BamVaoLuoi(0);
            BamVaoLuoi(0);

            Assert.Equal(new[] { "Cơ Sở Dữ Liệu", "Cấu Trúc Dữ Liệu", "Toán Cao Cấp" }, Ten(MonBB));
            Assert.Equal(new[] { "Đồ Họa Máy Tính", "An Toàn Thông Tin", "Trí Tuệ Nhân Tạo" }, Ten(MonTC));
            Assert.Equal(new[] { "Lập Trình C|" }, DongLuoi());

            // The course that went back can be added again, with its credits.
            MonBB.SelectedIndex = 2;
            Assert.Equal(new[] { "Lập Trình C|", "Toán Cao Cấp|" }, DongLuoi());
        }

        [Fact]
        public void Luu_KhongThiGiuNguyen_CoThiThayDongDaLuuBangMaMoiVaXoaManHinh()
        {
            LookUp.EditValue = "CNTT";
            MonBB.SelectedIndex = 0;
            // Row 2 is the added Lập Trình C and row 0 the stored Toán Cao Cấp, moved from HK1 to
            // HK9; the saved rows show these as MH002 with HK04 and MH001 with HK09.
            Luoi.Rows[2].Cells[1].Value = "HK4";
            Luoi.Rows[0].Cells[1].Value = "HK9";

            Bam("simpleButton_Luu", "No");
            Assert.Equal(CTCTDTBanDau, CTCTDTDaLuu());
            Assert.Equal(3, Luoi.Rows.Count);

            Bam("simpleButton_Luu", "Yes", "OK");
            Assert.Equal(new[] { NgonNgu.CTDT.XacNhanLuu, NgonNgu.CTDT.XacNhanLuu, NgonNgu.CTDT.LuuThanhCong }, thongBao);
            // The old CNTT rows are gone and new codes follow CTCTDT00003, the highest one left,
            // giving 00004 to 00006 in grid order.
            Assert.Equal(new[] { "CTCTDT00003 KTPM MH002 HK02", "CTCTDT00004 CNTT MH001 HK09", "CTCTDT00005 CNTT MH005 HK03", "CTCTDT00006 CNTT MH002 HK04" }, CTCTDTDaLuu());
            Assert.Empty(Luoi.Rows);
            Assert.Empty(MonBB.Items);
            Assert.Empty(MonTC.Items);
        }

        [Fact]
        public void Luu_DongChuaCoHocKy_BaoSoDongVaKhongGhi()
        {
            LookUp.EditValue = "CNTT";
            // The first pick takes its course out of the list, so the same index then adds the
            // next elective: the grid gets rows 2 and 3.
            MonTC.SelectedIndex = 0;
            MonTC.SelectedIndex = 0;
            Luoi.Rows[3].Cells[1].Value = "HK5";

            Bam("simpleButton_Luu", "Yes", "OK");

            // Entry 0 is the save confirmation; the empty row 2 is reported as 3, counting from
            // one.
            Assert.Equal(NgonNgu.CTDT.ChuaChonHocKy + 3, thongBao[1]);
            Assert.Equal(CTCTDTBanDau, CTCTDTDaLuu());
            Assert.Equal(4, Luoi.Rows.Count);
        }

        [Fact]
        public void Luu_ChuaCoMaNao_DungMaDauTien()
        {
            // With CTCTDT empty the highest-code query gives no row, so the save starts from
            // CTCTDT00001.
            ChayLenh("DELETE FROM CTCTDT");
            LookUp.EditValue = "KTPM";
            MonTC.SelectedIndex = 0;
            Luoi.Rows[0].Cells[1].Value = "HK2";

            Bam("simpleButton_Luu", "Yes", "OK");

            Assert.Equal(new[] { "CTCTDT00001 KTPM MH005 HK02" }, CTCTDTDaLuu());
        }

        [Fact]
        public void Luu_LoiCSDL_BaoThatBaiVaGiuManHinh()
        {
            LookUp.EditValue = "CNTT";
            // The trigger aborts every insert; finding the initial rows intact afterwards shows
            // the delete of CNTT's rows was undone as well.
            ChayLenh("CREATE TRIGGER KhongGhi BEFORE INSERT ON CTCTDT BEGIN SELECT RAISE(ABORT, 'khong ghi'); END");

            Bam("simpleButton_Luu", "Yes", "OK");

            Assert.Equal(NgonNgu.CTDT.LuuThatBai, thongBao[1]);
            Assert.Equal(CTCTDTBanDau, CTCTDTDaLuu());
            Assert.Equal(new[] { "Toán Cao Cấp|HK1", "Trí Tuệ Nhân Tạo|HK3" }, DongLuoi());
            Assert.Equal(3, MonBB.Items.Count);
        }

        [Fact]
        public void Dong_HoiTruoc_KhongThiGiuCuaSo_CoThiDong()
        {
            // No leaves the window open; Yes then closes it.
            Bam("simpleButton_Dong", "No");
            Assert.True(frm.Visible);

            Bam("simpleButton_Dong", "Yes");
            Assert.Equal(new[] { NgonNgu.CTDT.Thoat, NgonNgu.CTDT.Thoat }, thongBao);
            Assert.False(frm.Visible);
        }
    }
}
