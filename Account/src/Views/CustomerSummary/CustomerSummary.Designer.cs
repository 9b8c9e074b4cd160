namespace ObdaRex.Account.Views.CustomerSummary
{
    partial class CustomerSummary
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
            this.grpCustomer = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcFullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcCustodyCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lcIdCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lcIdDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lcIdPlace = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lcBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lcSex = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lcPhone = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lcMobile = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lcAddress = new DevExpress.XtraEditors.LabelControl();
            this.grpNotice = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teMobileSMS = new DevExpress.XtraEditors.TextEdit();
            this.sbChangeMobileSMS = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.sbChangeEmail = new DevExpress.XtraEditors.SimpleButton();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            this.grpCustomer.SuspendLayout();
            this.grpNotice.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCustomer
            // 
            this.grpCustomer.Controls.Add(this.labelControl1);
            this.grpCustomer.Controls.Add(this.lcFullName);
            this.grpCustomer.Controls.Add(this.labelControl2);
            this.grpCustomer.Controls.Add(this.lcCustodyCode);
            this.grpCustomer.Controls.Add(this.labelControl3);
            this.grpCustomer.Controls.Add(this.lcIdCode);
            this.grpCustomer.Controls.Add(this.labelControl4);
            this.grpCustomer.Controls.Add(this.lcIdDate);
            this.grpCustomer.Controls.Add(this.labelControl5);
            this.grpCustomer.Controls.Add(this.lcIdPlace);
            this.grpCustomer.Controls.Add(this.labelControl6);
            this.grpCustomer.Controls.Add(this.lcBirthDate);
            this.grpCustomer.Controls.Add(this.labelControl7);
            this.grpCustomer.Controls.Add(this.lcSex);
            this.grpCustomer.Controls.Add(this.labelControl8);
            this.grpCustomer.Controls.Add(this.lcPhone);
            this.grpCustomer.Controls.Add(this.labelControl9);
            this.grpCustomer.Controls.Add(this.lcMobile);
            this.grpCustomer.Controls.Add(this.labelControl10);
            this.grpCustomer.Controls.Add(this.lcAddress);
            this.grpCustomer.Location = new System.Drawing.Point(10, 10);
            this.grpCustomer.Name = "grpCustomer";
            this.grpCustomer.Size = new System.Drawing.Size(620, 175);
            this.grpCustomer.Text = "Thông tin khách hàng";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Họ tên:";
            // 
            // lcFullName
            // 
            this.lcFullName.Location = new System.Drawing.Point(105, 32);
            this.lcFullName.Name = "lcFullName";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(330, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Số lưu ký:";
            // 
            // lcCustodyCode
            // 
            this.lcCustodyCode.Location = new System.Drawing.Point(420, 32);
            this.lcCustodyCode.Name = "lcCustodyCode";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Số CMND:";
            // 
            // lcIdCode
            // 
            this.lcIdCode.Location = new System.Drawing.Point(105, 58);
            this.lcIdCode.Name = "lcIdCode";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(330, 58);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Ngày cấp:";
            // 
            // lcIdDate
            // 
            this.lcIdDate.Location = new System.Drawing.Point(420, 58);
            this.lcIdDate.Name = "lcIdDate";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 84);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Nơi cấp:";
            // 
            // lcIdPlace
            // 
            this.lcIdPlace.Location = new System.Drawing.Point(105, 84);
            this.lcIdPlace.Name = "lcIdPlace";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(330, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Ngày sinh:";
            // 
            // lcBirthDate
            // 
            this.lcBirthDate.Location = new System.Drawing.Point(420, 84);
            this.lcBirthDate.Name = "lcBirthDate";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 110);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Giới tính:";
            // 
            // lcSex
            // 
            this.lcSex.Location = new System.Drawing.Point(105, 110);
            this.lcSex.Name = "lcSex";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(330, 110);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Điện thoại:";
            // 
            // lcPhone
            // 
            this.lcPhone.Location = new System.Drawing.Point(420, 110);
            this.lcPhone.Name = "lcPhone";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 136);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Di động:";
            // 
            // lcMobile
            // 
            this.lcMobile.Location = new System.Drawing.Point(105, 136);
            this.lcMobile.Name = "lcMobile";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(330, 136);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Địa chỉ:";
            // 
            // lcAddress
            // 
            this.lcAddress.Location = new System.Drawing.Point(420, 136);
            this.lcAddress.Name = "lcAddress";
            // 
            // grpNotice
            // 
            this.grpNotice.Controls.Add(this.labelControl11);
            this.grpNotice.Controls.Add(this.teMobileSMS);
            this.grpNotice.Controls.Add(this.sbChangeMobileSMS);
            this.grpNotice.Controls.Add(this.labelControl12);
            this.grpNotice.Controls.Add(this.teEmail);
            this.grpNotice.Controls.Add(this.sbChangeEmail);
            this.grpNotice.Location = new System.Drawing.Point(10, 195);
            this.grpNotice.Name = "grpNotice";
            this.grpNotice.Size = new System.Drawing.Size(620, 90);
            this.grpNotice.Text = "Thông tin nhận thông báo";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 35);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Di động nhận SMS:";
            // 
            // teMobileSMS
            // 
            this.teMobileSMS.Location = new System.Drawing.Point(125, 32);
            this.teMobileSMS.Name = "teMobileSMS";
            this.teMobileSMS.Size = new System.Drawing.Size(250, 20);
            // 
            // sbChangeMobileSMS
            // 
            this.sbChangeMobileSMS.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbChangeMobileSMS.Appearance.Options.UseFont = true;
            this.sbChangeMobileSMS.Location = new System.Drawing.Point(390, 30);
            this.sbChangeMobileSMS.Name = "sbChangeMobileSMS";
            this.sbChangeMobileSMS.Size = new System.Drawing.Size(75, 23);
            this.sbChangeMobileSMS.Text = "Thay đổi";
            this.sbChangeMobileSMS.Click += new System.EventHandler(this.sbChangeMobileSMS_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(15, 63);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Email:";
            // 
            // teEmail
            // 
            this.teEmail.Location = new System.Drawing.Point(125, 60);
            this.teEmail.Name = "teEmail";
            this.teEmail.Size = new System.Drawing.Size(250, 20);
            // 
            // sbChangeEmail
            // 
            this.sbChangeEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbChangeEmail.Appearance.Options.UseFont = true;
            this.sbChangeEmail.Location = new System.Drawing.Point(390, 58);
            this.sbChangeEmail.Name = "sbChangeEmail";
            this.sbChangeEmail.Size = new System.Drawing.Size(75, 23);
            this.sbChangeEmail.Text = "Thay đổi";
            this.sbChangeEmail.Click += new System.EventHandler(this.sbChangeEmail_Click);
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Thông tin tổng hợp";
            // 
            // CustomerSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCustomer);
            this.Controls.Add(this.grpNotice);
            this.Name = "CustomerSummary";
            this.Size = new System.Drawing.Size(640, 300);
            this.grpCustomer.ResumeLayout(false);
            this.grpCustomer.PerformLayout();
            this.grpNotice.ResumeLayout(false);
            this.grpNotice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lcFullName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lcCustodyCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcIdCode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lcIdDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lcIdPlace;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lcBirthDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lcSex;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lcPhone;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lcMobile;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lcAddress;
        private DevExpress.XtraEditors.GroupControl grpNotice;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teMobileSMS;
        private DevExpress.XtraEditors.SimpleButton sbChangeMobileSMS;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.SimpleButton sbChangeEmail;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
