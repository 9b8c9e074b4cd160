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
    partial class MR0002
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
            this.gcMr0002 = new GridControl();
            this.gvMr0002 = new GridView();
            this.colAFACCTNO = new GridColumn();
            this.colFULLNAME = new GridColumn();
            this.colTOTALDEBT = new GridColumn();
            this.colASSETVALUE = new GridColumn();
            this.colMARGINRATE = new GridColumn();
            this.colMRMRATE = new GridColumn();
            this.colMRIRATE = new GridColumn();
            this.colCALLAMT = new GridColumn();
            this.colSTATUS = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.gcMr0002)).BeginInit();
            ((ISupportInitialize)(this.gvMr0002)).BeginInit();
            this.SuspendLayout();
            this.gcMr0002.Dock = DockStyle.Fill;
            this.gcMr0002.MainView = this.gvMr0002;
            this.gcMr0002.Name = "gcMr0002";
            this.gcMr0002.ViewCollection.AddRange(new BaseView[] { this.gvMr0002 });
            this.gvMr0002.Columns.AddRange(new GridColumn[] {
            this.colAFACCTNO,
            this.colFULLNAME,
            this.colTOTALDEBT,
            this.colASSETVALUE,
            this.colMARGINRATE,
            this.colMRMRATE,
            this.colMRIRATE,
            this.colCALLAMT,
            this.colSTATUS});
            this.gvMr0002.GridControl = this.gcMr0002;
            this.gvMr0002.Name = "gvMr0002";
            this.gvMr0002.OptionsBehavior.Editable = false;
            this.gvMr0002.OptionsView.ShowGroupPanel = false;
            this.gvMr0002.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colAFACCTNO.Caption = "Tiểu khoản";
            this.colAFACCTNO.FieldName = "AFACCTNO";
            this.colAFACCTNO.VisibleIndex = 0;
            this.colFULLNAME.Caption = "Họ tên";
            this.colFULLNAME.FieldName = "FULLNAME";
            this.colFULLNAME.VisibleIndex = 1;
            this.colTOTALDEBT.Caption = "Tổng dư nợ";
            this.colTOTALDEBT.DisplayFormat.FormatString = "n0";
            this.colTOTALDEBT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTOTALDEBT.FieldName = "TOTALDEBT";
            this.colTOTALDEBT.VisibleIndex = 2;
            this.colASSETVALUE.Caption = "Giá trị chứng khoán";
            this.colASSETVALUE.DisplayFormat.FormatString = "n0";
            this.colASSETVALUE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colASSETVALUE.FieldName = "ASSETVALUE";
            this.colASSETVALUE.VisibleIndex = 3;
            this.colMARGINRATE.Caption = "Tỷ lệ ký quỹ (%)";
            this.colMARGINRATE.DisplayFormat.FormatString = "n2";
            this.colMARGINRATE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMARGINRATE.FieldName = "MARGINRATE";
            this.colMARGINRATE.VisibleIndex = 4;
            this.colMRMRATE.Caption = "Tỷ lệ duy trì (%)";
            this.colMRMRATE.FieldName = "MRMRATE";
            this.colMRMRATE.VisibleIndex = 5;
            this.colMRIRATE.Caption = "Tỷ lệ ban đầu (%)";
            this.colMRIRATE.FieldName = "MRIRATE";
            this.colMRIRATE.VisibleIndex = 6;
            this.colCALLAMT.Caption = "Số tiền cần nộp";
            this.colCALLAMT.DisplayFormat.FormatString = "n0";
            this.colCALLAMT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colCALLAMT.FieldName = "CALLAMT";
            this.colCALLAMT.VisibleIndex = 7;
            this.colSTATUS.Caption = "Trạng thái";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.VisibleIndex = 8;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu Margin Call";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcMr0002);
            this.Name = "MR0002";
            this.Size = new Size(900, 420);
            ((ISupportInitialize)(this.gcMr0002)).EndInit();
            ((ISupportInitialize)(this.gvMr0002)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridControl gcMr0002;
        private GridView gvMr0002;
        private GridColumn colAFACCTNO;
        private GridColumn colFULLNAME;
        private GridColumn colTOTALDEBT;
        private GridColumn colASSETVALUE;
        private GridColumn colMARGINRATE;
        private GridColumn colMRMRATE;
        private GridColumn colMRIRATE;
        private GridColumn colCALLAMT;
        private GridColumn colSTATUS;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
