namespace ObdaRex.Customers
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CABDevExpress.SmartPartInfos;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    partial class CusInfo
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
            this.teCustodyCode = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.lueSubAccount = new LookUpEdit();
            this.labelControl3 = new LabelControl();
            this.teIdCode = new TextEdit();
            this.sbFindCustodyCode = new SimpleButton();
            this.lcFoundCustodyCode = new LabelControl();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.groupControl3 = new GroupControl();
            this.groupControl4 = new GroupControl();
            this.gcPersonalInfo = new GridControl();
            this.gvPersonalInfo = new GridView();
            this.gcAccountInfo = new GridControl();
            this.gvAccountInfo = new GridView();
            this.gcBankInfo = new GridControl();
            this.gvBankInfo = new GridView();
            this.gcAuthorized = new GridControl();
            this.gvAuthorized = new GridView();
            this.xtraWindowSmartPartInfo1 = new XtraWindowSmartPartInfo();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((ISupportInitialize)(this.gcPersonalInfo)).BeginInit();
            ((ISupportInitialize)(this.gvPersonalInfo)).BeginInit();
            ((ISupportInitialize)(this.gcAccountInfo)).BeginInit();
            ((ISupportInitialize)(this.gvAccountInfo)).BeginInit();
            ((ISupportInitialize)(this.gcBankInfo)).BeginInit();
            ((ISupportInitialize)(this.gvBankInfo)).BeginInit();
            ((ISupportInitialize)(this.gcAuthorized)).BeginInit();
            ((ISupportInitialize)(this.gvAuthorized)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.teCustodyCode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.lueSubAccount);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.teIdCode);
            this.panelControl1.Controls.Add(this.sbFindCustodyCode);
            this.panelControl1.Controls.Add(this.lcFoundCustodyCode);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(900, 44);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(50, 13);
            this.labelControl1.Text = "Số lưu ký";
            // 
            // teCustodyCode
            // 
            this.teCustodyCode.Location = new Point(68, 12);
            this.teCustodyCode.Name = "teCustodyCode";
            this.teCustodyCode.Size = new Size(100, 20);
            this.teCustodyCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(186, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(55, 13);
            this.labelControl2.Text = "Tiểu khoản";
            // 
            // lueSubAccount
            // 
            this.lueSubAccount.Location = new Point(252, 12);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(175, 20);
            this.lueSubAccount.TabIndex = 1;
            this.lueSubAccount.EditValueChanged += new EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new Point(445, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(45, 13);
            this.labelControl3.Text = "Số CMND";
            // 
            // teIdCode
            // 
            this.teIdCode.Location = new Point(500, 12);
            this.teIdCode.Name = "teIdCode";
            this.teIdCode.Size = new Size(100, 20);
            this.teIdCode.TabIndex = 2;
            // 
            // sbFindCustodyCode
            // 
            this.sbFindCustodyCode.Location = new Point(606, 10);
            this.sbFindCustodyCode.Name = "sbFindCustodyCode";
            this.sbFindCustodyCode.Size = new Size(95, 23);
            this.sbFindCustodyCode.TabIndex = 3;
            this.sbFindCustodyCode.Text = "Tìm số lưu ký";
            this.sbFindCustodyCode.Click += new EventHandler(this.sbFindCustodyCode_Click);
            // 
            // lcFoundCustodyCode
            // 
            this.lcFoundCustodyCode.Location = new Point(711, 15);
            this.lcFoundCustodyCode.Name = "lcFoundCustodyCode";
            this.lcFoundCustodyCode.Size = new Size(180, 13);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gcPersonalInfo);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(900, 72);
            this.groupControl1.Text = "Thông tin cá nhân";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcAccountInfo);
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(900, 110);
            this.groupControl2.Text = "Tiểu khoản";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gcBankInfo);
            this.groupControl3.Dock = DockStyle.Top;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(900, 100);
            this.groupControl3.Text = "Tài khoản ngân hàng của tiểu khoản";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.gcAuthorized);
            this.groupControl4.Dock = DockStyle.Fill;
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Text = "Người được ủy quyền";
            // 
            // gcPersonalInfo
            // 
            this.gcPersonalInfo.Dock = DockStyle.Fill;
            this.gcPersonalInfo.MainView = this.gvPersonalInfo;
            this.gcPersonalInfo.Name = "gcPersonalInfo";
            this.gcPersonalInfo.ViewCollection.AddRange(new BaseView[] { this.gvPersonalInfo });
            this.gvPersonalInfo.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Họ tên", FieldName = "FULLNAME", VisibleIndex = 0, Width = 120 },
                new GridColumn { Caption = "Giới tính", FieldName = "SEX", VisibleIndex = 1, Width = 55 },
                new GridColumn { Caption = "Ngày sinh", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "BIRTHDATE", VisibleIndex = 2, Width = 75 },
                new GridColumn { Caption = "Số CMND", FieldName = "IDCODE", VisibleIndex = 3, Width = 80 },
                new GridColumn { Caption = "Ngày cấp", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "IDDATE", VisibleIndex = 4, Width = 75 },
                new GridColumn { Caption = "Nơi cấp", FieldName = "IDPLACE", VisibleIndex = 5, Width = 70 },
                new GridColumn { Caption = "Địa chỉ", FieldName = "ADDRESS", VisibleIndex = 6, Width = 190 },
                new GridColumn { Caption = "Di động", FieldName = "MOBILE", VisibleIndex = 7, Width = 85 },
                new GridColumn { Caption = "Email", FieldName = "EMAIL", VisibleIndex = 8, Width = 150 }
            });
            this.gvPersonalInfo.GridControl = this.gcPersonalInfo;
            this.gvPersonalInfo.OptionsBehavior.Editable = false;
            this.gvPersonalInfo.OptionsView.ShowGroupPanel = false;
            this.gvPersonalInfo.OptionsView.ShowIndicator = false;
            this.gvPersonalInfo.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcAccountInfo
            // 
            this.gcAccountInfo.Dock = DockStyle.Fill;
            this.gcAccountInfo.MainView = this.gvAccountInfo;
            this.gcAccountInfo.Name = "gcAccountInfo";
            this.gcAccountInfo.ViewCollection.AddRange(new BaseView[] { this.gvAccountInfo });
            this.gvAccountInfo.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Tiểu khoản", FieldName = "AFACCTNO", VisibleIndex = 0, Width = 100 },
                new GridColumn { Caption = "Loại", FieldName = "TYPE", VisibleIndex = 1, Width = 80 },
                new GridColumn { Caption = "Mô tả", FieldName = "DESCRIPTION", VisibleIndex = 2, Width = 200 },
                new GridColumn { Caption = "Trạng thái", FieldName = "STATUS", VisibleIndex = 3, Width = 90 }
            });
            this.gvAccountInfo.GridControl = this.gcAccountInfo;
            this.gvAccountInfo.OptionsBehavior.Editable = false;
            this.gvAccountInfo.OptionsView.ShowGroupPanel = false;
            this.gvAccountInfo.OptionsView.ShowIndicator = false;
            this.gvAccountInfo.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcBankInfo
            // 
            this.gcBankInfo.Dock = DockStyle.Fill;
            this.gcBankInfo.MainView = this.gvBankInfo;
            this.gcBankInfo.Name = "gcBankInfo";
            this.gcBankInfo.ViewCollection.AddRange(new BaseView[] { this.gvBankInfo });
            this.gvBankInfo.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Số tài khoản", FieldName = "BANKACCTNO", VisibleIndex = 0, Width = 110 },
                new GridColumn { Caption = "Chủ tài khoản", FieldName = "BANKACNAME", VisibleIndex = 1, Width = 150 },
                new GridColumn { Caption = "Ngân hàng", FieldName = "BANKNAME", VisibleIndex = 2, Width = 120 },
                new GridColumn { Caption = "Chi nhánh", FieldName = "BRANCH", VisibleIndex = 3, Width = 160 }
            });
            this.gvBankInfo.GridControl = this.gcBankInfo;
            this.gvBankInfo.OptionsBehavior.Editable = false;
            this.gvBankInfo.OptionsView.ShowGroupPanel = false;
            this.gvBankInfo.OptionsView.ShowIndicator = false;
            this.gvBankInfo.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // gcAuthorized
            // 
            this.gcAuthorized.Dock = DockStyle.Fill;
            this.gcAuthorized.MainView = this.gvAuthorized;
            this.gcAuthorized.Name = "gcAuthorized";
            this.gcAuthorized.ViewCollection.AddRange(new BaseView[] { this.gvAuthorized });
            this.gvAuthorized.Columns.AddRange(new[]
            {
                new GridColumn { Caption = "Họ tên", FieldName = "FULLNAME", VisibleIndex = 0, Width = 130 },
                new GridColumn { Caption = "Số CMND", FieldName = "IDCODE", VisibleIndex = 1, Width = 80 },
                new GridColumn { Caption = "Ngày cấp", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "IDDATE", VisibleIndex = 2, Width = 75 },
                new GridColumn { Caption = "Nơi cấp", FieldName = "IDPLACE", VisibleIndex = 3, Width = 70 },
                new GridColumn { Caption = "Phạm vi ủy quyền", FieldName = "SCOPE", VisibleIndex = 4, Width = 150 },
                new GridColumn { Caption = "Từ ngày", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "VALDATE", VisibleIndex = 5, Width = 75 },
                new GridColumn { Caption = "Đến ngày", DisplayFormat = { FormatString = "dd/MM/yyyy", FormatType = FormatType.DateTime }, FieldName = "EXPDATE", VisibleIndex = 6, Width = 75 }
            });
            this.gvAuthorized.GridControl = this.gcAuthorized;
            this.gvAuthorized.OptionsBehavior.Editable = false;
            this.gvAuthorized.OptionsView.ShowGroupPanel = false;
            this.gvAuthorized.OptionsView.ShowIndicator = false;
            this.gvAuthorized.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.OnCustomDrawEmptyForeground);
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Tra cứu lệnh tổng hợp";
            // 
            // CusInfo
            // 
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "CusInfo";
            this.Size = new Size(900, 520);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.gcPersonalInfo)).EndInit();
            ((ISupportInitialize)(this.gvPersonalInfo)).EndInit();
            ((ISupportInitialize)(this.gcAccountInfo)).EndInit();
            ((ISupportInitialize)(this.gvAccountInfo)).EndInit();
            ((ISupportInitialize)(this.gcBankInfo)).EndInit();
            ((ISupportInitialize)(this.gvBankInfo)).EndInit();
            ((ISupportInitialize)(this.gcAuthorized)).EndInit();
            ((ISupportInitialize)(this.gvAuthorized)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit teCustodyCode;
        private LabelControl labelControl2;
        private LookUpEdit lueSubAccount;
        private LabelControl labelControl3;
        private TextEdit teIdCode;
        private SimpleButton sbFindCustodyCode;
        private LabelControl lcFoundCustodyCode;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl groupControl4;
        private GridControl gcPersonalInfo;
        private GridView gvPersonalInfo;
        private GridControl gcAccountInfo;
        private GridView gvAccountInfo;
        private GridControl gcBankInfo;
        private GridView gvBankInfo;
        private GridControl gcAuthorized;
        private GridView gvAuthorized;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
