namespace ObdaRex.Customers
{
    partial class MR0003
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
            this.gcMr0003 = new DevExpress.XtraGrid.GridControl();
            this.gvMr0003 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMr0003AFACCTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003FULLNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003MRCRLIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003TOTALDEBT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003ASSETVALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003MARGINRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003MRIRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003MRMRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003MRLRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMr0003STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.gcMr0003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMr0003)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMr0003
            // 
            this.gcMr0003.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMr0003.MainView = this.gvMr0003;
            this.gcMr0003.Name = "gcMr0003";
            this.gcMr0003.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMr0003 });
            // 
            // gvMr0003
            // 
            this.gvMr0003.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMr0003AFACCTNO,
            this.colMr0003FULLNAME,
            this.colMr0003MRCRLIMIT,
            this.colMr0003TOTALDEBT,
            this.colMr0003ASSETVALUE,
            this.colMr0003MARGINRATE,
            this.colMr0003MRIRATE,
            this.colMr0003MRMRATE,
            this.colMr0003MRLRATE,
            this.colMr0003STATUS});
            this.gvMr0003.GridControl = this.gcMr0003;
            this.gvMr0003.Name = "gvMr0003";
            this.gvMr0003.OptionsBehavior.Editable = false;
            this.gvMr0003.OptionsView.ShowGroupPanel = false;
            this.gvMr0003.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colMr0003AFACCTNO
            // 
            this.colMr0003AFACCTNO.Caption = "Tiểu khoản";
            this.colMr0003AFACCTNO.FieldName = "AFACCTNO";
            this.colMr0003AFACCTNO.Name = "colMr0003AFACCTNO";
            this.colMr0003AFACCTNO.Visible = true;
            this.colMr0003AFACCTNO.VisibleIndex = 0;
            // 
            // colMr0003FULLNAME
            // 
            this.colMr0003FULLNAME.Caption = "Họ tên";
            this.colMr0003FULLNAME.FieldName = "FULLNAME";
            this.colMr0003FULLNAME.Name = "colMr0003FULLNAME";
            this.colMr0003FULLNAME.Visible = true;
            this.colMr0003FULLNAME.VisibleIndex = 1;
            // 
            // colMr0003MRCRLIMIT
            // 
            this.colMr0003MRCRLIMIT.Caption = "Hạn mức vay";
            this.colMr0003MRCRLIMIT.DisplayFormat.FormatString = "n0";
            this.colMr0003MRCRLIMIT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0003MRCRLIMIT.FieldName = "MRCRLIMIT";
            this.colMr0003MRCRLIMIT.Name = "colMr0003MRCRLIMIT";
            this.colMr0003MRCRLIMIT.Visible = true;
            this.colMr0003MRCRLIMIT.VisibleIndex = 2;
            // 
            // colMr0003TOTALDEBT
            // 
            this.colMr0003TOTALDEBT.Caption = "Tổng dư nợ";
            this.colMr0003TOTALDEBT.DisplayFormat.FormatString = "n0";
            this.colMr0003TOTALDEBT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0003TOTALDEBT.FieldName = "TOTALDEBT";
            this.colMr0003TOTALDEBT.Name = "colMr0003TOTALDEBT";
            this.colMr0003TOTALDEBT.Visible = true;
            this.colMr0003TOTALDEBT.VisibleIndex = 3;
            // 
            // colMr0003ASSETVALUE
            // 
            this.colMr0003ASSETVALUE.Caption = "Giá trị chứng khoán";
            this.colMr0003ASSETVALUE.DisplayFormat.FormatString = "n0";
            this.colMr0003ASSETVALUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0003ASSETVALUE.FieldName = "ASSETVALUE";
            this.colMr0003ASSETVALUE.Name = "colMr0003ASSETVALUE";
            this.colMr0003ASSETVALUE.Visible = true;
            this.colMr0003ASSETVALUE.VisibleIndex = 4;
            // 
            // colMr0003MARGINRATE
            // 
            this.colMr0003MARGINRATE.Caption = "Tỷ lệ ký quỹ (%)";
            this.colMr0003MARGINRATE.DisplayFormat.FormatString = "n2";
            this.colMr0003MARGINRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0003MARGINRATE.FieldName = "MARGINRATE";
            this.colMr0003MARGINRATE.Name = "colMr0003MARGINRATE";
            this.colMr0003MARGINRATE.Visible = true;
            this.colMr0003MARGINRATE.VisibleIndex = 5;
            // 
            // colMr0003MRIRATE
            // 
            this.colMr0003MRIRATE.Caption = "Tỷ lệ ban đầu (%)";
            this.colMr0003MRIRATE.DisplayFormat.FormatString = "n0";
            this.colMr0003MRIRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0003MRIRATE.FieldName = "MRIRATE";
            this.colMr0003MRIRATE.Name = "colMr0003MRIRATE";
            this.colMr0003MRIRATE.Visible = true;
            this.colMr0003MRIRATE.VisibleIndex = 6;
            // 
            // colMr0003MRMRATE
            // 
            this.colMr0003MRMRATE.Caption = "Tỷ lệ duy trì (%)";
            this.colMr0003MRMRATE.DisplayFormat.FormatString = "n0";
            this.colMr0003MRMRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0003MRMRATE.FieldName = "MRMRATE";
            this.colMr0003MRMRATE.Name = "colMr0003MRMRATE";
            this.colMr0003MRMRATE.Visible = true;
            this.colMr0003MRMRATE.VisibleIndex = 7;
            // 
            // colMr0003MRLRATE
            // 
            this.colMr0003MRLRATE.Caption = "Tỷ lệ xử lý (%)";
            this.colMr0003MRLRATE.DisplayFormat.FormatString = "n0";
            this.colMr0003MRLRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMr0003MRLRATE.FieldName = "MRLRATE";
            this.colMr0003MRLRATE.Name = "colMr0003MRLRATE";
            this.colMr0003MRLRATE.Visible = true;
            this.colMr0003MRLRATE.VisibleIndex = 8;
            // 
            // colMr0003STATUS
            // 
            this.colMr0003STATUS.Caption = "Trạng thái";
            this.colMr0003STATUS.FieldName = "STATUS";
            this.colMr0003STATUS.Name = "colMr0003STATUS";
            this.colMr0003STATUS.Visible = true;
            this.colMr0003STATUS.VisibleIndex = 9;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu MR0003";
            // 
            // MR0003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMr0003);
            this.Name = "MR0003";
            this.Size = new System.Drawing.Size(900, 420);
            ((System.ComponentModel.ISupportInitialize)(this.gcMr0003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMr0003)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcMr0003;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMr0003;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003AFACCTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003FULLNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003MRCRLIMIT;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003TOTALDEBT;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003ASSETVALUE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003MARGINRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003MRIRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003MRMRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003MRLRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMr0003STATUS;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
