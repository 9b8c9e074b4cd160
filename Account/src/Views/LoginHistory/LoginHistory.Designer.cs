namespace ObdaRex.Account.Views.LoginHistory
{
    partial class LoginHistory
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.sbSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoginTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Từ ngày";
            // 
            // deFromDate
            // 
            this.deFromDate.Location = new System.Drawing.Point(60, 10);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new System.Drawing.Size(100, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(180, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Đến ngày";
            // 
            // deToDate
            // 
            this.deToDate.Location = new System.Drawing.Point(235, 10);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new System.Drawing.Size(100, 20);
            // 
            // sbSearch
            // 
            this.sbSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbSearch.Appearance.Options.UseFont = true;
            this.sbSearch.Location = new System.Drawing.Point(355, 8);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new System.Drawing.Size(75, 23);
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            // 
            // gcHistory
            // 
            this.gcHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcHistory.Location = new System.Drawing.Point(10, 40);
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.Size = new System.Drawing.Size(680, 250);
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistory});
            // 
            // gvHistory
            // 
            this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoginTime,
            this.colIpAddress,
            this.colChannel,
            this.colStatus});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            // 
            // colLoginTime
            // 
            this.colLoginTime.Caption = "Thời gian đăng nhập";
            this.colLoginTime.FieldName = "LOGINTIME";
            this.colLoginTime.Name = "colLoginTime";
            this.colLoginTime.Visible = true;
            this.colLoginTime.VisibleIndex = 0;
            this.colLoginTime.Width = 150;
            // 
            // colIpAddress
            // 
            this.colIpAddress.Caption = "Địa chỉ IP";
            this.colIpAddress.FieldName = "IPADDRESS";
            this.colIpAddress.Name = "colIpAddress";
            this.colIpAddress.Visible = true;
            this.colIpAddress.VisibleIndex = 1;
            this.colIpAddress.Width = 120;
            // 
            // colChannel
            // 
            this.colChannel.Caption = "Kênh";
            this.colChannel.FieldName = "CHANNEL";
            this.colChannel.Name = "colChannel";
            this.colChannel.Visible = true;
            this.colChannel.VisibleIndex = 2;
            this.colChannel.Width = 120;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Trạng thái";
            this.colStatus.FieldName = "STATUS";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            this.colStatus.Width = 120;
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Lịch sử đăng nhập";
            // 
            // LoginHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.deFromDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.deToDate);
            this.Controls.Add(this.sbSearch);
            this.Controls.Add(this.gcHistory);
            this.Name = "LoginHistory";
            this.Size = new System.Drawing.Size(700, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deFromDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deToDate;
        private DevExpress.XtraEditors.SimpleButton sbSearch;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginTime;
        private DevExpress.XtraGrid.Columns.GridColumn colIpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colChannel;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
