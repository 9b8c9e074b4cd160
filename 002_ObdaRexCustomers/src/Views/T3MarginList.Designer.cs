namespace ObdaRex.Customers
{
    partial class T3MarginList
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
            this.gcMarginList = new DevExpress.XtraGrid.GridControl();
            this.gvMarginList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMarginListSYMBOL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginListMRRATIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginListMRPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginListPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginListTRADE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginListRECEIVING = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginListMRVALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMarginList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMarginList)).BeginInit();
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
            // gcMarginList
            // 
            this.gcMarginList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMarginList.MainView = this.gvMarginList;
            this.gcMarginList.Name = "gcMarginList";
            this.gcMarginList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMarginList });
            // 
            // gvMarginList
            // 
            this.gvMarginList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMarginListSYMBOL,
            this.colMarginListMRRATIO,
            this.colMarginListMRPRICE,
            this.colMarginListPRICE,
            this.colMarginListTRADE,
            this.colMarginListRECEIVING,
            this.colMarginListMRVALUE});
            this.gvMarginList.GridControl = this.gcMarginList;
            this.gvMarginList.Name = "gvMarginList";
            this.gvMarginList.OptionsBehavior.Editable = false;
            this.gvMarginList.OptionsView.ShowGroupPanel = false;
            this.gvMarginList.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colMarginListSYMBOL
            // 
            this.colMarginListSYMBOL.Caption = "Mã CK";
            this.colMarginListSYMBOL.FieldName = "SYMBOL";
            this.colMarginListSYMBOL.Name = "colMarginListSYMBOL";
            this.colMarginListSYMBOL.Visible = true;
            this.colMarginListSYMBOL.VisibleIndex = 0;
            // 
            // colMarginListMRRATIO
            // 
            this.colMarginListMRRATIO.Caption = "Tỷ lệ vay (%)";
            this.colMarginListMRRATIO.DisplayFormat.FormatString = "n0";
            this.colMarginListMRRATIO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginListMRRATIO.FieldName = "MRRATIO";
            this.colMarginListMRRATIO.Name = "colMarginListMRRATIO";
            this.colMarginListMRRATIO.Visible = true;
            this.colMarginListMRRATIO.VisibleIndex = 1;
            // 
            // colMarginListMRPRICE
            // 
            this.colMarginListMRPRICE.Caption = "Giá vay tối đa";
            this.colMarginListMRPRICE.DisplayFormat.FormatString = "n0";
            this.colMarginListMRPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginListMRPRICE.FieldName = "MRPRICE";
            this.colMarginListMRPRICE.Name = "colMarginListMRPRICE";
            this.colMarginListMRPRICE.Visible = true;
            this.colMarginListMRPRICE.VisibleIndex = 2;
            // 
            // colMarginListPRICE
            // 
            this.colMarginListPRICE.Caption = "Giá thị trường";
            this.colMarginListPRICE.DisplayFormat.FormatString = "n0";
            this.colMarginListPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginListPRICE.FieldName = "PRICE";
            this.colMarginListPRICE.Name = "colMarginListPRICE";
            this.colMarginListPRICE.Visible = true;
            this.colMarginListPRICE.VisibleIndex = 3;
            // 
            // colMarginListTRADE
            // 
            this.colMarginListTRADE.Caption = "Số lượng sở hữu";
            this.colMarginListTRADE.DisplayFormat.FormatString = "n0";
            this.colMarginListTRADE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginListTRADE.FieldName = "TRADE";
            this.colMarginListTRADE.Name = "colMarginListTRADE";
            this.colMarginListTRADE.Visible = true;
            this.colMarginListTRADE.VisibleIndex = 4;
            // 
            // colMarginListRECEIVING
            // 
            this.colMarginListRECEIVING.Caption = "Chờ về (T3)";
            this.colMarginListRECEIVING.DisplayFormat.FormatString = "n0";
            this.colMarginListRECEIVING.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginListRECEIVING.FieldName = "RECEIVING";
            this.colMarginListRECEIVING.Name = "colMarginListRECEIVING";
            this.colMarginListRECEIVING.Visible = true;
            this.colMarginListRECEIVING.VisibleIndex = 5;
            // 
            // colMarginListMRVALUE
            // 
            this.colMarginListMRVALUE.Caption = "Giá trị ký quỹ";
            this.colMarginListMRVALUE.DisplayFormat.FormatString = "n0";
            this.colMarginListMRVALUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginListMRVALUE.FieldName = "MRVALUE";
            this.colMarginListMRVALUE.Name = "colMarginListMRVALUE";
            this.colMarginListMRVALUE.Visible = true;
            this.colMarginListMRVALUE.VisibleIndex = 6;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Danh sách ký quỹ T3";
            // 
            // T3MarginList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMarginList);
            this.Controls.Add(this.panelControl1);
            this.Name = "T3MarginList";
            this.Size = new System.Drawing.Size(900, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMarginList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMarginList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraGrid.GridControl gcMarginList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMarginList;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginListSYMBOL;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginListMRRATIO;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginListMRPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginListPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginListTRADE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginListRECEIVING;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginListMRVALUE;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
