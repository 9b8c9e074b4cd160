using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ObdaRex.Customers
{
    partial class AdvancedHistory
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
            this.lblAccount = new LabelControl();
            this.lueAccount = new LookUpEdit();
            this.lblFromDate = new LabelControl();
            this.deFromDate = new DateEdit();
            this.lblToDate = new LabelControl();
            this.deToDate = new DateEdit();
            this.lblStatus = new LabelControl();
            this.lueStatus = new LookUpEdit();
            this.lblChannel = new LabelControl();
            this.lueChannel = new LookUpEdit();
            this.sbSearch = new SimpleButton();
            this.gcHistory = new GridControl();
            this.gvHistory = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcHistory)).BeginInit();
            ((ISupportInitialize)(this.gvHistory)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lblAccount);
            this.panelControl1.Controls.Add(this.lueAccount);
            this.panelControl1.Controls.Add(this.lblFromDate);
            this.panelControl1.Controls.Add(this.deFromDate);
            this.panelControl1.Controls.Add(this.lblToDate);
            this.panelControl1.Controls.Add(this.deToDate);
            this.panelControl1.Controls.Add(this.lblStatus);
            this.panelControl1.Controls.Add(this.lueStatus);
            this.panelControl1.Controls.Add(this.lblChannel);
            this.panelControl1.Controls.Add(this.lueChannel);
            this.panelControl1.Controls.Add(this.sbSearch);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(900, 70);
            this.lblAccount.Location = new Point(12, 13);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Tiểu khoản";
            this.lueAccount.Location = new Point(80, 10);
            this.lueAccount.Name = "lueAccount";
            this.lueAccount.Size = new Size(220, 20);
            this.lueAccount.TabIndex = 1;
            this.lblFromDate.Location = new Point(320, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Text = "Từ ngày";
            this.deFromDate.Location = new Point(380, 10);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new Size(110, 20);
            this.deFromDate.TabIndex = 3;
            this.lblToDate.Location = new Point(510, 13);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Text = "Đến ngày";
            this.deToDate.Location = new Point(570, 10);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new Size(110, 20);
            this.deToDate.TabIndex = 5;
            this.lblStatus.Location = new Point(12, 43);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Trạng thái";
            this.lueStatus.Location = new Point(80, 40);
            this.lueStatus.Name = "lueStatus";
            this.lueStatus.Size = new Size(220, 20);
            this.lueStatus.TabIndex = 7;
            this.lblChannel.Location = new Point(320, 43);
            this.lblChannel.Name = "lblChannel";
            this.lblChannel.Text = "Kênh ứng";
            this.lueChannel.Location = new Point(380, 40);
            this.lueChannel.Name = "lueChannel";
            this.lueChannel.Size = new Size(300, 20);
            this.lueChannel.TabIndex = 9;
            this.sbSearch.Location = new Point(700, 38);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new Size(75, 23);
            this.sbSearch.TabIndex = 10;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcHistory.Dock = DockStyle.Fill;
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gvHistory.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "Ngày bán";
            this.gridColumn1.FieldName = "ODDATE";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Ngày ứng";
            this.gridColumn2.FieldName = "TXDATE";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Ngày tiền về";
            this.gridColumn3.FieldName = "EXECDATE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Giá trị bán";
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn4.FieldName = "AMT";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Số tiền ứng";
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn5.FieldName = "AAMT";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Phí ứng";
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.FieldName = "FEEAMT";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Thực nhận";
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.FieldName = "RECVAMT";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "Số ngày";
            this.gridColumn8.FieldName = "ADVDAYS";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn9.Caption = "Trạng thái";
            this.gridColumn9.FieldName = "STATUS";
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn10.Caption = "Kênh ứng";
            this.gridColumn10.FieldName = "ADVPLACE";
            this.gridColumn10.VisibleIndex = 9;
            this.xtraWindowSmartPartInfo1.Title = "Lịch sử ứng tiền";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcHistory);
            this.Controls.Add(this.panelControl1);
            this.Name = "AdvancedHistory";
            this.Size = new Size(900, 500);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.gcHistory)).EndInit();
            ((ISupportInitialize)(this.gvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl lblAccount;
        private LookUpEdit lueAccount;
        private LabelControl lblFromDate;
        private DateEdit deFromDate;
        private LabelControl lblToDate;
        private DateEdit deToDate;
        private LabelControl lblStatus;
        private LookUpEdit lueStatus;
        private LabelControl lblChannel;
        private LookUpEdit lueChannel;
        private SimpleButton sbSearch;
        private GridControl gcHistory;
        private GridView gvHistory;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
