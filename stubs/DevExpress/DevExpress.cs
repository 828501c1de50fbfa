// Stand-in for DevExpress: only the members that Frm_CTDT_CN_CapNhatCTDT and its Designer file use.
// GridLookUpEdit is a drop-down list of the rows of Properties.DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button { }

    /// <summary>
    /// Unlike DevExpress, whose GridLookUpEdit opens a grid laid out by View's columns, this stub
    /// lists only each row's DisplayMember text in a combo box; View, NullText and the column
    /// settings are stored but never used.
    /// </summary>
    public class GridLookUpEdit : ComboBox
    {
        private readonly List<object> giaTri = new List<object>();
        private object editValue;
        private bool dangNap;

        public GridLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new Repository.RepositoryItemGridLookUpEdit(this);
        }

        public Repository.RepositoryItemGridLookUpEdit Properties { get; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                ChonDong();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void NapLai()
        {
            dangNap = true;
            Items.Clear();
            giaTri.Clear();
            if (Properties.DataSource is IList danhSach)
            {
                foreach (object dong in danhSach)
                {
                    Items.Add(Convert.ToString(Lay(dong, Properties.DisplayMember)));
                    giaTri.Add(Lay(dong, Properties.ValueMember));
                }
            }
            dangNap = false;
            ChonDong();
        }

        private static object Lay(object dong, string cot)
        {
            return TypeDescriptor.GetProperties(dong)[cot]?.GetValue(dong);
        }

        private void ChonDong()
        {
            dangNap = true;
            SelectedIndex = giaTri.FindIndex(g => Equals(g, editValue));
            dangNap = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!dangNap && SelectedIndex >= 0) EditValue = giaTri[SelectedIndex];
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : ISupportInitialize
    {
        private readonly GridLookUpEdit chu;
        private object dataSource;

        internal RepositoryItemGridLookUpEdit(GridLookUpEdit chu) { this.chu = chu; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public bool PopupSizeable { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public GridView View { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList cu) cu.ListChanged -= DanhSachDoi;
                dataSource = value;
                if (dataSource is IBindingList moi) moi.ListChanged += DanhSachDoi;
                chu.NapLai();
            }
        }

        private void DanhSachDoi(object sender, ListChangedEventArgs e) { chu.NapLai(); }

        public void BeginInit() { }

        public void EndInit()
        {
            if (Appearance.Options.UseFont) chu.Font = Appearance.Font;
            chu.NapLai();
        }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum TextEditStyles { Standard }

    public class EditorButton
    {
        /// <summary>
        /// The kind argument is ignored in this stub, unlike DevExpress, which keeps it as the
        /// button's Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { RowFocus }

    /// <summary>
    /// This stub's view draws nothing and its BeginInit and EndInit do nothing, so unlike
    /// DevExpress the columns added to it show nowhere.
    /// </summary>
    public class GridView : Component, ISupportInitialize
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string Name { get; set; }
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsView OptionsView { get; } = new OptionsView();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class OptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class OptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
    }
}
