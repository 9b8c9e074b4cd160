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
    partial class RightInfo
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
            this.sbSearch = new SimpleButton();
            this.gcRights = new GridControl();
            this.gvRights = new GridView();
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
            ((ISupportInitialize)(this.gcRights)).BeginInit();
            ((ISupportInitialize)(this.gvRights)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lblAccount);
            this.panelControl1.Controls.Add(this.lueAccount);
            this.panelControl1.Controls.Add(this.sbSearch);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(900, 40);
            this.lblAccount.Location = new Point(12, 13);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Tiểu khoản";
            this.lueAccount.Location = new Point(80, 10);
            this.lueAccount.Name = "lueAccount";
            this.lueAccount.Size = new Size(220, 20);
            this.lueAccount.TabIndex = 1;
            this.sbSearch.Location = new Point(310, 8);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.Size = new Size(75, 23);
            this.sbSearch.TabIndex = 2;
            this.sbSearch.Text = "Tra cứu";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcRights.Dock = DockStyle.Fill;
            this.gcRights.MainView = this.gvRights;
            this.gcRights.Name = "gcRights";
            this.gvRights.Columns.AddRange(new GridColumn[] {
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
            this.gvRights.GridControl = this.gcRights;
            this.gvRights.Name = "gvRights";
            this.gvRights.OptionsBehavior.Editable = false;
            this.gvRights.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "Mã CK";
            this.gridColumn1.FieldName = "SYMBOL";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Mã quyền";
            this.gridColumn2.FieldName = "OPTSYMBOL";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Tỷ lệ";
            this.gridColumn3.FieldName = "RATE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Giá mua";
            this.gridColumn4.DisplayFormat.FormatString = "n0";
            this.gridColumn4.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn4.FieldName = "EXPRICE";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Ngày chốt";
            this.gridColumn5.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn5.FieldName = "REPORTDATE";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Ngày bắt đầu";
            this.gridColumn6.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn6.FieldName = "BEGINDATE";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Ngày kết thúc";
            this.gridColumn7.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn7.FieldName = "DUEDATE";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "SL được mua";
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.FieldName = "MAXQTTY";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn9.Caption = "SL đã đăng ký";
            this.gridColumn9.DisplayFormat.FormatString = "n0";
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = "REGQTTY";
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn10.Caption = "SL còn được mua";
            this.gridColumn10.DisplayFormat.FormatString = "n0";
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = "AVLQTTY";
            this.gridColumn10.VisibleIndex = 9;
            this.xtraWindowSmartPartInfo1.Title = "Thực hiện quyền";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcRights);
            this.Controls.Add(this.panelControl1);
            this.Name = "RightInfo";
            this.Size = new Size(900, 500);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.gcRights)).EndInit();
            ((ISupportInitialize)(this.gvRights)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl lblAccount;
        private LookUpEdit lueAccount;
        private SimpleButton sbSearch;
        private GridControl gcRights;
        private GridView gvRights;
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
