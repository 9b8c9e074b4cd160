namespace ObdaRex.Customers
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CABDevExpress.SmartPartInfos;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    partial class ServiceRegisteredInfo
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
            this.sbRegister = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.gcServices = new GridControl();
            this.gvServices = new GridView();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcServices)).BeginInit();
            ((ISupportInitialize)(this.gvServices)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbRegister);
            this.panelControl1.Controls.Add(this.sbCancel);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(620, 42);
            // 
            // sbRegister
            // 
            this.sbRegister.Location = new Point(12, 9);
            this.sbRegister.Name = "sbRegister";
            this.sbRegister.Size = new Size(90, 23);
            this.sbRegister.TabIndex = 1;
            this.sbRegister.Text = "Đăng ký";
            this.sbRegister.Click += new EventHandler(this.sbRegister_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new Point(112, 9);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(90, 23);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Text = "Hủy đăng ký";
            this.sbCancel.Click += new EventHandler(this.sbCancel_Click);
            // 
            // gcServices
            // 
            this.gcServices.Dock = DockStyle.Fill;
            this.gcServices.MainView = this.gvServices;
            this.gcServices.Name = "gcServices";
            this.gcServices.ViewCollection.AddRange(new BaseView[] { this.gvServices });
            this.gvServices.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Mã dịch vụ", FieldName = "CODE", VisibleIndex = 0, Width = 90 },
                new GridColumn { Caption = "Tên dịch vụ", FieldName = "SERVICENAME", VisibleIndex = 1, Width = 230 },
                new GridColumn { Caption = "Phí (VNĐ/tháng)", DisplayFormat = { FormatString = "n0", FormatType = FormatType.Numeric }, FieldName = "FEE", VisibleIndex = 2, Width = 100 },
                new GridColumn { Caption = "Trạng thái", FieldName = "STATUS", VisibleIndex = 3, Width = 100 },
                new GridColumn { Caption = "Ngày đăng ký", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "REGDATE", VisibleIndex = 4, Width = 90 }
            });
            this.gvServices.GridControl = this.gcServices;
            this.gvServices.OptionsBehavior.Editable = false;
            this.gvServices.OptionsView.ShowGroupPanel = false;
            this.gvServices.OptionsView.ShowIndicator = false;
            this.gvServices.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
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
            this.Size = new Size(620, 300);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcServices)).EndInit();
            ((ISupportInitialize)(this.gvServices)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private SimpleButton sbRegister;
        private SimpleButton sbCancel;
        private GridControl gcServices;
        private GridView gvServices;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
