using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ObdaRex.Account.Views.Bond2Share
{
    partial class Bond2Share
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
            this.lbcCustodyCode = new LabelControl();
            this.teCustodyCode = new TextEdit();
            this.lcSubAccount = new LabelControl();
            this.lueSubAccount = new LookUpEdit();
            this.grpBonds = new GroupControl();
            this.gcBonds = new GridControl();
            this.gvBonds = new GridView();
            this.lcQuantity = new LabelControl();
            this.teQuantity = new TextEdit();
            this.lcPin = new LabelControl();
            this.tePin = new TextEdit();
            this.lcChallenge = new LabelControl();
            this.sbRegister = new SimpleButton();
            this.sbCancel = new SimpleButton();
            this.grpHistory = new GroupControl();
            this.lcFromDate = new LabelControl();
            this.deFromDate = new DateEdit();
            this.lcToDate = new LabelControl();
            this.deToDate = new DateEdit();
            this.sbHistory = new SimpleButton();
            this.gcHistory = new GridControl();
            this.gvHistory = new GridView();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            this.grpBonds.SuspendLayout();
            this.grpHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // header
            // 
            this.lbcCustodyCode.Location = new Point(12, 15);
            this.lbcCustodyCode.Text = "Số lưu ký:";
            this.teCustodyCode.Location = new Point(80, 12);
            this.teCustodyCode.Name = "teCustodyCode";
            this.teCustodyCode.Size = new Size(110, 20);
            this.lcSubAccount.Location = new Point(210, 15);
            this.lcSubAccount.Text = "Tiểu khoản:";
            this.lueSubAccount.Location = new Point(280, 12);
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Size = new Size(220, 20);
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // grpBonds
            // 
            this.grpBonds.Controls.Add(this.gcBonds);
            this.grpBonds.Location = new Point(12, 42);
            this.grpBonds.Size = new Size(876, 170);
            this.grpBonds.Text = "Danh sách trái phiếu chuyển đổi";
            this.gcBonds.Dock = DockStyle.Fill;
            this.gcBonds.MainView = this.gvBonds;
            this.gcBonds.Name = "gcBonds";
            this.gcBonds.ViewCollection.AddRange(new BaseView[] { this.gvBonds });
            this.gvBonds.GridControl = this.gcBonds;
            this.gvBonds.Name = "gvBonds";
            this.gvBonds.OptionsBehavior.Editable = false;
            this.gvBonds.OptionsView.ShowGroupPanel = false;
            this.gvBonds.Columns.AddRange(new GridColumn[] {
                new GridColumn { FieldName = "SYMBOL", Caption = "Mã trái phiếu", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "TOSYMBOL", Caption = "Mã CP chuyển đổi", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "RATE", Caption = "Tỷ lệ chuyển đổi", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "BEGINDATE", Caption = "Ngày bắt đầu", Visible = true, VisibleIndex = 3, DisplayFormat = { FormatType = FormatType.DateTime, FormatString = "dd/MM/yyyy" } },
                new GridColumn { FieldName = "DUEDATE", Caption = "Hạn đăng ký", Visible = true, VisibleIndex = 4, DisplayFormat = { FormatType = FormatType.DateTime, FormatString = "dd/MM/yyyy" } },
                new GridColumn { FieldName = "TRADE", Caption = "SL sở hữu", Visible = true, VisibleIndex = 5, DisplayFormat = { FormatType = FormatType.Numeric, FormatString = "n0" } },
                new GridColumn { FieldName = "REGQTTY", Caption = "SL đã đăng ký", Visible = true, VisibleIndex = 6, DisplayFormat = { FormatType = FormatType.Numeric, FormatString = "n0" } },
                new GridColumn { FieldName = "AVLQTTY", Caption = "SL còn được chuyển", Visible = true, VisibleIndex = 7, DisplayFormat = { FormatType = FormatType.Numeric, FormatString = "n0" } } });
            // 
            // registration
            // 
            this.lcQuantity.Location = new Point(12, 225);
            this.lcQuantity.Text = "Số lượng đăng ký:";
            this.teQuantity.Location = new Point(130, 222);
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.Size = new Size(120, 20);
            this.lcPin.Location = new Point(12, 253);
            this.lcPin.Name = "lcPin";
            this.tePin.Location = new Point(130, 250);
            this.tePin.Name = "tePin";
            this.tePin.Properties.PasswordChar = '*';
            this.tePin.Size = new Size(120, 20);
            this.lcChallenge.Location = new Point(270, 253);
            this.lcChallenge.Name = "lcChallenge";
            this.sbRegister.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.sbRegister.Location = new Point(130, 280);
            this.sbRegister.Name = "sbRegister";
            this.sbRegister.Size = new Size(75, 23);
            this.sbRegister.Text = "Đăng ký";
            this.sbRegister.Click += new System.EventHandler(this.sbRegister_Click);
            this.sbCancel.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.sbCancel.Location = new Point(215, 280);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new Size(75, 23);
            this.sbCancel.Text = "Hủy";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // grpHistory
            // 
            this.grpHistory.Controls.Add(this.gcHistory);
            this.grpHistory.Controls.Add(this.sbHistory);
            this.grpHistory.Controls.Add(this.deToDate);
            this.grpHistory.Controls.Add(this.lcToDate);
            this.grpHistory.Controls.Add(this.deFromDate);
            this.grpHistory.Controls.Add(this.lcFromDate);
            this.grpHistory.Location = new Point(12, 315);
            this.grpHistory.Size = new Size(876, 250);
            this.grpHistory.Text = "Lịch sử đăng ký";
            this.lcFromDate.Location = new Point(10, 30);
            this.lcFromDate.Text = "Từ ngày:";
            this.deFromDate.Location = new Point(65, 27);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new Size(110, 20);
            this.lcToDate.Location = new Point(190, 30);
            this.lcToDate.Text = "Đến ngày:";
            this.deToDate.Location = new Point(250, 27);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new Size(110, 20);
            this.sbHistory.Location = new Point(375, 26);
            this.sbHistory.Name = "sbHistory";
            this.sbHistory.Size = new Size(75, 23);
            this.sbHistory.Text = "Xem";
            this.sbHistory.Click += new System.EventHandler(this.sbHistory_Click);
            this.gcHistory.Location = new Point(5, 56);
            this.gcHistory.MainView = this.gvHistory;
            this.gcHistory.Name = "gcHistory";
            this.gcHistory.Size = new Size(866, 188);
            this.gcHistory.ViewCollection.AddRange(new BaseView[] { this.gvHistory });
            this.gvHistory.GridControl = this.gcHistory;
            this.gvHistory.Name = "gvHistory";
            this.gvHistory.OptionsBehavior.Editable = false;
            this.gvHistory.OptionsView.ShowGroupPanel = false;
            this.gvHistory.Columns.AddRange(new GridColumn[] {
                new GridColumn { FieldName = "TXDATE", Caption = "Ngày đăng ký", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "SYMBOL", Caption = "Mã trái phiếu", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "TOSYMBOL", Caption = "Mã CP chuyển đổi", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "RATE", Caption = "Tỷ lệ chuyển đổi", Visible = true, VisibleIndex = 3 },
                new GridColumn { FieldName = "QTTY", Caption = "Số lượng", Visible = true, VisibleIndex = 4, DisplayFormat = { FormatType = FormatType.Numeric, FormatString = "n0" } },
                new GridColumn { FieldName = "DESCRIPTION", Caption = "Ghi chú", Visible = true, VisibleIndex = 5 } });
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Chuyển đổi trái phiếu";
            // 
            // Bond2Share
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.AddRange(new Control[] { this.lbcCustodyCode, this.teCustodyCode, this.lcSubAccount, this.lueSubAccount,
                this.grpBonds, this.lcQuantity, this.teQuantity, this.lcPin, this.tePin, this.lcChallenge, this.sbRegister, this.sbCancel, this.grpHistory });
            this.Name = "Bond2Share";
            this.Size = new Size(900, 580);
            this.grpBonds.ResumeLayout(false);
            this.grpHistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LabelControl lbcCustodyCode;
        private TextEdit teCustodyCode;
        private LabelControl lcSubAccount;
        private LookUpEdit lueSubAccount;
        private GroupControl grpBonds;
        private GridControl gcBonds;
        private GridView gvBonds;
        private LabelControl lcQuantity;
        private TextEdit teQuantity;
        private LabelControl lcPin;
        private TextEdit tePin;
        private LabelControl lcChallenge;
        private SimpleButton sbRegister;
        private SimpleButton sbCancel;
        private GroupControl grpHistory;
        private LabelControl lcFromDate;
        private DateEdit deFromDate;
        private LabelControl lcToDate;
        private DateEdit deToDate;
        private SimpleButton sbHistory;
        private GridControl gcHistory;
        private GridView gvHistory;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
