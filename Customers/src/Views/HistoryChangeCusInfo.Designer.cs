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

    partial class HistoryChangeCusInfo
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
            this.labelControl1 = new LabelControl();
            this.teCustodyCode = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.deFromDate = new DateEdit();
            this.labelControl3 = new LabelControl();
            this.deToDate = new DateEdit();
            this.sbSearch = new SimpleButton();
            this.gcHistory = new GridControl();
            this.gvHistory = new GridView();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcHistory)).BeginInit();
            ((ISupportInitialize)(this.gvHistory)).BeginInit();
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
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(760, 44);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(50, 13);
            this.labelControl1.Text = "Số lưu ký";
            // 
            // teCustodyCode
            // 
            this.teCustodyCode.Location = new Point(68, 12);
            this.teCustodyCode.Name = "teCustodyCode";
            this.teCustodyCode.Size = new Size(100, 20);
            this.teCustodyCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(188, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(45, 13);
            this.labelControl2.Text = "Từ ngày";
            // 
            // deFromDate
            // 
            this.deFromDate.Location = new Point(239, 12);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new Size(100, 20);
            this.deFromDate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(357, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(50, 13);
            this.labelControl3.Text = "Đến ngày";
            // 
            // deToDate
            // 
            this.deToDate.Location = new Point(413, 12);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new Size(100, 20);
            this.deToDate.TabIndex = 2;
            // 
            // sbSearch
            // 
            this.sbSearch.Location = new Point(533, 10);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new Size(75, 23);
            this.sbSearch.TabIndex = 3;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new EventHandler(this.sbSearch_Click);
            // 
            // gcHistory
            // 
            this.gcHistory.Dock = DockStyle.Fill;
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.ViewCollection.AddRange(new BaseView[] { this.gvHistory });
            this.gvHistory.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Ngày thay đổi", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "TXDATE", VisibleIndex = 0, Width = 90 },
                new GridColumn { Caption = "Giờ", FieldName = "TXTIME", VisibleIndex = 1, Width = 70 },
                new GridColumn { Caption = "Thông tin thay đổi", FieldName = "FIELDNAME", VisibleIndex = 2, Width = 130 },
                new GridColumn { Caption = "Giá trị cũ", FieldName = "OLDVALUE", VisibleIndex = 3, Width = 190 },
                new GridColumn { Caption = "Giá trị mới", FieldName = "NEWVALUE", VisibleIndex = 4, Width = 190 },
                new GridColumn { Caption = "Ghi chú", FieldName = "DESCRIPTION", VisibleIndex = 5, Width = 110 }
            });
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            this.gvHistory.OptionsView.ShowIndicator = false;
            this.gvHistory.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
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
            this.Size = new Size(760, 400);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcHistory)).EndInit();
            ((ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit teCustodyCode;
        private LabelControl labelControl2;
        private DateEdit deFromDate;
        private LabelControl labelControl3;
        private DateEdit deToDate;
        private SimpleButton sbSearch;
        private GridControl gcHistory;
        private GridView gvHistory;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
