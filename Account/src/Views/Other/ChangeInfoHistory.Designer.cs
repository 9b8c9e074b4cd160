namespace ObdaRex.Account.Views.Other
{
    partial class ChangeInfoHistory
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
            this.colChangeTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colChangeTime,
            this.colFieldName,
            this.colOldValue,
            this.colNewValue,
            this.colDescription});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            // 
            // colChangeTime
            // 
            this.colChangeTime.Caption = "Thời gian";
            this.colChangeTime.FieldName = "CHANGETIME";
            this.colChangeTime.Name = "colChangeTime";
            this.colChangeTime.Visible = true;
            this.colChangeTime.VisibleIndex = 0;
            this.colChangeTime.Width = 120;
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Thông tin";
            this.colFieldName.FieldName = "FIELDNAME";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 1;
            this.colFieldName.Width = 120;
            // 
            // colOldValue
            // 
            this.colOldValue.Caption = "Giá trị cũ";
            this.colOldValue.FieldName = "OLDVALUE";
            this.colOldValue.Name = "colOldValue";
            this.colOldValue.Visible = true;
            this.colOldValue.VisibleIndex = 2;
            this.colOldValue.Width = 150;
            // 
            // colNewValue
            // 
            this.colNewValue.Caption = "Giá trị mới";
            this.colNewValue.FieldName = "NEWVALUE";
            this.colNewValue.Name = "colNewValue";
            this.colNewValue.Visible = true;
            this.colNewValue.VisibleIndex = 3;
            this.colNewValue.Width = 150;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Ghi chú";
            this.colDescription.FieldName = "DESCRIPTION";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 120;
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Lịch sử đổi thông tin";
            // 
            // ChangeInfoHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.deFromDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.deToDate);
            this.Controls.Add(this.sbSearch);
            this.Controls.Add(this.gcHistory);
            this.Name = "ChangeInfoHistory";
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
        private DevExpress.XtraGrid.Columns.GridColumn colChangeTime;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNewValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
