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
    partial class TermDepositInQuery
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
            this.gcTermDeposit = new GridControl();
            this.gvTermDeposit = new GridView();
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
            this.gcTermDeposit.BeginInit();
            this.gvTermDeposit.BeginInit();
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
            this.gcTermDeposit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcTermDeposit.Location = new Point(0, 45);
            this.gcTermDeposit.MainView = this.gvTermDeposit;
            this.gcTermDeposit.Name = "gcTermDeposit";
            this.gcTermDeposit.Size = new Size(820, 405);
            this.gvTermDeposit.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9 });
            this.gvTermDeposit.GridControl = this.gcTermDeposit;
            this.gvTermDeposit.OptionsBehavior.Editable = false;
            this.gvTermDeposit.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.gridColumn1.Caption = "Số tài khoản";
            this.gridColumn1.FieldName = "TDACCTNO";
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 110;
            this.gridColumn2.Caption = "Kỳ hạn";
            this.gridColumn2.FieldName = "TDTYPE";
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            this.gridColumn3.Caption = "Ngày gửi";
            this.gridColumn3.FieldName = "FRDATE";
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.Caption = "Ngày đến hạn";
            this.gridColumn4.FieldName = "TODATE";
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.Caption = "Tiền gốc";
            this.gridColumn5.FieldName = "ORGAMT";
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            this.gridColumn5.DisplayFormat.FormatString = "n0";
            this.gridColumn5.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn6.Caption = "Số dư";
            this.gridColumn6.FieldName = "BALANCE";
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 100;
            this.gridColumn6.DisplayFormat.FormatString = "n0";
            this.gridColumn6.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn7.Caption = "Lãi suất (%)";
            this.gridColumn7.FieldName = "INTRATE";
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "Lãi tạm tính";
            this.gridColumn8.FieldName = "INTAMT";
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.DisplayFormat.FormatString = "n0";
            this.gridColumn8.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.Caption = "Tự tái tục";
            this.gridColumn9.FieldName = "AUTORENEW";
            this.gridColumn9.VisibleIndex = 8;
            this.xtraWindowSmartPartInfo1.Title = "Tiền gửi";
            this.Controls.Add(this.gcTermDeposit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lueSubAccount);
            this.Controls.Add(this.sbSearch);
            this.Name = "TermDepositInQuery";
            this.Size = new Size(820, 450);
            this.gcTermDeposit.EndInit();
            this.gvTermDeposit.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private SimpleButton sbSearch;
        private GridControl gcTermDeposit;
        private GridView gvTermDeposit;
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
