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
    partial class MarginLoans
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
            this.gcMargin = new GridControl();
            this.gvMargin = new GridView();
            this.colAFACCTNO = new GridColumn();
            this.colMRCRLIMIT = new GridColumn();
            this.colLOANAMT = new GridColumn();
            this.colINTAMT = new GridColumn();
            this.colTOTALDEBT = new GridColumn();
            this.colAVLLIMIT = new GridColumn();
            this.colASSETVALUE = new GridColumn();
            this.colMARGINRATE = new GridColumn();
            this.colMRIRATE = new GridColumn();
            this.colMRMRATE = new GridColumn();
            this.colMRLRATE = new GridColumn();
            this.colSTATUS = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.gcMargin)).BeginInit();
            ((ISupportInitialize)(this.gvMargin)).BeginInit();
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
            this.gcMargin.Dock = DockStyle.Fill;
            this.gcMargin.MainView = this.gvMargin;
            this.gcMargin.Name = "gcMargin";
            this.gcMargin.ViewCollection.AddRange(new BaseView[] { this.gvMargin });
            this.gvMargin.Columns.AddRange(new GridColumn[] {
            this.colAFACCTNO,
            this.colMRCRLIMIT,
            this.colLOANAMT,
            this.colINTAMT,
            this.colTOTALDEBT,
            this.colAVLLIMIT,
            this.colASSETVALUE,
            this.colMARGINRATE,
            this.colMRIRATE,
            this.colMRMRATE,
            this.colMRLRATE,
            this.colSTATUS});
            this.gvMargin.GridControl = this.gcMargin;
            this.gvMargin.Name = "gvMargin";
            this.gvMargin.OptionsBehavior.Editable = false;
            this.gvMargin.OptionsView.ShowGroupPanel = false;
            this.gvMargin.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colAFACCTNO.Caption = "Tiểu khoản";
            this.colAFACCTNO.FieldName = "AFACCTNO";
            this.colAFACCTNO.VisibleIndex = 0;
            this.colMRCRLIMIT.Caption = "Hạn mức vay";
            this.colMRCRLIMIT.DisplayFormat.FormatString = "n0";
            this.colMRCRLIMIT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMRCRLIMIT.FieldName = "MRCRLIMIT";
            this.colMRCRLIMIT.VisibleIndex = 1;
            this.colLOANAMT.Caption = "Dư nợ gốc";
            this.colLOANAMT.DisplayFormat.FormatString = "n0";
            this.colLOANAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colLOANAMT.FieldName = "LOANAMT";
            this.colLOANAMT.VisibleIndex = 2;
            this.colINTAMT.Caption = "Lãi vay";
            this.colINTAMT.DisplayFormat.FormatString = "n0";
            this.colINTAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colINTAMT.FieldName = "INTAMT";
            this.colINTAMT.VisibleIndex = 3;
            this.colTOTALDEBT.Caption = "Tổng dư nợ";
            this.colTOTALDEBT.DisplayFormat.FormatString = "n0";
            this.colTOTALDEBT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTOTALDEBT.FieldName = "TOTALDEBT";
            this.colTOTALDEBT.VisibleIndex = 4;
            this.colAVLLIMIT.Caption = "Hạn mức còn lại";
            this.colAVLLIMIT.DisplayFormat.FormatString = "n0";
            this.colAVLLIMIT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAVLLIMIT.FieldName = "AVLLIMIT";
            this.colAVLLIMIT.VisibleIndex = 5;
            this.colASSETVALUE.Caption = "Giá trị chứng khoán";
            this.colASSETVALUE.DisplayFormat.FormatString = "n0";
            this.colASSETVALUE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colASSETVALUE.FieldName = "ASSETVALUE";
            this.colASSETVALUE.VisibleIndex = 6;
            this.colMARGINRATE.Caption = "Tỷ lệ ký quỹ (%)";
            this.colMARGINRATE.DisplayFormat.FormatString = "n2";
            this.colMARGINRATE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMARGINRATE.FieldName = "MARGINRATE";
            this.colMARGINRATE.VisibleIndex = 7;
            this.colMRIRATE.Caption = "Tỷ lệ ban đầu (%)";
            this.colMRIRATE.FieldName = "MRIRATE";
            this.colMRIRATE.VisibleIndex = 8;
            this.colMRMRATE.Caption = "Tỷ lệ duy trì (%)";
            this.colMRMRATE.FieldName = "MRMRATE";
            this.colMRMRATE.VisibleIndex = 9;
            this.colMRLRATE.Caption = "Tỷ lệ xử lý (%)";
            this.colMRLRATE.FieldName = "MRLRATE";
            this.colMRLRATE.VisibleIndex = 10;
            this.colSTATUS.Caption = "Trạng thái";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.VisibleIndex = 11;
            this.xtraWindowSmartPartInfo1.Title = "Dịch vụ cho vay ký quỹ";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcMargin);
            this.Controls.Add(this.panelControl1);
            this.Name = "MarginLoans";
            this.Size = new Size(900, 420);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.gcMargin)).EndInit();
            ((ISupportInitialize)(this.gvMargin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private LookUpEdit lueSubAccount;
        private GridControl gcMargin;
        private GridView gvMargin;
        private GridColumn colAFACCTNO;
        private GridColumn colMRCRLIMIT;
        private GridColumn colLOANAMT;
        private GridColumn colINTAMT;
        private GridColumn colTOTALDEBT;
        private GridColumn colAVLLIMIT;
        private GridColumn colASSETVALUE;
        private GridColumn colMARGINRATE;
        private GridColumn colMRIRATE;
        private GridColumn colMRMRATE;
        private GridColumn colMRLRATE;
        private GridColumn colSTATUS;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
