namespace ObdaRex.Account.Views.SMS
{
    partial class ChangeSMSPassword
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
            this.spSummit = new DevExpress.XtraEditors.SimpleButton();
            this.spCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teNewPass_1 = new DevExpress.XtraEditors.TextEdit();
            this.teNewPass = new DevExpress.XtraEditors.TextEdit();
            this.teOldPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOldPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spSummit
            // 
            this.spSummit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spSummit.Appearance.Options.UseFont = true;
            this.spSummit.Location = new System.Drawing.Point(171, 120);
            this.spSummit.Name = "spSummit";
            this.spSummit.Size = new System.Drawing.Size(75, 23);
            this.spSummit.TabIndex = 3;
            this.spSummit.Text = "Cập nhật";
            this.spSummit.Click += new System.EventHandler(this.spSummit_Click);
            // 
            // spCancel
            // 
            this.spCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spCancel.Appearance.Options.UseFont = true;
            this.spCancel.Location = new System.Drawing.Point(267, 120);
            this.spCancel.Name = "spCancel";
            this.spCancel.Size = new System.Drawing.Size(75, 23);
            this.spCancel.TabIndex = 4;
            this.spCancel.Text = "Hủy";
            this.spCancel.Click += new System.EventHandler(this.spCancel_Click);
            // 
            // teOldPass
            // 
            this.teOldPass.Location = new System.Drawing.Point(171, 20);
            this.teOldPass.Name = "teOldPass";
            this.teOldPass.Properties.PasswordChar = '*';
            this.teOldPass.Size = new System.Drawing.Size(193, 20);
            this.teOldPass.TabIndex = 0;
            // 
            // teNewPass
            // 
            this.teNewPass.Location = new System.Drawing.Point(171, 51);
            this.teNewPass.Name = "teNewPass";
            this.teNewPass.Properties.PasswordChar = '*';
            this.teNewPass.Size = new System.Drawing.Size(193, 20);
            this.teNewPass.TabIndex = 1;
            // 
            // teNewPass_1
            // 
            this.teNewPass_1.Location = new System.Drawing.Point(171, 82);
            this.teNewPass_1.Name = "teNewPass_1";
            this.teNewPass_1.Properties.PasswordChar = '*';
            this.teNewPass_1.Size = new System.Drawing.Size(193, 20);
            this.teNewPass_1.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 23);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 13);
            this.labelControl7.Text = "Mật khẩu SMS cũ";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(23, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 13);
            this.labelControl9.Text = "Mật khẩu SMS mới";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(23, 85);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(140, 13);
            this.labelControl8.Text = "Nhập lại mật khẩu SMS mới";
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.Modal = true;
            this.xtraWindowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.xtraWindowSmartPartInfo1.Title = "Thay mật khẩu SMS";
            this.xtraWindowSmartPartInfo1.WindowState = System.Windows.Forms.FormWindowState.Normal;
            // 
            // ChangeSMSPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spSummit);
            this.Controls.Add(this.spCancel);
            this.Controls.Add(this.teNewPass_1);
            this.Controls.Add(this.teNewPass);
            this.Controls.Add(this.teOldPass);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Name = "ChangeSMSPassword";
            this.Size = new System.Drawing.Size(400, 165);
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOldPass.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton spSummit;
        private DevExpress.XtraEditors.SimpleButton spCancel;
        private DevExpress.XtraEditors.TextEdit teNewPass_1;
        private DevExpress.XtraEditors.TextEdit teNewPass;
        private DevExpress.XtraEditors.TextEdit teOldPass;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
    }
}
