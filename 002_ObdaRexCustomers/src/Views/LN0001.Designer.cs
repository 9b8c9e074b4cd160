namespace ObdaRex.Customers
{
    partial class LN0001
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
            this.gcLoans = new DevExpress.XtraGrid.GridControl();
            this.gvLoans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoansLNACCTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoansRLSDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoansDUEDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoansPRINAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoansINTAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoansTOTALAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoansREMAINDAYS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLoans)).BeginInit();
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
            // gcLoans
            // 
            this.gcLoans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLoans.MainView = this.gvLoans;
            this.gcLoans.Name = "gcLoans";
            this.gcLoans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLoans });
            // 
            // gvLoans
            // 
            this.gvLoans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoansLNACCTNO,
            this.colLoansRLSDATE,
            this.colLoansDUEDATE,
            this.colLoansPRINAMT,
            this.colLoansINTAMT,
            this.colLoansTOTALAMT,
            this.colLoansREMAINDAYS});
            this.gvLoans.GridControl = this.gcLoans;
            this.gvLoans.Name = "gvLoans";
            this.gvLoans.OptionsBehavior.Editable = false;
            this.gvLoans.OptionsView.ShowGroupPanel = false;
            this.gvLoans.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colLoansLNACCTNO
            // 
            this.colLoansLNACCTNO.Caption = "Số khế ước";
            this.colLoansLNACCTNO.FieldName = "LNACCTNO";
            this.colLoansLNACCTNO.Name = "colLoansLNACCTNO";
            this.colLoansLNACCTNO.Visible = true;
            this.colLoansLNACCTNO.VisibleIndex = 0;
            // 
            // colLoansRLSDATE
            // 
            this.colLoansRLSDATE.Caption = "Ngày giải ngân";
            this.colLoansRLSDATE.FieldName = "RLSDATE";
            this.colLoansRLSDATE.Name = "colLoansRLSDATE";
            this.colLoansRLSDATE.Visible = true;
            this.colLoansRLSDATE.VisibleIndex = 1;
            // 
            // colLoansDUEDATE
            // 
            this.colLoansDUEDATE.Caption = "Ngày đến hạn";
            this.colLoansDUEDATE.FieldName = "DUEDATE";
            this.colLoansDUEDATE.Name = "colLoansDUEDATE";
            this.colLoansDUEDATE.Visible = true;
            this.colLoansDUEDATE.VisibleIndex = 2;
            // 
            // colLoansPRINAMT
            // 
            this.colLoansPRINAMT.Caption = "Nợ gốc";
            this.colLoansPRINAMT.DisplayFormat.FormatString = "n0";
            this.colLoansPRINAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLoansPRINAMT.FieldName = "PRINAMT";
            this.colLoansPRINAMT.Name = "colLoansPRINAMT";
            this.colLoansPRINAMT.Visible = true;
            this.colLoansPRINAMT.VisibleIndex = 3;
            // 
            // colLoansINTAMT
            // 
            this.colLoansINTAMT.Caption = "Lãi";
            this.colLoansINTAMT.DisplayFormat.FormatString = "n0";
            this.colLoansINTAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLoansINTAMT.FieldName = "INTAMT";
            this.colLoansINTAMT.Name = "colLoansINTAMT";
            this.colLoansINTAMT.Visible = true;
            this.colLoansINTAMT.VisibleIndex = 4;
            // 
            // colLoansTOTALAMT
            // 
            this.colLoansTOTALAMT.Caption = "Tổng nợ";
            this.colLoansTOTALAMT.DisplayFormat.FormatString = "n0";
            this.colLoansTOTALAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLoansTOTALAMT.FieldName = "TOTALAMT";
            this.colLoansTOTALAMT.Name = "colLoansTOTALAMT";
            this.colLoansTOTALAMT.Visible = true;
            this.colLoansTOTALAMT.VisibleIndex = 5;
            // 
            // colLoansREMAINDAYS
            // 
            this.colLoansREMAINDAYS.Caption = "Số ngày còn lại";
            this.colLoansREMAINDAYS.DisplayFormat.FormatString = "n0";
            this.colLoansREMAINDAYS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLoansREMAINDAYS.FieldName = "REMAINDAYS";
            this.colLoansREMAINDAYS.Name = "colLoansREMAINDAYS";
            this.colLoansREMAINDAYS.Visible = true;
            this.colLoansREMAINDAYS.VisibleIndex = 6;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu LN0001";
            // 
            // LN0001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcLoans);
            this.Controls.Add(this.panelControl1);
            this.Name = "LN0001";
            this.Size = new System.Drawing.Size(900, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLoans)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraGrid.GridControl gcLoans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLoans;
        private DevExpress.XtraGrid.Columns.GridColumn colLoansLNACCTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colLoansRLSDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colLoansDUEDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colLoansPRINAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colLoansINTAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colLoansTOTALAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colLoansREMAINDAYS;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
