namespace ObdaRex.Account.Views.ContactInfo
{
    partial class ChangeContactInfo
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
            this.grpPersonal = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcFullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcIdCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lcBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lcSex = new DevExpress.XtraEditors.LabelControl();
            this.grpContact = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tePhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.teMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teMobileSMS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.teCoAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.teCoPhone = new DevExpress.XtraEditors.TextEdit();
            this.sbUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            this.grpPersonal.SuspendLayout();
            this.grpContact.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPersonal
            // 
            this.grpPersonal.Controls.Add(this.labelControl1);
            this.grpPersonal.Controls.Add(this.lcFullName);
            this.grpPersonal.Controls.Add(this.labelControl2);
            this.grpPersonal.Controls.Add(this.lcIdCode);
            this.grpPersonal.Controls.Add(this.labelControl3);
            this.grpPersonal.Controls.Add(this.lcBirthDate);
            this.grpPersonal.Controls.Add(this.labelControl4);
            this.grpPersonal.Controls.Add(this.lcSex);
            this.grpPersonal.Location = new System.Drawing.Point(10, 10);
            this.grpPersonal.Name = "grpPersonal";
            this.grpPersonal.Size = new System.Drawing.Size(620, 80);
            this.grpPersonal.Text = "Thông tin cá nhân";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Họ tên:";
            // 
            // lcFullName
            // 
            this.lcFullName.Location = new System.Drawing.Point(125, 32);
            this.lcFullName.Name = "lcFullName";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(330, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Số CMND:";
            // 
            // lcIdCode
            // 
            this.lcIdCode.Location = new System.Drawing.Point(420, 32);
            this.lcIdCode.Name = "lcIdCode";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Ngày sinh:";
            // 
            // lcBirthDate
            // 
            this.lcBirthDate.Location = new System.Drawing.Point(125, 55);
            this.lcBirthDate.Name = "lcBirthDate";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(330, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Giới tính:";
            // 
            // lcSex
            // 
            this.lcSex.Location = new System.Drawing.Point(420, 55);
            this.lcSex.Name = "lcSex";
            // 
            // grpContact
            // 
            this.grpContact.Controls.Add(this.labelControl5);
            this.grpContact.Controls.Add(this.teAddress);
            this.grpContact.Controls.Add(this.labelControl6);
            this.grpContact.Controls.Add(this.tePhone);
            this.grpContact.Controls.Add(this.labelControl7);
            this.grpContact.Controls.Add(this.teMobile);
            this.grpContact.Controls.Add(this.labelControl8);
            this.grpContact.Controls.Add(this.teMobileSMS);
            this.grpContact.Controls.Add(this.labelControl9);
            this.grpContact.Controls.Add(this.teEmail);
            this.grpContact.Controls.Add(this.labelControl10);
            this.grpContact.Controls.Add(this.teCoAddress);
            this.grpContact.Controls.Add(this.labelControl11);
            this.grpContact.Controls.Add(this.teCoPhone);
            this.grpContact.Location = new System.Drawing.Point(10, 100);
            this.grpContact.Name = "grpContact";
            this.grpContact.Size = new System.Drawing.Size(620, 200);
            this.grpContact.Text = "Thông tin liên lạc";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Địa chỉ:";
            // 
            // teAddress
            // 
            this.teAddress.Location = new System.Drawing.Point(125, 32);
            this.teAddress.Name = "teAddress";
            this.teAddress.Size = new System.Drawing.Size(470, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Điện thoại:";
            // 
            // tePhone
            // 
            this.tePhone.Location = new System.Drawing.Point(125, 62);
            this.tePhone.Name = "tePhone";
            this.tePhone.Size = new System.Drawing.Size(170, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(330, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Di động:";
            // 
            // teMobile
            // 
            this.teMobile.Location = new System.Drawing.Point(420, 62);
            this.teMobile.Name = "teMobile";
            this.teMobile.Size = new System.Drawing.Size(170, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 95);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Di động nhận SMS:";
            // 
            // teMobileSMS
            // 
            this.teMobileSMS.Location = new System.Drawing.Point(125, 92);
            this.teMobileSMS.Name = "teMobileSMS";
            this.teMobileSMS.Size = new System.Drawing.Size(170, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(330, 95);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Email:";
            // 
            // teEmail
            // 
            this.teEmail.Location = new System.Drawing.Point(420, 92);
            this.teEmail.Name = "teEmail";
            this.teEmail.Size = new System.Drawing.Size(170, 20);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(15, 125);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Địa chỉ liên hệ:";
            // 
            // teCoAddress
            // 
            this.teCoAddress.Location = new System.Drawing.Point(125, 122);
            this.teCoAddress.Name = "teCoAddress";
            this.teCoAddress.Size = new System.Drawing.Size(470, 20);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(15, 155);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Điện thoại liên hệ:";
            // 
            // teCoPhone
            // 
            this.teCoPhone.Location = new System.Drawing.Point(125, 152);
            this.teCoPhone.Name = "teCoPhone";
            this.teCoPhone.Size = new System.Drawing.Size(170, 20);
            // 
            // sbUpdate
            // 
            this.sbUpdate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbUpdate.Appearance.Options.UseFont = true;
            this.sbUpdate.Location = new System.Drawing.Point(230, 312);
            this.sbUpdate.Name = "sbUpdate";
            this.sbUpdate.Size = new System.Drawing.Size(75, 23);
            this.sbUpdate.Text = "Cập nhật";
            this.sbUpdate.Click += new System.EventHandler(this.sbUpdate_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sbCancel.Appearance.Options.UseFont = true;
            this.sbCancel.Location = new System.Drawing.Point(325, 312);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.Text = "Hủy";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Title = "Đổi thông tin liên lạc";
            // 
            // ChangeContactInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpPersonal);
            this.Controls.Add(this.grpContact);
            this.Controls.Add(this.sbUpdate);
            this.Controls.Add(this.sbCancel);
            this.Name = "ChangeContactInfo";
            this.Size = new System.Drawing.Size(640, 350);
            this.grpPersonal.ResumeLayout(false);
            this.grpPersonal.PerformLayout();
            this.grpContact.ResumeLayout(false);
            this.grpContact.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpPersonal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lcFullName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lcIdCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcBirthDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lcSex;
        private DevExpress.XtraEditors.GroupControl grpContact;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teAddress;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit tePhone;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit teMobile;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit teMobileSMS;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teEmail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit teCoAddress;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit teCoPhone;
        private DevExpress.XtraEditors.SimpleButton sbUpdate;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
