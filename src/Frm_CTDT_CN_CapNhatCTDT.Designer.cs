namespace CTDT_CN_CapNhatCTDT
{
    partial class Frm_CTDT_CN_CapNhatCTDT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label_tenCTDT = new System.Windows.Forms.Label();
            this.gridLookUpEdit_CTDT = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cTDTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qLTDHDataSet = new CTDT_CN_CapNhatCTDT.QLTDHDataSet();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTenCTDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaCTDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.simpleButton_Dong = new DevExpress.XtraEditors.SimpleButton();
            this.listBox_MonBB = new System.Windows.Forms.ListBox();
            this.listBox_MonTC = new System.Windows.Forms.ListBox();
            this.dataGridView_CTCTDT = new System.Windows.Forms.DataGridView();
            this.Column_Mon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_HocKy = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.hocKyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.qLTDHDataSet1 = new CTDT_CN_CapNhatCTDT.QLTDHDataSet();
            this.cTDTTableAdapter = new CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.CTDTTableAdapter();
            this.nhomMonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.nhomMonTableAdapter = new CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.NhomMonTableAdapter();
            this.cTCTDTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.monHocBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cTCTDTTableAdapter = new CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.CTCTDTTableAdapter();
            this.monHocTableAdapter = new CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.MonHocTableAdapter();
            this.hocKyTableAdapter = new CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.HocKyTableAdapter();
            this.dataTable_CTDTTableAdapter = new CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.DataTable_CTDTTableAdapter();
            this.monHoc_CTDT_LoaiMonTableAdapter = new CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.MonHoc_CTDT_LoaiMonTableAdapter();
            this.simpleButton_Luu = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_CTDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTDTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CTCTDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hocKyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nhomMonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTCTDTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monHocBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Monotype Corsiva", 18F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(161, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(515, 28);
            this.label1.TabIndex = 53;
            this.label1.Text = "Cập Nhật Thông Tin Môn Học Cho Chương Trình Đào Tạo";
            // 
            // label_tenCTDT
            // 
            this.label_tenCTDT.AutoSize = true;
            this.label_tenCTDT.Font = new System.Drawing.Font("Monotype Corsiva", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tenCTDT.Location = new System.Drawing.Point(12, 59);
            this.label_tenCTDT.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_tenCTDT.Name = "label_tenCTDT";
            this.label_tenCTDT.Size = new System.Drawing.Size(167, 22);
            this.label_tenCTDT.TabIndex = 50;
            this.label_tenCTDT.Text = "Chương Trình Đào Tạo";
            // 
            // gridLookUpEdit_CTDT
            // 
            this.gridLookUpEdit_CTDT.Location = new System.Drawing.Point(193, 60);
            this.gridLookUpEdit_CTDT.Name = "gridLookUpEdit_CTDT";
            this.gridLookUpEdit_CTDT.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridLookUpEdit_CTDT.Properties.Appearance.Options.UseFont = true;
            this.gridLookUpEdit_CTDT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit_CTDT.Properties.DataSource = this.cTDTBindingSource;
            this.gridLookUpEdit_CTDT.Properties.DisplayMember = "TenCTDT";
            this.gridLookUpEdit_CTDT.Properties.NullText = "";
            this.gridLookUpEdit_CTDT.Properties.PopupSizeable = false;
            this.gridLookUpEdit_CTDT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gridLookUpEdit_CTDT.Properties.ValueMember = "MaCTDT";
            this.gridLookUpEdit_CTDT.Properties.View = this.gridLookUpEdit1View;
            this.gridLookUpEdit_CTDT.Size = new System.Drawing.Size(421, 24);
            this.gridLookUpEdit_CTDT.TabIndex = 62;
            this.gridLookUpEdit_CTDT.EditValueChanged += new System.EventHandler(this.gridLookUpEdit_CTDT_EditValueChanged);
            // 
            // cTDTBindingSource
            // 
            this.cTDTBindingSource.DataMember = "CTDT";
            this.cTDTBindingSource.DataSource = this.qLTDHDataSet;
            // 
            // qLTDHDataSet
            // 
            this.qLTDHDataSet.DataSetName = "QLTDHDataSet";
            this.qLTDHDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenCTDT,
            this.colMaCTDT});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colTenCTDT
            // 
            this.colTenCTDT.Caption = "Tên CTDT";
            this.colTenCTDT.FieldName = "TenCTDT";
            this.colTenCTDT.Name = "colTenCTDT";
            this.colTenCTDT.Visible = true;
            this.colTenCTDT.VisibleIndex = 0;
            // 
            // colMaCTDT
            // 
            this.colMaCTDT.Caption = "Mã CTDT";
            this.colMaCTDT.FieldName = "MaCTDT";
            this.colMaCTDT.Name = "colMaCTDT";
            this.colMaCTDT.Visible = true;
            this.colMaCTDT.VisibleIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Monotype Corsiva", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 107);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 22);
            this.label2.TabIndex = 67;
            this.label2.Text = "Môn Học Quy Định";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Monotype Corsiva", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 340);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 22);
            this.label4.TabIndex = 68;
            this.label4.Text = "Môn Học Tự Chọn";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Monotype Corsiva", 14.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(403, 107);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(345, 22);
            this.label5.TabIndex = 69;
            this.label5.Text = "Danh Sách Môn Học Cho Chương Trình Đào Tạo";
            // 
            // simpleButton_Dong
            // 
            this.simpleButton_Dong.Location = new System.Drawing.Point(742, 61);
            this.simpleButton_Dong.Name = "simpleButton_Dong";
            this.simpleButton_Dong.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Dong.TabIndex = 72;
            this.simpleButton_Dong.Text = "Đóng";
            this.simpleButton_Dong.Click += new System.EventHandler(this.simpleButton_Dong_Click);
            // 
            // listBox_MonBB
            // 
            this.listBox_MonBB.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_MonBB.FormattingEnabled = true;
            this.listBox_MonBB.ItemHeight = 19;
            this.listBox_MonBB.Location = new System.Drawing.Point(12, 132);
            this.listBox_MonBB.Name = "listBox_MonBB";
            this.listBox_MonBB.Size = new System.Drawing.Size(378, 194);
            this.listBox_MonBB.TabIndex = 73;
            this.listBox_MonBB.SelectedIndexChanged += new System.EventHandler(this.listBox_MonBB_SelectedIndexChanged);
            // 
            // listBox_MonTC
            // 
            this.listBox_MonTC.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_MonTC.FormattingEnabled = true;
            this.listBox_MonTC.ItemHeight = 19;
            this.listBox_MonTC.Location = new System.Drawing.Point(12, 365);
            this.listBox_MonTC.Name = "listBox_MonTC";
            this.listBox_MonTC.Size = new System.Drawing.Size(378, 194);
            this.listBox_MonTC.TabIndex = 74;
            this.listBox_MonTC.SelectedIndexChanged += new System.EventHandler(this.listBox_MonTC_SelectedIndexChanged);
            // 
            // dataGridView_CTCTDT
            // 
            this.dataGridView_CTCTDT.AllowUserToAddRows = false;
            this.dataGridView_CTCTDT.AllowUserToDeleteRows = false;
            this.dataGridView_CTCTDT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CTCTDT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Mon,
            this.Column_HocKy});
            this.dataGridView_CTCTDT.Location = new System.Drawing.Point(407, 132);
            this.dataGridView_CTCTDT.Name = "dataGridView_CTCTDT";
            this.dataGridView_CTCTDT.RowHeadersWidth = 5;
            this.dataGridView_CTCTDT.Size = new System.Drawing.Size(423, 427);
            this.dataGridView_CTCTDT.TabIndex = 75;
            this.dataGridView_CTCTDT.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CTCTDT_CellContentClick);
            // 
            // Column_Mon
            // 
            this.Column_Mon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Mon.HeaderText = "Môn";
            this.Column_Mon.Name = "Column_Mon";
            // 
            // Column_HocKy
            // 
            this.Column_HocKy.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.Column_HocKy.HeaderText = "Học Kỳ";
            this.Column_HocKy.Items.AddRange(new object[] {
            "HK1",
            "HK2",
            "HK3",
            "HK4",
            "HK5",
            "HK6",
            "HK7",
            "HK8",
            "HK9"});
            this.Column_HocKy.Name = "Column_HocKy";
            this.Column_HocKy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_HocKy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_HocKy.Width = 5;
            // 
            // hocKyBindingSource
            // 
            this.hocKyBindingSource.DataMember = "HocKy";
            this.hocKyBindingSource.DataSource = this.qLTDHDataSet1;
            // 
            // qLTDHDataSet1
            // 
            this.qLTDHDataSet1.DataSetName = "QLTDHDataSet";
            this.qLTDHDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cTDTTableAdapter
            // 
            this.cTDTTableAdapter.ClearBeforeFill = true;
            // 
            // nhomMonBindingSource
            // 
            this.nhomMonBindingSource.DataMember = "NhomMon";
            this.nhomMonBindingSource.DataSource = this.qLTDHDataSet1;
            // 
            // nhomMonTableAdapter
            // 
            this.nhomMonTableAdapter.ClearBeforeFill = true;
            // 
            // cTCTDTBindingSource
            // 
            this.cTCTDTBindingSource.DataMember = "CTCTDT";
            this.cTCTDTBindingSource.DataSource = this.qLTDHDataSet1;
            // 
            // monHocBindingSource
            // 
            this.monHocBindingSource.DataMember = "MonHoc";
            this.monHocBindingSource.DataSource = this.qLTDHDataSet1;
            // 
            // cTCTDTTableAdapter
            // 
            this.cTCTDTTableAdapter.ClearBeforeFill = true;
            // 
            // monHocTableAdapter
            // 
            this.monHocTableAdapter.ClearBeforeFill = true;
            // 
            // hocKyTableAdapter
            // 
            this.hocKyTableAdapter.ClearBeforeFill = true;
            // 
            // dataTable_CTDTTableAdapter
            // 
            this.dataTable_CTDTTableAdapter.ClearBeforeFill = true;
            // 
            // monHoc_CTDT_LoaiMonTableAdapter
            // 
            this.monHoc_CTDT_LoaiMonTableAdapter.ClearBeforeFill = true;
            // 
            // simpleButton_Luu
            // 
            this.simpleButton_Luu.Location = new System.Drawing.Point(645, 61);
            this.simpleButton_Luu.Name = "simpleButton_Luu";
            this.simpleButton_Luu.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_Luu.TabIndex = 76;
            this.simpleButton_Luu.Text = "Lưu";
            this.simpleButton_Luu.Click += new System.EventHandler(this.simpleButton_Luu_Click);
            // 
            // Frm_CTDT_CN_CapNhatCTDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(842, 576);
            this.ControlBox = false;
            this.Controls.Add(this.simpleButton_Luu);
            this.Controls.Add(this.dataGridView_CTCTDT);
            this.Controls.Add(this.listBox_MonTC);
            this.Controls.Add(this.listBox_MonBB);
            this.Controls.Add(this.simpleButton_Dong);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_tenCTDT);
            this.Controls.Add(this.gridLookUpEdit_CTDT);
            this.Name = "Frm_CTDT_CN_CapNhatCTDT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_CTDT_CN_CapNhatCTDT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit_CTDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTDTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CTCTDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hocKyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qLTDHDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nhomMonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTCTDTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monHocBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_tenCTDT;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit_CTDT;
        private DevExpress.XtraGrid.Columns.GridColumn colTenCTDT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colMaCTDT;
        private System.Windows.Forms.BindingSource cTDTBindingSource;
        private QLTDHDataSet qLTDHDataSet;
        private CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.CTDTTableAdapter cTDTTableAdapter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Dong;
        private System.Windows.Forms.ListBox listBox_MonBB;
        private System.Windows.Forms.ListBox listBox_MonTC;
        private System.Windows.Forms.DataGridView dataGridView_CTCTDT;
        private QLTDHDataSet qLTDHDataSet1;
        private System.Windows.Forms.BindingSource nhomMonBindingSource;
        private CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.NhomMonTableAdapter nhomMonTableAdapter;
        private System.Windows.Forms.BindingSource cTCTDTBindingSource;
        private CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.CTCTDTTableAdapter cTCTDTTableAdapter;
        private System.Windows.Forms.BindingSource monHocBindingSource;
        private CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.MonHocTableAdapter monHocTableAdapter;
        private System.Windows.Forms.BindingSource hocKyBindingSource;
        private CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.HocKyTableAdapter hocKyTableAdapter;
        private CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.DataTable_CTDTTableAdapter dataTable_CTDTTableAdapter;
        private CTDT_CN_CapNhatCTDT.QLTDHDataSetTableAdapters.MonHoc_CTDT_LoaiMonTableAdapter monHoc_CTDT_LoaiMonTableAdapter;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Luu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Mon;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_HocKy;
    }
}
