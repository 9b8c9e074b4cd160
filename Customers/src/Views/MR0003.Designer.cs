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
    partial class MR0003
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
            this.gcMr0003 = new GridControl();
            this.gvMr0003 = new GridView();
            this.colAFACCTNO = new GridColumn();
            this.colFULLNAME = new GridColumn();
            this.colMRCRLIMIT = new GridColumn();
            this.colTOTALDEBT = new GridColumn();
            this.colASSETVALUE = new GridColumn();
            this.colMARGINRATE = new GridColumn();
            this.colMRIRATE = new GridColumn();
            this.colMRMRATE = new GridColumn();
            this.colMRLRATE = new GridColumn();
            this.colSTATUS = new GridColumn();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.gcMr0003)).BeginInit();
            ((ISupportInitialize)(this.gvMr0003)).BeginInit();
            this.SuspendLayout();
            this.gcMr0003.Dock = DockStyle.Fill;
            this.gcMr0003.MainView = this.gvMr0003;
            this.gcMr0003.Name = "gcMr0003";
            this.gcMr0003.ViewCollection.AddRange(new BaseView[] { this.gvMr0003 });
            this.gvMr0003.Columns.AddRange(new GridColumn[] {
            this.colAFACCTNO,
            this.colFULLNAME,
            this.colMRCRLIMIT,
            this.colTOTALDEBT,
            this.colASSETVALUE,
            this.colMARGINRATE,
            this.colMRIRATE,
            this.colMRMRATE,
            this.colMRLRATE,
            this.colSTATUS});
            this.gvMr0003.GridControl = this.gcMr0003;
            this.gvMr0003.Name = "gvMr0003";
            this.gvMr0003.OptionsBehavior.Editable = false;
            this.gvMr0003.OptionsView.ShowGroupPanel = false;
            this.gvMr0003.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            this.colAFACCTNO.Caption = "Tiểu khoản";
            this.colAFACCTNO.FieldName = "AFACCTNO";
            this.colAFACCTNO.VisibleIndex = 0;
            this.colFULLNAME.Caption = "Họ tên";
            this.colFULLNAME.FieldName = "FULLNAME";
            this.colFULLNAME.VisibleIndex = 1;
            this.colMRCRLIMIT.Caption = "Hạn mức vay";
            this.colMRCRLIMIT.DisplayFormat.FormatString = "n0";
            this.colMRCRLIMIT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMRCRLIMIT.FieldName = "MRCRLIMIT";
            this.colMRCRLIMIT.VisibleIndex = 2;
            this.colTOTALDEBT.Caption = "Tổng dư nợ";
            this.colTOTALDEBT.DisplayFormat.FormatString = "n0";
            this.colTOTALDEBT.DisplayFormat.FormatType = FormatType.Numeric;
            this.colTOTALDEBT.FieldName = "TOTALDEBT";
            this.colTOTALDEBT.VisibleIndex = 3;
            this.colASSETVALUE.Caption = "Giá trị chứng khoán";
            this.colASSETVALUE.DisplayFormat.FormatString = "n0";
            this.colASSETVALUE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colASSETVALUE.FieldName = "ASSETVALUE";
            this.colASSETVALUE.VisibleIndex = 4;
            this.colMARGINRATE.Caption = "Tỷ lệ ký quỹ (%)";
            this.colMARGINRATE.DisplayFormat.FormatString = "n2";
            this.colMARGINRATE.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMARGINRATE.FieldName = "MARGINRATE";
            this.colMARGINRATE.VisibleIndex = 5;
            this.colMRIRATE.Caption = "Tỷ lệ ban đầu (%)";
            this.colMRIRATE.FieldName = "MRIRATE";
            this.colMRIRATE.VisibleIndex = 6;
            this.colMRMRATE.Caption = "Tỷ lệ duy trì (%)";
            this.colMRMRATE.FieldName = "MRMRATE";
            this.colMRMRATE.VisibleIndex = 7;
            this.colMRLRATE.Caption = "Tỷ lệ xử lý (%)";
            this.colMRLRATE.FieldName = "MRLRATE";
            this.colMRLRATE.VisibleIndex = 8;
            this.colSTATUS.Caption = "Trạng thái";
            this.colSTATUS.FieldName = "STATUS";
            this.colSTATUS.VisibleIndex = 9;
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu MR0003";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gcMr0003);
            this.Name = "MR0003";
            this.Size = new Size(900, 420);
            ((ISupportInitialize)(this.gcMr0003)).EndInit();
            ((ISupportInitialize)(this.gvMr0003)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridControl gcMr0003;
        private GridView gvMr0003;
        private GridColumn colAFACCTNO;
        private GridColumn colFULLNAME;
        private GridColumn colMRCRLIMIT;
        private GridColumn colTOTALDEBT;
        private GridColumn colASSETVALUE;
        private GridColumn colMARGINRATE;
        private GridColumn colMRIRATE;
        private GridColumn colMRMRATE;
        private GridColumn colMRLRATE;
        private GridColumn colSTATUS;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
