using System.Drawing;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ObdaRex.Customers
{
    partial class Ca1012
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
            this.labelControl1 = new LabelControl();
            this.lueSubAccount = new LookUpEdit();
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
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            this.gcRights.BeginInit();
            this.gvRights.BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản";
            this.lueSubAccount.Location = new Point(82, 12);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(200, 20);
            this.lueSubAccount.TabIndex = 0;
            this.sbSearch.Location = new Point(296, 10);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.TabIndex = 1;
            this.sbSearch.Text = "Tìm kiếm";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcRights.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcRights.Location = new Point(0, 45);
            this.gcRights.MainView = this.gvRights;
            this.gcRights.Name = "gcRights";
            this.gcRights.Size = new Size(820, 405);
            this.gvRights.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9 });
            this.gvRights.GridControl = this.gcRights;
            this.gvRights.OptionsBehavior.Editable = false;
            this.gvRights.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn1.Caption = "Mã sự kiện";
            this.gridColumn1.FieldName = "CAMASTID";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Mã CK";
            this.gridColumn2.FieldName = "SYMBOL";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Loại quyền";
            this.gridColumn3.FieldName = "CATYPE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 130;
            this.gridColumn4.Caption = "Tỷ lệ";
            this.gridColumn4.FieldName = "RATE";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Ngày chốt";
            this.gridColumn5.FieldName = "REPORTDATE";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.Caption = "Ngày thực hiện";
            this.gridColumn6.FieldName = "ACTIONDATE";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn7.Caption = "Số lượng";
            this.gridColumn7.FieldName = "QTTY";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.Caption = "Số tiền";
            this.gridColumn8.FieldName = "AMT";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 100;
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.Caption = "Trạng thái";
            this.gridColumn9.FieldName = "STATUS";
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 110;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu quyền";
            this.Controls.Add(this.gcRights);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueSubAccount);
            this.Controls.Add(this.sbSearch);
            this.Name = "Ca1012";
            this.Size = new Size(820, 450);
            this.gcRights.EndInit();
            this.gvRights.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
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
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
