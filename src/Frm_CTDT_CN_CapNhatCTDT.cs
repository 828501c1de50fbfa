/*
 * Lets the user pick a programme in a lookup, move courses between two pools and a grid of
 * assigned rows, and then write the grid back with a semester for each row. Choosing a programme
 * loads the pools MonBB and MonTC and the assigned rows CTCTDT through table adapters, and mirrors
 * them in two list boxes and the grid. Selecting a list item moves that row into CTCTDT and the
 * grid, and clicking grid cell content moves it back to the pool that its column 5 names. Each
 * DataTable and its on-screen list stay in the same order, so an index in a list box or the grid
 * is also the row index in its table, and every handler depends on that.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CTDT_CN_CapNhatCTDT
{
    public partial class Frm_CTDT_CN_CapNhatCTDT : Form
    {
        /// <summary>
        /// Assigned rows: column 0 is the code, 1 the text shown in the grid, 2 the semester value
        /// written on save, 3 the semester label shown in the grid, 4 the decimal carried from the
        /// pool, and 5 the pool (MonBB or MonTC) the row goes back to.
        /// </summary>
        DataTable CTCTDT = new DataTable();
        /// <summary>
        /// Rows not yet assigned: column 0 is the code, 1 the display text and 2 the decimal value;
        /// row i matches listBox_MonBB item i.
        /// </summary>
        DataTable MonBB = new DataTable();
        /// <summary>
        /// Same layout as MonBB, mirrored by listBox_MonTC.
        /// </summary>
        DataTable MonTC = new DataTable();
        int[] HK = new int[10];
        // The programme whose courses are on screen.
        String MaCTDT = null;
        public Frm_CTDT_CN_CapNhatCTDT()
        {
            InitializeComponent();
            // Replaces the stored connection string with the value from LinhTinh.DuongDanDB.Lay()
            // before Load runs any Fill.
            Properties.Settings.Default["QLTDHConnectionString"] = LinhTinh.DuongDanDB.Lay();
        }

        private void Frm_CTDT_CN_CapNhatCTDT_Load(object sender, EventArgs e)
        {
            // qLTDHDataSet feeds the programme lookup through cTDTBindingSource; both adapters
            // have ClearBeforeFill set, so a refill replaces rows instead of appending them.
            this.nhomMonTableAdapter.Fill(this.qLTDHDataSet1.NhomMon);
            this.cTDTTableAdapter.Fill(this.qLTDHDataSet.CTDT);
        }

        private void simpleButton_Dong_Click(object sender, EventArgs e)
        {
            // Closing needs a Yes; No leaves the form and any unsaved lists as they are.
            DialogResult dr = MessageBox.Show(NgonNgu.CTDT.Thoat, NgonNgu.CTDT.ThongBao, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                this.Close();
            }
            else { }
        }

        /// <summary>
        /// Loads the chosen programme: both pools come from the same query with the pool name as
        /// its first argument, CTCTDT comes from GetData_CTDT, and MaCTDT records the programme so
        /// that a refusal can restore it.
        /// </summary>
        private void gridLookUpEdit_CTDT_EditValueChanged(object sender, EventArgs e)
        {
            // Anything on screen is discarded only after the user agrees; if they refuse, the
            // lookup goes back to the programme whose courses the lists keep.
            if (MonBB.Rows.Count != 0 || MonTC.Rows.Count != 0 || CTCTDT.Rows.Count != 0)
            {
                DialogResult dr = MessageBox.Show(NgonNgu.CTDT.ChonCTDTKhac, NgonNgu.CTDT.ThongBao, MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        MonBB = this.monHoc_CTDT_LoaiMonTableAdapter.GetData_CTDT_LoaiMon(NgonNgu.CTDT.MonBB, gridLookUpEdit_CTDT.EditValue.ToString());
                        MonTC = this.monHoc_CTDT_LoaiMonTableAdapter.GetData_CTDT_LoaiMon(NgonNgu.CTDT.MonTC, gridLookUpEdit_CTDT.EditValue.ToString());
                        CTCTDT = dataTable_CTDTTableAdapter.GetData_CTDT(gridLookUpEdit_CTDT.EditValue.ToString());
                        MaCTDT = gridLookUpEdit_CTDT.EditValue.ToString();
                        // Clearing is needed here because the lists still hold the previous
                        // programme and the loops below only append.
                        listBox_MonBB.Items.Clear();
                        listBox_MonTC.Items.Clear();
                        dataGridView_CTCTDT.Rows.Clear();
                        for (int i = 0; i < MonBB.Rows.Count; i++)
                        {
                            listBox_MonBB.Items.Add(MonBB.Rows[i][1].ToString());
                        }
                        for (int i = 0; i < MonTC.Rows.Count; i++)
                        {
                            listBox_MonTC.Items.Add(MonTC.Rows[i][1].ToString());
                        }
                        for (int i = 0; i < CTCTDT.Rows.Count; i++)
                        {
                            // The grid shows column 1 and the semester label from column 3, and
                            // rows are added in table order so grid row i stays CTCTDT row i.
                            dataGridView_CTCTDT.Rows.Add(CTCTDT.Rows[i][1].ToString(), CTCTDT.Rows[i][3].ToString());
                        }
                    }
                    catch
                    {
                        MessageBox.Show(NgonNgu.CTDT.NapThatBai, NgonNgu.CTDT.ThongBao);
                    }
                }
                else
                {
                    // Setting EditValue raises EditValueChanged; detaching first stops that reset
                    // from re-entering this handler, which would prompt again because the tables
                    // are still filled.
                    gridLookUpEdit_CTDT.EditValueChanged -= gridLookUpEdit_CTDT_EditValueChanged;
                    gridLookUpEdit_CTDT.EditValue = MaCTDT;
                    gridLookUpEdit_CTDT.EditValueChanged += gridLookUpEdit_CTDT_EditValueChanged;
                }
            }
            else
            {
                // With nothing on screen there is nothing to lose, so the programme loads without
                // a prompt or a clear; a successful save empties all three tables, so the next
                // choice also takes this path.
                MonBB = this.monHoc_CTDT_LoaiMonTableAdapter.GetData_CTDT_LoaiMon(NgonNgu.CTDT.MonBB, gridLookUpEdit_CTDT.EditValue.ToString());
                MonTC = this.monHoc_CTDT_LoaiMonTableAdapter.GetData_CTDT_LoaiMon(NgonNgu.CTDT.MonTC, gridLookUpEdit_CTDT.EditValue.ToString());
                CTCTDT = dataTable_CTDTTableAdapter.GetData_CTDT(gridLookUpEdit_CTDT.EditValue.ToString());
                MaCTDT = gridLookUpEdit_CTDT.EditValue.ToString();
                for (int i = 0; i < MonBB.Rows.Count; i++)
                {
                    listBox_MonBB.Items.Add(MonBB.Rows[i][1].ToString());
                }
                for (int i = 0; i < MonTC.Rows.Count; i++)
                {
                    listBox_MonTC.Items.Add(MonTC.Rows[i][1].ToString());
                }
                for (int i = 0; i < CTCTDT.Rows.Count; i++)
                {
                    dataGridView_CTCTDT.Rows.Add(CTCTDT.Rows[i][1].ToString(), CTCTDT.Rows[i][3].ToString());
                }
            }
        }
        /// <summary>
        /// Moves a grid row back to its pool: column 5 decides which one, and the row's code, text
        /// and column 4 value become a new pool row and list item at the end. If RowIndex is out of
        /// range, the first table lookup throws before anything changes and the empty catch drops
        /// it.
        /// </summary>
        private void dataGridView_CTCTDT_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int index = e.RowIndex;
                if (CTCTDT.Rows[index][5].ToString() == NgonNgu.CTDT.MonBB)
                {
                    MonBB.Rows.Add(CTCTDT.Rows[index][0], CTCTDT.Rows[index][1], CTCTDT.Rows[index][4]);
                    listBox_MonBB.Items.Add(CTCTDT.Rows[index][1]);
                }
                else { }
                if (CTCTDT.Rows[index][5].ToString() == NgonNgu.CTDT.MonTC)
                {
                    MonTC.Rows.Add(CTCTDT.Rows[index][0], CTCTDT.Rows[index][1], CTCTDT.Rows[index][4]);
                    listBox_MonTC.Items.Add(CTCTDT.Rows[index][1]);
                }
                else { }
                // Both removals use the same index, which keeps the grid and CTCTDT aligned for
                // the save loop.
                dataGridView_CTCTDT.Rows.RemoveAt(index);
                CTCTDT.Rows.RemoveAt(index);
            }
            catch { }
        }

        /// <summary>
        /// Moves the selected pool item to the end of the grid with no semester: column 2 is null
        /// until save, column 3 is the empty label, and column 4 is parsed from pool column 2.
        /// Convert.ToDecimal runs before Rows.Add, so a value it cannot read throws before any row
        /// is added and the item stays in place.
        /// </summary>
        private void listBox_MonBB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and such calls do nothing.
            if (listBox_MonBB.SelectedIndex != -1)
            {
                try
                {
                    CTCTDT.Rows.Add(MonBB.Rows[listBox_MonBB.SelectedIndex][0].ToString(), MonBB.Rows[listBox_MonBB.SelectedIndex][1].ToString(), null, "", Convert.ToDecimal(MonBB.Rows[listBox_MonBB.SelectedIndex][2].ToString()), NgonNgu.CTDT.MonBB);
                    dataGridView_CTCTDT.Rows.Add(MonBB.Rows[listBox_MonBB.SelectedIndex][1], "");
                    // The MonBB row is removed before the list item while SelectedIndex still
                    // names the same position in both.
                    MonBB.Rows.RemoveAt(listBox_MonBB.SelectedIndex);
                    listBox_MonBB.Items.RemoveAt(listBox_MonBB.SelectedIndex);
                }
                catch { }
            }
            else{}
        }

        /// <summary>
        /// Same move as the MonBB handler, but for MonTC and listBox_MonTC; the row is tagged with
        /// NgonNgu.CTDT.MonTC so a later grid click sends it back to this pool.
        /// </summary>
        private void listBox_MonTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_MonTC.SelectedIndex != -1)
            {
                try
                {
                    CTCTDT.Rows.Add(MonTC.Rows[listBox_MonTC.SelectedIndex][0].ToString(), MonTC.Rows[listBox_MonTC.SelectedIndex][1].ToString(), null, "", Convert.ToDecimal(MonTC.Rows[listBox_MonTC.SelectedIndex][2].ToString()), NgonNgu.CTDT.MonTC);
                    dataGridView_CTCTDT.Rows.Add(MonTC.Rows[listBox_MonTC.SelectedIndex][1], "");
                    MonTC.Rows.RemoveAt(listBox_MonTC.SelectedIndex);
                    listBox_MonTC.Items.RemoveAt(listBox_MonTC.SelectedIndex);
                }
                catch { }
            }
            else { }
        }
        /// <summary>
        /// Saves only after Yes: it first copies each grid row's semester label onto the matching
        /// CTCTDT row, then rewrites the stored rows of the selected programme.
        /// </summary>
        private void simpleButton_Luu_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(NgonNgu.CTDT.XacNhanLuu, NgonNgu.CTDT.ThongBao, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                //Them thong tin CTDT va mon hoc
                //Them thu Hoc Ky cho Mon Hoc
                //Chec Hoc Ky
                bool duHocKy = dataGridView_CTCTDT.Rows.Count != 0;
                // An empty grid leaves duHocKy false, so nothing is deleted or inserted.
                for (int i = 0; i < dataGridView_CTCTDT.Rows.Count; i++)
                {
                    // The first row with no semester stops the loop and reports its 1-based
                    // number, so the third row reports 3; rows before it are already updated in
                    // CTCTDT, but nothing is written.
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "")
                    {
                        MessageBox.Show(NgonNgu.CTDT.ChuaChonHocKy + (i + 1));
                        duHocKy = false;
                        break;
                    }
                    // Each label from HK1 to HK9 sets column 2 to the matching NgonNgu.CTDT value
                    // and column 3 to the label; grid row i is CTCTDT row i because the two are
                    // always added and removed together.
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK1")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK1;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK2")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK2;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK3")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK3;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK4")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK4;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK5")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK5;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK6")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK6;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK7")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK7;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK8")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK8;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                    if (dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString() == "HK9")
                    {
                        CTCTDT.Rows[i][2] = NgonNgu.CTDT.HK9;
                        CTCTDT.Rows[i][3] = dataGridView_CTCTDT.Rows[i].Cells[1].Value.ToString();
                    }
                    else { }
                }
                if (duHocKy)
                {
                    try
                    {
                        // The delete and the inserts run in one transaction, so a failure part-way
                        // through the loop leaves the programme's stored courses as they were.
                        this.cTCTDTTableAdapter.BatDauGiaoDich();
                        // Deleting every stored row of the programme first makes the inserts below
                        // write the whole grid instead of adding to what was there.
                        this.cTCTDTTableAdapter.DeleteQuery_CTDT(gridLookUpEdit_CTDT.EditValue.ToString());
                        //Save on Database

                        for (int j = 0; j < CTCTDT.Rows.Count; j++)
                        {
                            String MaCTCTDT_1 = "";
                            // The code to build on is read again before every insert, not once;
                            // when the query returns no rows, taoMaTuDong gets an empty string to
                            // start from.
                            DataTable dataTable_CTCTDT = this.cTCTDTTableAdapter.GetDataBy_MaCTCTDT_1();
                            if (dataTable_CTCTDT.Rows.Count != 0)
                            {
                                MaCTCTDT_1 = dataTable_CTCTDT.Rows[0][0].ToString();
                            }
                            else { }
                            String MaCTCTDT_2 = NgonNgu.ThoiKhoaBieu.taoMaTuDong(MaCTCTDT_1, NgonNgu.CTDT.MaCTCTDT);
                            // Column 2, set by the semester loop above, is the stored semester
                            // value, and the programme comes from the lookup's current value.
                            this.cTCTDTTableAdapter.InsertQuery_CTDT_MonHoc_HocKy(MaCTCTDT_2, gridLookUpEdit_CTDT.EditValue.ToString(), CTCTDT.Rows[j][0].ToString(), CTCTDT.Rows[j][2].ToString());
                        }
                        this.cTCTDTTableAdapter.KetThucGiaoDich(true);
                        // After the commit the screen and all three tables are emptied, so the
                        // next programme choice loads without a prompt.
                        dataGridView_CTCTDT.Rows.Clear();
                        listBox_MonBB.Items.Clear();
                        listBox_MonTC.Items.Clear();
                        CTCTDT.Rows.Clear();
                        MonBB.Rows.Clear();
                        MonTC.Rows.Clear();
                        MessageBox.Show(NgonNgu.CTDT.LuuThanhCong, NgonNgu.CTDT.ThongBao);
                    }
                    catch
                    {
                        // Any failure in the delete or the inserts ends up here: they are rolled
                        // back, and the screen keeps its lists so the user can try again.
                        this.cTCTDTTableAdapter.KetThucGiaoDich(false);
                        MessageBox.Show(NgonNgu.CTDT.LuuThatBai, NgonNgu.CTDT.ThongBao);
                    }
                }
            }
            else { }
        }
    }
}
