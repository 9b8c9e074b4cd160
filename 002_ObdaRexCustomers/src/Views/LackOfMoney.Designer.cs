namespace ObdaRex.Customers
{
    partial class LackOfMoney
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueSubAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcMr0008 = new DevExpress.XtraGrid.GridControl();
            this.gvMr0008 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMr0008AFACCTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0008AVLBALANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0008RECEIVING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0008PAYABLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0008LOANDUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0008LACKAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcCashT3 = new DevExpress.XtraGrid.GridControl();
            this.gvCashT3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCashT3TDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashT3TDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashT3RECEIVING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashT3PAYABLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashT3BALANCE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMr0008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMr0008)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashT3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.Text = "Tiểu khoản";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new System.Drawing.Point(80, 10);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new System.Drawing.Size(240, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcMr0008);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(900, 110);
            this.groupControl1.Text = "Số tiền thiếu";
            // 
            // gcMr0008
            // 
            this.gcMr0008.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMr0008.MainView = this.gvMr0008;
            this.gcMr0008.Name = "gcMr0008";
            this.gcMr0008.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMr0008 });
            // 
            // gvMr0008
            // 
            this.gvMr0008.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gvMr0008.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colMr0008AFACCTNO
            // 
            this.colMr0008AFACCTNO.Caption = "Tiểu khoản";
            this.colMr0008AFACCTNO.FieldName = "AFACCTNO";
            this.colMr0008AFACCTNO.Name = "colMr0008AFACCTNO";
            this.colMr0008AFACCTNO.Visible = true;
            this.colMr0008AFACCTNO.VisibleIndex = 0;
            // 
            // colMr0008AVLBALANCE
            // 
            this.colMr0008AVLBALANCE.Caption = "Tiền có thể dùng";
            this.colMr0008AVLBALANCE.DisplayFormat.FormatString = "n0";
            this.colMr0008AVLBALANCE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0008AVLBALANCE.FieldName = "AVLBALANCE";
            this.colMr0008AVLBALANCE.Name = "colMr0008AVLBALANCE";
            this.colMr0008AVLBALANCE.Visible = true;
            this.colMr0008AVLBALANCE.VisibleIndex = 1;
            // 
            // colMr0008RECEIVING
            // 
            this.colMr0008RECEIVING.Caption = "Tiền bán chờ về";
            this.colMr0008RECEIVING.DisplayFormat.FormatString = "n0";
            this.colMr0008RECEIVING.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0008RECEIVING.FieldName = "RECEIVING";
            this.colMr0008RECEIVING.Name = "colMr0008RECEIVING";
            this.colMr0008RECEIVING.Visible = true;
            this.colMr0008RECEIVING.VisibleIndex = 2;
            // 
            // colMr0008PAYABLE
            // 
            this.colMr0008PAYABLE.Caption = "Tiền mua phải trả";
            this.colMr0008PAYABLE.DisplayFormat.FormatString = "n0";
            this.colMr0008PAYABLE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0008PAYABLE.FieldName = "PAYABLE";
            this.colMr0008PAYABLE.Name = "colMr0008PAYABLE";
            this.colMr0008PAYABLE.Visible = true;
            this.colMr0008PAYABLE.VisibleIndex = 3;
            // 
            // colMr0008LOANDUE
            // 
            this.colMr0008LOANDUE.Caption = "Nợ vay đến hạn";
            this.colMr0008LOANDUE.DisplayFormat.FormatString = "n0";
            this.colMr0008LOANDUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0008LOANDUE.FieldName = "LOANDUE";
            this.colMr0008LOANDUE.Name = "colMr0008LOANDUE";
            this.colMr0008LOANDUE.Visible = true;
            this.colMr0008LOANDUE.VisibleIndex = 4;
            // 
            // colMr0008LACKAMT
            // 
            this.colMr0008LACKAMT.Caption = "Số tiền thiếu";
            this.colMr0008LACKAMT.DisplayFormat.FormatString = "n0";
            this.colMr0008LACKAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0008LACKAMT.FieldName = "LACKAMT";
            this.colMr0008LACKAMT.Name = "colMr0008LACKAMT";
            this.colMr0008LACKAMT.Visible = true;
            this.colMr0008LACKAMT.VisibleIndex = 5;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcCashT3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Tiền theo ngày thanh toán (T0 - T3)";
            // 
            // gcCashT3
            // 
            this.gcCashT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCashT3.MainView = this.gvCashT3;
            this.gcCashT3.Name = "gcCashT3";
            this.gcCashT3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCashT3 });
            // 
            // gvCashT3
            // 
            this.gvCashT3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCashT3TDAY,
            this.colCashT3TDATE,
            this.colCashT3RECEIVING,
            this.colCashT3PAYABLE,
            this.colCashT3BALANCE});
            this.gvCashT3.GridControl = this.gcCashT3;
            this.gvCashT3.Name = "gvCashT3";
            this.gvCashT3.OptionsBehavior.Editable = false;
            this.gvCashT3.OptionsView.ShowGroupPanel = false;
            this.gvCashT3.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colCashT3TDAY
            // 
            this.colCashT3TDAY.Caption = "Ngày";
            this.colCashT3TDAY.FieldName = "TDAY";
            this.colCashT3TDAY.Name = "colCashT3TDAY";
            this.colCashT3TDAY.Visible = true;
            this.colCashT3TDAY.VisibleIndex = 0;
            // 
            // colCashT3TDATE
            // 
            this.colCashT3TDATE.Caption = "Ngày thanh toán";
            this.colCashT3TDATE.FieldName = "TDATE";
            this.colCashT3TDATE.Name = "colCashT3TDATE";
            this.colCashT3TDATE.Visible = true;
            this.colCashT3TDATE.VisibleIndex = 1;
            // 
            // colCashT3RECEIVING
            // 
            this.colCashT3RECEIVING.Caption = "Tiền về";
            this.colCashT3RECEIVING.DisplayFormat.FormatString = "n0";
            this.colCashT3RECEIVING.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCashT3RECEIVING.FieldName = "RECEIVING";
            this.colCashT3RECEIVING.Name = "colCashT3RECEIVING";
            this.colCashT3RECEIVING.Visible = true;
            this.colCashT3RECEIVING.VisibleIndex = 2;
            // 
            // colCashT3PAYABLE
            // 
            this.colCashT3PAYABLE.Caption = "Tiền phải trả";
            this.colCashT3PAYABLE.DisplayFormat.FormatString = "n0";
            this.colCashT3PAYABLE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCashT3PAYABLE.FieldName = "PAYABLE";
            this.colCashT3PAYABLE.Name = "colCashT3PAYABLE";
            this.colCashT3PAYABLE.Visible = true;
            this.colCashT3PAYABLE.VisibleIndex = 3;
            // 
            // colCashT3BALANCE
            // 
            this.colCashT3BALANCE.Caption = "Số dư cuối ngày";
            this.colCashT3BALANCE.DisplayFormat.FormatString = "n0";
            this.colCashT3BALANCE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCashT3BALANCE.FieldName = "BALANCE";
            this.colCashT3BALANCE.Name = "colCashT3BALANCE";
            this.colCashT3BALANCE.Visible = true;
            this.colCashT3BALANCE.VisibleIndex = 4;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu thiếu tiền";
            // 
            // LackOfMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "LackOfMoney";
            this.Size = new System.Drawing.Size(900, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMr0008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMr0008)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashT3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcMr0008;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMr0008;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0008AFACCTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0008AVLBALANCE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0008RECEIVING;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0008PAYABLE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0008LOANDUE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0008LACKAMT;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcCashT3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCashT3;
        private DevExpress.XtraGrid.Columns.GridColumn colCashT3TDAY;
        private DevExpress.XtraGrid.Columns.GridColumn colCashT3TDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCashT3RECEIVING;
        private DevExpress.XtraGrid.Columns.GridColumn colCashT3PAYABLE;
        private DevExpress.XtraGrid.Columns.GridColumn colCashT3BALANCE;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
