/*
 * Defines a DataSet of five tables and the table adapters that read and write them in SQLite.
 * Every adapter method reads through NapBang or LayBang or writes through ChayLenh; these take a
 * connection from MoKetNoi and a command from TaoLenh, which binds the given values in order. The
 * giaoDich field is shared by all calls on one adapter instance: after BatDauGiaoDich they all run
 * in that transaction until KetThucGiaoDich commits or rolls it back.
 */
using System.Data;
using Microsoft.Data.Sqlite;

namespace CTDT_CN_CapNhatCTDT
{
    public class QLTDHDataSet : DataSet
    {
        public QLTDHDataSet()
        {
            DataSetName = "QLTDHDataSet";
            CTDT = TaoBang("CTDT", "MaCTDT", "TenCTDT");
            NhomMon = TaoBang("NhomMon", "MaNhomMon", "TenNhomMon");
            HocKy = TaoBang("HocKy", "MaHocKy", "TenHocKy");
            CTCTDT = TaoBang("CTCTDT", "MaCTCTDT", "MaCTDT", "MaMonHoc", "MaHocKy");
            MonHoc = TaoBang("MonHoc", "MaMonHoc", "TenMonHoc", "SoTinChi", "MaNhomMon");
        }

        public DataTable CTDT { get; }
        public DataTable NhomMon { get; }
        public DataTable HocKy { get; }
        public DataTable CTCTDT { get; }
        public DataTable MonHoc { get; }

        /// <summary>
        /// Columns.Add with only a name makes a string column, so every column here, SoTinChi
        /// included, holds text.
        /// </summary>
        private DataTable TaoBang(string ten, params string[] cot)
        {
            DataTable bang = Tables.Add(ten);
            foreach (string c in cot)
            {
                bang.Columns.Add(c);
            }
            return bang;
        }
    }
}

namespace CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters
{
    /// <summary>
    /// Runs each query on its own connection to Properties.Settings.Default.QLTDHConnectionString, or, between
    /// BatDauGiaoDich and KetThucGiaoDich, on the connection of that transaction; the values go in as the
    /// parameters @p0, @p1, ...
    /// </summary>
    public abstract class TableAdapterCoSo
    {
        /// <summary>
        /// While set, MoKetNoi hands every query this transaction's connection, and no query
        /// disposes that connection.
        /// </summary>
        private SqliteTransaction giaoDich;

        public bool ClearBeforeFill { get; set; }

        public void BatDauGiaoDich()
        {
            giaoDich = MoKetNoi().BeginTransaction();
        }

        /// <summary>
        /// Commits the transaction when luu is true, else rolls it back, and closes its connection.
        /// </summary>
        public void KetThucGiaoDich(bool luu)
        {
            // The field is cleared before Commit or Rollback so that, even if either throws, later
            // queries open their own connections instead of the dead transaction's. With no open
            // transaction the call does nothing.
            SqliteTransaction dangMo = giaoDich;
            giaoDich = null;
            if (dangMo == null) return;
            // Disposing here closes the transaction's connection, the one connection that the
            // queries inside the transaction left open.
            using (SqliteConnection ketNoi = dangMo.Connection)
            {
                if (luu) dangMo.Commit(); else dangMo.Rollback();
            }
        }

        protected int NapBang(DataTable bang, string sql, params object[] thamSo)
        {
            if (ClearBeforeFill)
            {
                bang.Clear();
            }
            SqliteConnection ketNoi = MoKetNoi();
            // Outside a transaction this call owns the connection and disposes it at the end;
            // inside one, using on null disposes nothing, so the shared connection stays open.
            using (giaoDich == null ? ketNoi : null)
            using (SqliteDataReader docDuLieu = TaoLenh(ketNoi, sql, thamSo).ExecuteReader())
            {
                int truoc = bang.Rows.Count;
                bang.Load(docDuLieu);
                // The count is the rows the table gained, e.g. 0 before and 2 after gives 2.
                return bang.Rows.Count - truoc;
            }
        }

        protected DataTable LayBang(string sql, params object[] thamSo)
        {
            // A table with no columns takes them from the reader's schema in Load, so the result
            // has the columns named in the SELECT.
            DataTable bang = new DataTable();
            NapBang(bang, sql, thamSo);
            return bang;
        }

        protected int ChayLenh(string sql, params object[] thamSo)
        {
            SqliteConnection ketNoi = MoKetNoi();
            using (giaoDich == null ? ketNoi : null)
            {
                return TaoLenh(ketNoi, sql, thamSo).ExecuteNonQuery();
            }
        }

        private SqliteConnection MoKetNoi()
        {
            if (giaoDich != null) return giaoDich.Connection;
            SqliteConnection ketNoi = new SqliteConnection(Properties.Settings.Default.QLTDHConnectionString);
            ketNoi.Open();
            return ketNoi;
        }

        private static SqliteCommand TaoLenh(SqliteConnection ketNoi, string sql, object[] thamSo)
        {
            SqliteCommand lenh = ketNoi.CreateCommand();
            lenh.CommandText = sql;
            for (int i = 0; i < thamSo.Length; i++)
            {
                // Values bind by position: the first argument is @p0, the second @p1, so the SQL
                // must number its placeholders in argument order.
                lenh.Parameters.AddWithValue("@p" + i, thamSo[i]);
            }
            return lenh;
        }
    }

    public class CTDTTableAdapter : TableAdapterCoSo
    {
        public int Fill(DataTable bang)
        {
            return NapBang(bang, "SELECT MaCTDT, TenCTDT FROM CTDT ORDER BY MaCTDT");
        }
    }

    public class NhomMonTableAdapter : TableAdapterCoSo
    {
        public int Fill(DataTable bang)
        {
            return NapBang(bang, "SELECT MaNhomMon, TenNhomMon FROM NhomMon ORDER BY MaNhomMon");
        }
    }

    public class MonHocTableAdapter : TableAdapterCoSo { }

    public class HocKyTableAdapter : TableAdapterCoSo { }

    public class CTCTDTTableAdapter : TableAdapterCoSo
    {
        public int DeleteQuery_CTDT(string maCTDT)
        {
            return ChayLenh("DELETE FROM CTCTDT WHERE MaCTDT = @p0", maCTDT);
        }

        public DataTable GetDataBy_MaCTCTDT_1()
        {
            // At most one row: the highest MaCTCTDT in text order, or no row when CTCTDT is empty.
            // Text order matches number order only while codes share the same width, as
            // zero-padded ones like CTCTDT00003 do.
            return LayBang("SELECT MaCTCTDT FROM CTCTDT ORDER BY MaCTCTDT DESC LIMIT 1");
        }

        public int InsertQuery_CTDT_MonHoc_HocKy(string maCTCTDT, string maCTDT, string maMonHoc, string maHocKy)
        {
            return ChayLenh("INSERT INTO CTCTDT (MaCTCTDT, MaCTDT, MaMonHoc, MaHocKy) VALUES (@p0, @p1, @p2, @p3)",
                maCTCTDT, maCTDT, maMonHoc, maHocKy);
        }
    }

    public class DataTable_CTDTTableAdapter : TableAdapterCoSo
    {
        /// <summary>
        /// The programme's stored courses: MaMonHoc, TenMonHoc, MaHocKy, TenHocKy, SoTinChi, LoaiMon.
        /// </summary>
        public DataTable GetData_CTDT(string maCTDT)
        {
            // Inner joins drop any stored row whose course or semester is missing from MonHoc or
            // HocKy; ordering by MaCTCTDT lists the rows in the order their codes were issued.
            return LayBang("SELECT c.MaMonHoc, m.TenMonHoc, c.MaHocKy, h.TenHocKy, m.SoTinChi, m.MaNhomMon AS LoaiMon"
                + " FROM CTCTDT c JOIN MonHoc m ON m.MaMonHoc = c.MaMonHoc JOIN HocKy h ON h.MaHocKy = c.MaHocKy"
                + " WHERE c.MaCTDT = @p0 ORDER BY c.MaCTCTDT", maCTDT);
        }
    }

    public class MonHoc_CTDT_LoaiMonTableAdapter : TableAdapterCoSo
    {
        /// <summary>
        /// The courses of that type that are not yet in the programme: MaMonHoc, TenMonHoc, SoTinChi.
        /// </summary>
        public DataTable GetData_CTDT_LoaiMon(string loaiMon, string maCTDT)
        {
            // The NOT IN compares only with rows already saved, so courses added on screen but not
            // yet saved are still returned.
            return LayBang("SELECT MaMonHoc, TenMonHoc, SoTinChi FROM MonHoc WHERE MaNhomMon = @p0"
                + " AND MaMonHoc NOT IN (SELECT MaMonHoc FROM CTCTDT WHERE MaCTDT = @p1) ORDER BY MaMonHoc",
                loaiMon, maCTDT);
        }
    }
}
