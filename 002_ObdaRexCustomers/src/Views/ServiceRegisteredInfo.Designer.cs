namespace ObdaRex.Customers
{
    partial class ServiceRegisteredInfo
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
            this.sbRegister = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gcServices = new DevExpress.XtraGrid.GridControl();
            this.gvServices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServices)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbRegister);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(620, 42);
            // 
            // sbRegister
            // 
            this.sbRegister.Location = new System.Drawing.Point(12, 9);
            this.sbRegister.Name = "sbRegister";
            this.sbRegister.Size = new System.Drawing.Size(90, 23);
            this.sbRegister.TabIndex = 1;
            this.sbRegister.Text = "Đăng ký";
            this.sbRegister.Click += new System.EventHandler(this.sbRegister_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new System.Drawing.Point(112, 9);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(90, 23);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Text = "Hủy đăng ký";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // gcServices
            // 
            this.gcServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcServices.MainView = this.gvServices;
            this.gcServices.Name = "gcServices";
            this.gcServices.TabIndex = 0;
            this.gcServices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvServices });
            // 
            // gvServices
            // 
            this.gvServices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolCode, this.gcolServiceName, this.gcolFee, this.gcolStatus, this.gcolRegDate });
            this.gvServices.GridControl = this.gcServices;
            this.gvServices.Name = "gvServices";
            this.gvServices.OptionsBehavior.Editable = false;
            this.gvServices.OptionsView.ShowGroupPanel = false;
            this.gvServices.OptionsView.ShowIndicator = false;
            this.gvServices.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcolCode
            // 
            this.gcolCode.Caption = "Mã dịch vụ";
            this.gcolCode.FieldName = "CODE";
            this.gcolCode.Name = "gcolCode";
            this.gcolCode.VisibleIndex = 0;
            this.gcolCode.Width = 90;
            // 
            // gcolServiceName
            // 
            this.gcolServiceName.Caption = "Tên dịch vụ";
            this.gcolServiceName.FieldName = "SERVICENAME";
            this.gcolServiceName.Name = "gcolServiceName";
            this.gcolServiceName.VisibleIndex = 1;
            this.gcolServiceName.Width = 230;
            // 
            // gcolFee
            // 
            this.gcolFee.Caption = "Phí (VNĐ/tháng)";
            this.gcolFee.DisplayFormat.FormatString = "n0";
            this.gcolFee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcolFee.FieldName = "FEE";
            this.gcolFee.Name = "gcolFee";
            this.gcolFee.VisibleIndex = 2;
            this.gcolFee.Width = 100;
            // 
            // gcolStatus
            // 
            this.gcolStatus.Caption = "Trạng thái";
            this.gcolStatus.FieldName = "STATUS";
            this.gcolStatus.Name = "gcolStatus";
            this.gcolStatus.VisibleIndex = 3;
            this.gcolStatus.Width = 100;
            // 
            // gcolRegDate
            // 
            this.gcolRegDate.Caption = "Ngày đăng ký";
            this.gcolRegDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gcolRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcolRegDate.FieldName = "REGDATE";
            this.gcolRegDate.Name = "gcolRegDate";
            this.gcolRegDate.VisibleIndex = 4;
            this.gcolRegDate.Width = 90;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Đăng ký dịch vụ SMS";
            // 
            // ServiceRegisteredInfo
            // 
            this.Controls.Add(this.gcServices);
            this.Controls.Add(this.panelControl1);
            this.Name = "ServiceRegisteredInfo";
            this.Size = new System.Drawing.Size(620, 300);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServices)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbRegister;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraGrid.GridControl gcServices;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServices;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolServiceName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFee;
        private DevExpress.XtraGrid.Columns.GridColumn gcolStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRegDate;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
