namespace ObdaRex.Customers
{
    partial class MarginLoans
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueSubAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.gcMargin = new DevExpress.XtraGrid.GridControl();
            this.gvMargin = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMarginAFACCTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginMRCRLIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginLOANAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginINTAMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginTOTALDEBT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginAVLLIMIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginASSETVALUE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginMARGINRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginMRIRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginMRMRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginMRLRATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarginSTATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.Text = "Tiểu khoản";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new System.Drawing.Point(80, 10);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new System.Drawing.Size(240, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // gcMargin
            // 
            this.gcMargin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMargin.MainView = this.gvMargin;
            this.gcMargin.Name = "gcMargin";
            this.gcMargin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMargin });
            // 
            // gvMargin
            // 
            this.gvMargin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMarginAFACCTNO,
            this.colMarginMRCRLIMIT,
            this.colMarginLOANAMT,
            this.colMarginINTAMT,
            this.colMarginTOTALDEBT,
            this.colMarginAVLLIMIT,
            this.colMarginASSETVALUE,
            this.colMarginMARGINRATE,
            this.colMarginMRIRATE,
            this.colMarginMRMRATE,
            this.colMarginMRLRATE,
            this.colMarginSTATUS});
            this.gvMargin.GridControl = this.gcMargin;
            this.gvMargin.Name = "gvMargin";
            this.gvMargin.OptionsBehavior.Editable = false;
            this.gvMargin.OptionsView.ShowGroupPanel = false;
            this.gvMargin.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // colMarginAFACCTNO
            // 
            this.colMarginAFACCTNO.Caption = "Tiểu khoản";
            this.colMarginAFACCTNO.FieldName = "AFACCTNO";
            this.colMarginAFACCTNO.Name = "colMarginAFACCTNO";
            this.colMarginAFACCTNO.Visible = true;
            this.colMarginAFACCTNO.VisibleIndex = 0;
            // 
            // colMarginMRCRLIMIT
            // 
            this.colMarginMRCRLIMIT.Caption = "Hạn mức vay";
            this.colMarginMRCRLIMIT.DisplayFormat.FormatString = "n0";
            this.colMarginMRCRLIMIT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginMRCRLIMIT.FieldName = "MRCRLIMIT";
            this.colMarginMRCRLIMIT.Name = "colMarginMRCRLIMIT";
            this.colMarginMRCRLIMIT.Visible = true;
            this.colMarginMRCRLIMIT.VisibleIndex = 1;
            // 
            // colMarginLOANAMT
            // 
            this.colMarginLOANAMT.Caption = "Dư nợ gốc";
            this.colMarginLOANAMT.DisplayFormat.FormatString = "n0";
            this.colMarginLOANAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginLOANAMT.FieldName = "LOANAMT";
            this.colMarginLOANAMT.Name = "colMarginLOANAMT";
            this.colMarginLOANAMT.Visible = true;
            this.colMarginLOANAMT.VisibleIndex = 2;
            // 
            // colMarginINTAMT
            // 
            this.colMarginINTAMT.Caption = "Lãi vay";
            this.colMarginINTAMT.DisplayFormat.FormatString = "n0";
            this.colMarginINTAMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginINTAMT.FieldName = "INTAMT";
            this.colMarginINTAMT.Name = "colMarginINTAMT";
            this.colMarginINTAMT.Visible = true;
            this.colMarginINTAMT.VisibleIndex = 3;
            // 
            // colMarginTOTALDEBT
            // 
            this.colMarginTOTALDEBT.Caption = "Tổng dư nợ";
            this.colMarginTOTALDEBT.DisplayFormat.FormatString = "n0";
            this.colMarginTOTALDEBT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginTOTALDEBT.FieldName = "TOTALDEBT";
            this.colMarginTOTALDEBT.Name = "colMarginTOTALDEBT";
            this.colMarginTOTALDEBT.Visible = true;
            this.colMarginTOTALDEBT.VisibleIndex = 4;
            // 
            // colMarginAVLLIMIT
            // 
            this.colMarginAVLLIMIT.Caption = "Hạn mức còn lại";
            this.colMarginAVLLIMIT.DisplayFormat.FormatString = "n0";
            this.colMarginAVLLIMIT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginAVLLIMIT.FieldName = "AVLLIMIT";
            this.colMarginAVLLIMIT.Name = "colMarginAVLLIMIT";
            this.colMarginAVLLIMIT.Visible = true;
            this.colMarginAVLLIMIT.VisibleIndex = 5;
            // 
            // colMarginASSETVALUE
            // 
            this.colMarginASSETVALUE.Caption = "Giá trị chứng khoán";
            this.colMarginASSETVALUE.DisplayFormat.FormatString = "n0";
            this.colMarginASSETVALUE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginASSETVALUE.FieldName = "ASSETVALUE";
            this.colMarginASSETVALUE.Name = "colMarginASSETVALUE";
            this.colMarginASSETVALUE.Visible = true;
            this.colMarginASSETVALUE.VisibleIndex = 6;
            // 
            // colMarginMARGINRATE
            // 
            this.colMarginMARGINRATE.Caption = "Tỷ lệ ký quỹ (%)";
            this.colMarginMARGINRATE.DisplayFormat.FormatString = "n2";
            this.colMarginMARGINRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginMARGINRATE.FieldName = "MARGINRATE";
            this.colMarginMARGINRATE.Name = "colMarginMARGINRATE";
            this.colMarginMARGINRATE.Visible = true;
            this.colMarginMARGINRATE.VisibleIndex = 7;
            // 
            // colMarginMRIRATE
            // 
            this.colMarginMRIRATE.Caption = "Tỷ lệ ban đầu (%)";
            this.colMarginMRIRATE.DisplayFormat.FormatString = "n0";
            this.colMarginMRIRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginMRIRATE.FieldName = "MRIRATE";
            this.colMarginMRIRATE.Name = "colMarginMRIRATE";
            this.colMarginMRIRATE.Visible = true;
            this.colMarginMRIRATE.VisibleIndex = 8;
            // 
            // colMarginMRMRATE
            // 
            this.colMarginMRMRATE.Caption = "Tỷ lệ duy trì (%)";
            this.colMarginMRMRATE.DisplayFormat.FormatString = "n0";
            this.colMarginMRMRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginMRMRATE.FieldName = "MRMRATE";
            this.colMarginMRMRATE.Name = "colMarginMRMRATE";
            this.colMarginMRMRATE.Visible = true;
            this.colMarginMRMRATE.VisibleIndex = 9;
            // 
            // colMarginMRLRATE
            // 
            this.colMarginMRLRATE.Caption = "Tỷ lệ xử lý (%)";
            this.colMarginMRLRATE.DisplayFormat.FormatString = "n0";
            this.colMarginMRLRATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMarginMRLRATE.FieldName = "MRLRATE";
            this.colMarginMRLRATE.Name = "colMarginMRLRATE";
            this.colMarginMRLRATE.Visible = true;
            this.colMarginMRLRATE.VisibleIndex = 10;
            // 
            // colMarginSTATUS
            // 
            this.colMarginSTATUS.Caption = "Trạng thái";
            this.colMarginSTATUS.FieldName = "STATUS";
            this.colMarginSTATUS.Name = "colMarginSTATUS";
            this.colMarginSTATUS.Visible = true;
            this.colMarginSTATUS.VisibleIndex = 11;
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Dịch vụ cho vay ký quỹ";
            // 
            // MarginLoans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMargin);
            this.Controls.Add(this.panelControl1);
            this.Name = "MarginLoans";
            this.Size = new System.Drawing.Size(900, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMargin)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraGrid.GridControl gcMargin;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginAFACCTNO;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginMRCRLIMIT;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginLOANAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginINTAMT;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginTOTALDEBT;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginAVLLIMIT;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginASSETVALUE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginMARGINRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginMRIRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginMRMRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginMRLRATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginSTATUS;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
