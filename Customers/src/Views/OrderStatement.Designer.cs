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
    partial class OrderStatement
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
            this.labelControl2 = new LabelControl();
            this.deFromDate = new DateEdit();
            this.labelControl3 = new LabelControl();
            this.deToDate = new DateEdit();
            this.sbSearch = new SimpleButton();
            this.gcOrders = new GridControl();
            this.gvOrders = new GridView();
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
            this.gcOrders.BeginInit();
            this.gvOrders.BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tiểu khoản";
            this.lueSubAccount.Location = new Point(82, 12);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(200, 20);
            this.lueSubAccount.TabIndex = 0;
            this.labelControl2.Location = new Point(296, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Từ ngày";
            this.deFromDate.Location = new Point(352, 12);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new Size(100, 20);
            this.deFromDate.TabIndex = 1;
            this.labelControl3.Location = new Point(466, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Đến ngày";
            this.deToDate.Location = new Point(528, 12);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new Size(100, 20);
            this.deToDate.TabIndex = 2;
            this.sbSearch.Location = new Point(642, 10);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.TabIndex = 3;
            this.sbSearch.Text = "Tìm kiếm";
            this.sbSearch.Click += new System.EventHandler(this.sbSearch_Click);
            this.gcOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcOrders.Location = new Point(0, 45);
            this.gcOrders.MainView = this.gvOrders;
            this.gcOrders.Name = "gcOrders";
            this.gcOrders.Size = new Size(820, 405);
            this.gvOrders.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10 });
            this.gvOrders.GridControl = this.gcOrders;
            this.gvOrders.OptionsBehavior.Editable = false;
            this.gvOrders.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn1.Caption = "Số hiệu lệnh";
            this.gridColumn1.FieldName = "ORDERID";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "Ngày";
            this.gridColumn2.FieldName = "TXDATE";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "Mã CK";
            this.gridColumn3.FieldName = "SYMBOL";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Mua/Bán";
            this.gridColumn4.FieldName = "EXECTYPE";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "KL đặt";
            this.gridColumn5.FieldName = "ORDERQTTY";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.Caption = "Giá đặt";
            this.gridColumn6.FieldName = "QUOTEPRICE";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.Caption = "KL khớp";
            this.gridColumn7.FieldName = "EXECQTTY";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.DisplayFormat.FormatString = "n0";
            this.gridColumn7.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn8.Caption = "Giá khớp";
            this.gridColumn8.FieldName = "EXECPRICE";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.Caption = "Trạng thái";
            this.gridColumn9.FieldName = "ORSTATUS";
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 100;
            this.gridColumn10.Caption = "Kênh";
            this.gridColumn10.FieldName = "VIA";
            this.gridColumn10.VisibleIndex = 9;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu lệnh";
            this.Controls.Add(this.gcOrders);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueSubAccount);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.deFromDate);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.deToDate);
            this.Controls.Add(this.sbSearch);
            this.Name = "OrderStatement";
            this.Size = new Size(820, 450);
            this.gcOrders.EndInit();
            this.gvOrders.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private LabelControl labelControl2;
        private DateEdit deFromDate;
        private LabelControl labelControl3;
        private DateEdit deToDate;
        private SimpleButton sbSearch;
        private GridControl gcOrders;
        private GridView gvOrders;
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
