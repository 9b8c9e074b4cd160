namespace ObdaRex.Customers
{
    partial class MR0002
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
            this.gcMr0002 = new DevExpress.XtraGrid.GridControl();
            this.gvMr0002 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMr0002AFACCTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002FULLNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002TOTALDEBT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002ASSETVALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002MARGINRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002MRMRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002MRIRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002CALLAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0002STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.gcMr0002)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMr0002)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMr0002
            // 
            this.gcMr0002.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMr0002.MainView = this.gvMr0002;
            this.gcMr0002.Name = "gcMr0002";
            this.gcMr0002.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMr0002 });
            // 
            // gvMr0002
            // 
            this.gvMr0002.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMr0002AFACCTNO,
            this.colMr0002FULLNAME,
            this.colMr0002TOTALDEBT,
            this.colMr0002ASSETVALUE,
            this.colMr0002MARGINRATE,
            this.colMr0002MRMRATE,
            this.colMr0002MRIRATE,
            this.colMr0002CALLAMT,
            this.colMr0002STATUS});
            this.gvMr0002.GridControl = this.gcMr0002;
            this.gvMr0002.Name = "gvMr0002";
            this.gvMr0002.OptionsBehavior.Editable = false;
            this.gvMr0002.OptionsView.ShowGroupPanel = false;
            this.gvMr0002.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colMr0002AFACCTNO
            // 
            this.colMr0002AFACCTNO.Caption = "Tiểu khoản";
            this.colMr0002AFACCTNO.FieldName = "AFACCTNO";
            this.colMr0002AFACCTNO.Name = "colMr0002AFACCTNO";
            this.colMr0002AFACCTNO.Visible = true;
            this.colMr0002AFACCTNO.VisibleIndex = 0;
            // 
            // colMr0002FULLNAME
            // 
            this.colMr0002FULLNAME.Caption = "Họ tên";
            this.colMr0002FULLNAME.FieldName = "FULLNAME";
            this.colMr0002FULLNAME.Name = "colMr0002FULLNAME";
            this.colMr0002FULLNAME.Visible = true;
            this.colMr0002FULLNAME.VisibleIndex = 1;
            // 
            // colMr0002TOTALDEBT
            // 
            this.colMr0002TOTALDEBT.Caption = "Tổng dư nợ";
            this.colMr0002TOTALDEBT.DisplayFormat.FormatString = "n0";
            this.colMr0002TOTALDEBT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0002TOTALDEBT.FieldName = "TOTALDEBT";
            this.colMr0002TOTALDEBT.Name = "colMr0002TOTALDEBT";
            this.colMr0002TOTALDEBT.Visible = true;
            this.colMr0002TOTALDEBT.VisibleIndex = 2;
            // 
            // colMr0002ASSETVALUE
            // 
            this.colMr0002ASSETVALUE.Caption = "Giá trị chứng khoán";
            this.colMr0002ASSETVALUE.DisplayFormat.FormatString = "n0";
            this.colMr0002ASSETVALUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0002ASSETVALUE.FieldName = "ASSETVALUE";
            this.colMr0002ASSETVALUE.Name = "colMr0002ASSETVALUE";
            this.colMr0002ASSETVALUE.Visible = true;
            this.colMr0002ASSETVALUE.VisibleIndex = 3;
            // 
            // colMr0002MARGINRATE
            // 
            this.colMr0002MARGINRATE.Caption = "Tỷ lệ ký quỹ (%)";
            this.colMr0002MARGINRATE.DisplayFormat.FormatString = "n2";
            this.colMr0002MARGINRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0002MARGINRATE.FieldName = "MARGINRATE";
            this.colMr0002MARGINRATE.Name = "colMr0002MARGINRATE";
            this.colMr0002MARGINRATE.Visible = true;
            this.colMr0002MARGINRATE.VisibleIndex = 4;
            // 
            // colMr0002MRMRATE
            // 
            this.colMr0002MRMRATE.Caption = "Tỷ lệ duy trì (%)";
            this.colMr0002MRMRATE.DisplayFormat.FormatString = "n0";
            this.colMr0002MRMRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0002MRMRATE.FieldName = "MRMRATE";
            this.colMr0002MRMRATE.Name = "colMr0002MRMRATE";
            this.colMr0002MRMRATE.Visible = true;
            this.colMr0002MRMRATE.VisibleIndex = 5;
            // 
            // colMr0002MRIRATE
            // 
            this.colMr0002MRIRATE.Caption = "Tỷ lệ ban đầu (%)";
            this.colMr0002MRIRATE.DisplayFormat.FormatString = "n0";
            this.colMr0002MRIRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0002MRIRATE.FieldName = "MRIRATE";
            this.colMr0002MRIRATE.Name = "colMr0002MRIRATE";
            this.colMr0002MRIRATE.Visible = true;
            this.colMr0002MRIRATE.VisibleIndex = 6;
            // 
            // colMr0002CALLAMT
            // 
            this.colMr0002CALLAMT.Caption = "Số tiền cần nộp";
            this.colMr0002CALLAMT.DisplayFormat.FormatString = "n0";
            this.colMr0002CALLAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0002CALLAMT.FieldName = "CALLAMT";
            this.colMr0002CALLAMT.Name = "colMr0002CALLAMT";
            this.colMr0002CALLAMT.Visible = true;
            this.colMr0002CALLAMT.VisibleIndex = 7;
            // 
            // colMr0002STATUS
            // 
            this.colMr0002STATUS.Caption = "Trạng thái";
            this.colMr0002STATUS.FieldName = "STATUS";
            this.colMr0002STATUS.Name = "colMr0002STATUS";
            this.colMr0002STATUS.Visible = true;
            this.colMr0002STATUS.VisibleIndex = 8;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu Margin Call";
            // 
            // MR0002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMr0002);
            this.Name = "MR0002";
            this.Size = new System.Drawing.Size(900, 420);
            ((System.ComponentModel.ISupportInitialize)(this.gcMr0002)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMr0002)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcMr0002;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMr0002;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002AFACCTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002FULLNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002TOTALDEBT;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002ASSETVALUE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002MARGINRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002MRMRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002MRIRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002CALLAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0002STATUS;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
