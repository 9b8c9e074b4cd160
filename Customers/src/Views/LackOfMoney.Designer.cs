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
    partial class LackOfMoney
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
            this.groupControl1 = new GroupControl();
            this.gcMr0008 = new GridControl();
            this.gvMr0008 = new GridView();
            this.colMr0008AFACCTNO = new GridColumn();
            this.colMr0008AVLBALANCE = new GridColumn();
            this.colMr0008RECEIVING = new GridColumn();
            this.colMr0008PAYABLE = new GridColumn();
            this.colMr0008LOANDUE = new GridColumn();
            this.colMr0008LACKAMT = new GridColumn();
            this.groupControl2 = new GroupControl();
            this.gcCashT3 = new GridControl();
            this.gvCashT3 = new GridView();
            this.colCashT3TDAY = new GridColumn();
            this.colCashT3TDATE = new GridColumn();
            this.colCashT3RECEIVING = new GridColumn();
            this.colCashT3PAYABLE = new GridColumn();
            this.colCashT3BALANCE = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            ((ISupportInitialize)(this.gcMr0008)).BeginInit();
            ((ISupportInitialize)(this.gvMr0008)).BeginInit();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            ((ISupportInitialize)(this.gcCashT3)).BeginInit();
            ((ISupportInitialize)(this.gvCashT3)).BeginInit();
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
            this.groupControl1.Controls.Add(this.gcMr0008);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(900, 110);
            this.groupControl1.Text = "Số tiền thiếu";
            this.gcMr0008.Dock = DockStyle.Fill;
            this.gcMr0008.MainView = this.gvMr0008;
            this.gcMr0008.Name = "gcMr0008";
            this.gcMr0008.ViewCollection.AddRange(new BaseView[] { this.gvMr0008 });
            this.gvMr0008.Columns.AddRange(new GridColumn[] {
            this.colMr0008AFACCTNO,
            this.colMr0008AVLBALANCE,
            this.colMr0008RECEIVING,
            this.colMr0008PAYABLE,
            this.colMr0008LOANDUE,
            this.colMr0008LACKAMT});
            this.gvMr0008.GridControl = this.gcMr0008;
            this.gvMr0008.Name = "gvMr0008";
            this.gvMr0008.OptionsBehavior.Editable = false;
            this.gvMr0008.OptionsView.ShowGroupPanel = false;
            this.gvMr0008.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colMr0008AFACCTNO.Caption = "Tiểu khoản";
            this.colMr0008AFACCTNO.FieldName = "AFACCTNO";
            this.colMr0008AFACCTNO.VisibleIndex = 0;
            this.colMr0008AVLBALANCE.Caption = "Tiền có thể dùng";
            this.colMr0008AVLBALANCE.DisplayFormat.FormatString = "n0";
            this.colMr0008AVLBALANCE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMr0008AVLBALANCE.FieldName = "AVLBALANCE";
            this.colMr0008AVLBALANCE.VisibleIndex = 1;
            this.colMr0008RECEIVING.Caption = "Tiền bán chờ về";
            this.colMr0008RECEIVING.DisplayFormat.FormatString = "n0";
            this.colMr0008RECEIVING.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMr0008RECEIVING.FieldName = "RECEIVING";
            this.colMr0008RECEIVING.VisibleIndex = 2;
            this.colMr0008PAYABLE.Caption = "Tiền mua phải trả";
            this.colMr0008PAYABLE.DisplayFormat.FormatString = "n0";
            this.colMr0008PAYABLE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMr0008PAYABLE.FieldName = "PAYABLE";
            this.colMr0008PAYABLE.VisibleIndex = 3;
            this.colMr0008LOANDUE.Caption = "Nợ vay đến hạn";
            this.colMr0008LOANDUE.DisplayFormat.FormatString = "n0";
            this.colMr0008LOANDUE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMr0008LOANDUE.FieldName = "LOANDUE";
            this.colMr0008LOANDUE.VisibleIndex = 4;
            this.colMr0008LACKAMT.Caption = "Số tiền thiếu";
            this.colMr0008LACKAMT.DisplayFormat.FormatString = "n0";
            this.colMr0008LACKAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMr0008LACKAMT.FieldName = "LACKAMT";
            this.colMr0008LACKAMT.VisibleIndex = 5;
            this.groupControl2.Controls.Add(this.gcCashT3);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Tiền theo ngày thanh toán (T0 - T3)";
            this.gcCashT3.Dock = DockStyle.Fill;
            this.gcCashT3.MainView = this.gvCashT3;
            this.gcCashT3.Name = "gcCashT3";
            this.gcCashT3.ViewCollection.AddRange(new BaseView[] { this.gvCashT3 });
            this.gvCashT3.Columns.AddRange(new GridColumn[] {
            this.colCashT3TDAY,
            this.colCashT3TDATE,
            this.colCashT3RECEIVING,
            this.colCashT3PAYABLE,
            this.colCashT3BALANCE});
            this.gvCashT3.GridControl = this.gcCashT3;
            this.gvCashT3.Name = "gvCashT3";
            this.gvCashT3.OptionsBehavior.Editable = false;
            this.gvCashT3.OptionsView.ShowGroupPanel = false;
            this.gvCashT3.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colCashT3TDAY.Caption = "Ngày";
            this.colCashT3TDAY.FieldName = "TDAY";
            this.colCashT3TDAY.VisibleIndex = 0;
            this.colCashT3TDATE.Caption = "Ngày thanh toán";
            this.colCashT3TDATE.FieldName = "TDATE";
            this.colCashT3TDATE.VisibleIndex = 1;
            this.colCashT3RECEIVING.Caption = "Tiền về";
            this.colCashT3RECEIVING.DisplayFormat.FormatString = "n0";
            this.colCashT3RECEIVING.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCashT3RECEIVING.FieldName = "RECEIVING";
            this.colCashT3RECEIVING.VisibleIndex = 2;
            this.colCashT3PAYABLE.Caption = "Tiền phải trả";
            this.colCashT3PAYABLE.DisplayFormat.FormatString = "n0";
            this.colCashT3PAYABLE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCashT3PAYABLE.FieldName = "PAYABLE";
            this.colCashT3PAYABLE.VisibleIndex = 3;
            this.colCashT3BALANCE.Caption = "Số dư cuối ngày";
            this.colCashT3BALANCE.DisplayFormat.FormatString = "n0";
            this.colCashT3BALANCE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCashT3BALANCE.FieldName = "BALANCE";
            this.colCashT3BALANCE.VisibleIndex = 4;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu thiếu tiền";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "LackOfMoney";
            this.Size = new Size(900, 420);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            ((ISupportInitialize)(this.gcMr0008)).EndInit();
            ((ISupportInitialize)(this.gvMr0008)).EndInit();
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            ((ISupportInitialize)(this.gcCashT3)).EndInit();
            ((ISupportInitialize)(this.gvCashT3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private GroupControl groupControl1;
        private GridControl gcMr0008;
        private GridView gvMr0008;
        private GridColumn colMr0008AFACCTNO;
        private GridColumn colMr0008AVLBALANCE;
        private GridColumn colMr0008RECEIVING;
        private GridColumn colMr0008PAYABLE;
        private GridColumn colMr0008LOANDUE;
        private GridColumn colMr0008LACKAMT;
        private GroupControl groupControl2;
        private GridControl gcCashT3;
        private GridView gvCashT3;
        private GridColumn colCashT3TDAY;
        private GridColumn colCashT3TDATE;
        private GridColumn colCashT3RECEIVING;
        private GridColumn colCashT3PAYABLE;
        private GridColumn colCashT3BALANCE;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
