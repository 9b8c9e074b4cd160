using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ObdaRex.Customers
{
    partial class T3MarginList
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.lueSubAccount = new LookUpEdit();
            this.gcMarginList = new GridControl();
            this.gvMarginList = new GridView();
            this.colSYMBOL = new GridColumn();
            this.colMRRATIO = new GridColumn();
            this.colMRPRICE = new GridColumn();
            this.colPRICE = new GridColumn();
            this.colTRADE = new GridColumn();
            this.colRECEIVING = new GridColumn();
            this.colMRVALUE = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcMarginList)).BeginInit();
            ((ISupportInitialize)(this.gvMarginList)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(900, 40);
            this.panelControl1.TabIndex = 0;
            this.labelControl1.Location = new Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 13);
            this.labelControl1.Text = "Tiểu khoản";
            this.lueSubAccount.Location = new Point(80, 10);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(240, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            this.gcMarginList.Dock = DockStyle.Fill;
            this.gcMarginList.MainView = this.gvMarginList;
            this.gcMarginList.Name = "gcMarginList";
            this.gcMarginList.ViewCollection.AddRange(new BaseView[] { this.gvMarginList });
            this.gvMarginList.Columns.AddRange(new GridColumn[] {
            this.colSYMBOL,
            this.colMRRATIO,
            this.colMRPRICE,
            this.colPRICE,
            this.colTRADE,
            this.colRECEIVING,
            this.colMRVALUE});
            this.gvMarginList.GridControl = this.gcMarginList;
            this.gvMarginList.Name = "gvMarginList";
            this.gvMarginList.OptionsBehavior.Editable = false;
            this.gvMarginList.OptionsView.ShowGroupPanel = false;
            this.gvMarginList.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colSYMBOL.Caption = "Mã CK";
            this.colSYMBOL.FieldName = "SYMBOL";
            this.colSYMBOL.VisibleIndex = 0;
            this.colMRRATIO.Caption = "Tỷ lệ vay (%)";
            this.colMRRATIO.FieldName = "MRRATIO";
            this.colMRRATIO.VisibleIndex = 1;
            this.colMRPRICE.Caption = "Giá vay tối đa";
            this.colMRPRICE.DisplayFormat.FormatString = "n0";
            this.colMRPRICE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMRPRICE.FieldName = "MRPRICE";
            this.colMRPRICE.VisibleIndex = 2;
            this.colPRICE.Caption = "Giá thị trường";
            this.colPRICE.DisplayFormat.FormatString = "n0";
            this.colPRICE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPRICE.FieldName = "PRICE";
            this.colPRICE.VisibleIndex = 3;
            this.colTRADE.Caption = "Số lượng sở hữu";
            this.colTRADE.DisplayFormat.FormatString = "n0";
            this.colTRADE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTRADE.FieldName = "TRADE";
            this.colTRADE.VisibleIndex = 4;
            this.colRECEIVING.Caption = "Chờ về (T3)";
            this.colRECEIVING.DisplayFormat.FormatString = "n0";
            this.colRECEIVING.DisplayFormat.FormatType = FormatType.Numeric;
            this.colRECEIVING.FieldName = "RECEIVING";
            this.colRECEIVING.VisibleIndex = 5;
            this.colMRVALUE.Caption = "Giá trị ký quỹ";
            this.colMRVALUE.DisplayFormat.FormatString = "n0";
            this.colMRVALUE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMRVALUE.FieldName = "MRVALUE";
            this.colMRVALUE.VisibleIndex = 6;
            this.xtraWindowSmartPartInfo1.Title = "Danh sách ký quỹ T3";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcMarginList);
            this.Controls.Add(this.panelControl1);
            this.Name = "T3MarginList";
            this.Size = new Size(900, 420);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.gcMarginList)).EndInit();
            ((ISupportInitialize)(this.gvMarginList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private GridControl gcMarginList;
        private GridView gvMarginList;
        private GridColumn colSYMBOL;
        private GridColumn colMRRATIO;
        private GridColumn colMRPRICE;
        private GridColumn colPRICE;
        private GridColumn colTRADE;
        private GridColumn colRECEIVING;
        private GridColumn colMRVALUE;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
