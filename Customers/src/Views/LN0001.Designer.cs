using System.ComponentModel;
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
    partial class LN0001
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
            this.lueSubAccount = new LookUpEdit();
            this.gcLoans = new GridControl();
            this.gvLoans = new GridView();
            this.colLNACCTNO = new GridColumn();
            this.colRLSDATE = new GridColumn();
            this.colDUEDATE = new GridColumn();
            this.colPRINAMT = new GridColumn();
            this.colINTAMT = new GridColumn();
            this.colTOTALAMT = new GridColumn();
            this.colREMAINDAYS = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcLoans)).BeginInit();
            ((ISupportInitialize)(this.gvLoans)).BeginInit();
            this.SuspendLayout();
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(900, 40);
            this.panelControl1.TabIndex = 0;
            this.labelControl1.Location = new Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 13);
            this.labelControl1.Text = "Tiểu khoản";
            this.lueSubAccount.Location = new Point(80, 10);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(240, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            this.gcLoans.Dock = DockStyle.Fill;
            this.gcLoans.MainView = this.gvLoans;
            this.gcLoans.Name = "gcLoans";
            this.gcLoans.ViewCollection.AddRange(new BaseView[] { this.gvLoans });
            this.gvLoans.Columns.AddRange(new GridColumn[] {
            this.colLNACCTNO,
            this.colRLSDATE,
            this.colDUEDATE,
            this.colPRINAMT,
            this.colINTAMT,
            this.colTOTALAMT,
            this.colREMAINDAYS});
            this.gvLoans.GridControl = this.gcLoans;
            this.gvLoans.Name = "gvLoans";
            this.gvLoans.OptionsBehavior.Editable = false;
            this.gvLoans.OptionsView.ShowGroupPanel = false;
            this.gvLoans.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colLNACCTNO.Caption = "Số khế ước";
            this.colLNACCTNO.FieldName = "LNACCTNO";
            this.colLNACCTNO.VisibleIndex = 0;
            this.colRLSDATE.Caption = "Ngày giải ngân";
            this.colRLSDATE.FieldName = "RLSDATE";
            this.colRLSDATE.VisibleIndex = 1;
            this.colDUEDATE.Caption = "Ngày đến hạn";
            this.colDUEDATE.FieldName = "DUEDATE";
            this.colDUEDATE.VisibleIndex = 2;
            this.colPRINAMT.Caption = "Nợ gốc";
            this.colPRINAMT.DisplayFormat.FormatString = "n0";
            this.colPRINAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPRINAMT.FieldName = "PRINAMT";
            this.colPRINAMT.VisibleIndex = 3;
            this.colINTAMT.Caption = "Lãi";
            this.colINTAMT.DisplayFormat.FormatString = "n0";
            this.colINTAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colINTAMT.FieldName = "INTAMT";
            this.colINTAMT.VisibleIndex = 4;
            this.colTOTALAMT.Caption = "Tổng nợ";
            this.colTOTALAMT.DisplayFormat.FormatString = "n0";
            this.colTOTALAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTOTALAMT.FieldName = "TOTALAMT";
            this.colTOTALAMT.VisibleIndex = 5;
            this.colREMAINDAYS.Caption = "Số ngày còn lại";
            this.colREMAINDAYS.FieldName = "REMAINDAYS";
            this.colREMAINDAYS.VisibleIndex = 6;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu LN0001";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcLoans);
            this.Controls.Add(this.panelControl1);
            this.Name = "LN0001";
            this.Size = new Size(900, 420);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.gcLoans)).EndInit();
            ((ISupportInitialize)(this.gvLoans)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private GridControl gcLoans;
        private GridView gvLoans;
        private GridColumn colLNACCTNO;
        private GridColumn colRLSDATE;
        private GridColumn colDUEDATE;
        private GridColumn colPRINAMT;
        private GridColumn colINTAMT;
        private GridColumn colTOTALAMT;
        private GridColumn colREMAINDAYS;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
