namespace ObdaRex.Customers
{
    partial class HistoryChangeCusInfo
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teCustodyCode = new DevExpress.XtraEditors.TextEdit();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.sbSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcHistory = new DevExpress.XtraGrid.GridControl();
            this.gvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolTxDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTxTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOldValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolNewValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.teCustodyCode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.deFromDate);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.deToDate);
            this.panelControl1.Controls.Add(this.sbSearch);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 44);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.Text = "Số lưu ký";
            // 
            // teCustodyCode
            // 
            this.teCustodyCode.Location = new System.Drawing.Point(68, 12);
            this.teCustodyCode.Name = "teCustodyCode";
            this.teCustodyCode.Size = new System.Drawing.Size(100, 20);
            this.teCustodyCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(188, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.Text = "Từ ngày";
            // 
            // deFromDate
            // 
            this.deFromDate.Location = new System.Drawing.Point(239, 12);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new System.Drawing.Size(100, 20);
            this.deFromDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(357, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.Text = "Đến ngày";
            // 
            // deToDate
            // 
            this.deToDate.Location = new System.Drawing.Point(413, 12);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new System.Drawing.Size(100, 20);
            this.deToDate.TabIndex = 2;
            // 
            // sbSearch
            // 
            this.sbSearch.Location = new System.Drawing.Point(533, 10);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new System.Drawing.Size(75, 23);
            this.sbSearch.TabIndex = 3;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            // 
            // gcHistory
            // 
            this.gcHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvHistory });
            // 
            // gvHistory
            // 
            this.gvHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolTxDate, this.gcolTxTime, this.gcolFieldName, this.gcolOldValue, this.gcolNewValue, this.gcolVia });
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            this.gvHistory.OptionsView.ShowIndicator = false;
            this.gvHistory.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcolTxDate
            // 
            this.gcolTxDate.Caption = "Ngày thay đổi";
            this.gcolTxDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gcolTxDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcolTxDate.FieldName = "TXDATE";
            this.gcolTxDate.Name = "gcolTxDate";
            this.gcolTxDate.VisibleIndex = 0;
            this.gcolTxDate.Width = 90;
            // 
            // gcolTxTime
            // 
            this.gcolTxTime.Caption = "Giờ";
            this.gcolTxTime.FieldName = "TXTIME";
            this.gcolTxTime.Name = "gcolTxTime";
            this.gcolTxTime.VisibleIndex = 1;
            this.gcolTxTime.Width = 70;
            // 
            // gcolFieldName
            // 
            this.gcolFieldName.Caption = "Thông tin thay đổi";
            this.gcolFieldName.FieldName = "FIELDNAME";
            this.gcolFieldName.Name = "gcolFieldName";
            this.gcolFieldName.VisibleIndex = 2;
            this.gcolFieldName.Width = 130;
            // 
            // gcolOldValue
            // 
            this.gcolOldValue.Caption = "Giá trị cũ";
            this.gcolOldValue.FieldName = "OLDVALUE";
            this.gcolOldValue.Name = "gcolOldValue";
            this.gcolOldValue.VisibleIndex = 3;
            this.gcolOldValue.Width = 190;
            // 
            // gcolNewValue
            // 
            this.gcolNewValue.Caption = "Giá trị mới";
            this.gcolNewValue.FieldName = "NEWVALUE";
            this.gcolNewValue.Name = "gcolNewValue";
            this.gcolNewValue.VisibleIndex = 4;
            this.gcolNewValue.Width = 190;
            // 
            // gcolVia
            // 
            this.gcolVia.Caption = "Kênh";
            this.gcolVia.FieldName = "VIA";
            this.gcolVia.Name = "gcolVia";
            this.gcolVia.VisibleIndex = 5;
            this.gcolVia.Width = 90;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Lịch sử thay đổi thông tin khách hàng";
            // 
            // HistoryChangeCusInfo
            // 
            this.Controls.Add(this.gcHistory);
            this.Controls.Add(this.panelControl1);
            this.Name = "HistoryChangeCusInfo";
            this.Size = new System.Drawing.Size(760, 400);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teCustodyCode;
        private DevExpress.XtraEditors.DateEdit deFromDate;
        private DevExpress.XtraEditors.DateEdit deToDate;
        private DevExpress.XtraEditors.SimpleButton sbSearch;
        private DevExpress.XtraGrid.GridControl gcHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTxDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTxTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOldValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcolNewValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcolVia;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
