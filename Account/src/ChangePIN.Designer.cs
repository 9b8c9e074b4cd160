namespace ObdaRex.Account.Views.PIN
{
    partial class ChangePIN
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.spSummit = new DevExpress.XtraEditors.SimpleButton();
            this.spCancel = new DevExpress.XtraEditors.SimpleButton();
            this.teNewPass_1 = new DevExpress.XtraEditors.TextEdit();
            this.teNewPass = new DevExpress.XtraEditors.TextEdit();
            this.teOldPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.infoProvider = new Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            this.lcMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOldPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.spSummit);
            this.panelControl2.Controls.Add(this.spCancel);
            this.panelControl2.Controls.Add(this.teNewPass_1);
            this.panelControl2.Controls.Add(this.teNewPass);
            this.panelControl2.Controls.Add(this.teOldPass);
            this.panelControl2.Controls.Add(this.labelControl14);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(510, 199);
            this.panelControl2.TabIndex = 4;
            // 
            // spSummit
            // 
            this.spSummit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spSummit.Appearance.Options.UseFont = true;
            this.spSummit.Location = new System.Drawing.Point(231, 137);
            this.spSummit.Name = "spSummit";
            this.spSummit.Size = new System.Drawing.Size(75, 23);
            this.spSummit.TabIndex = 23;
            this.spSummit.Text = "Cập nhật";
            this.spSummit.Click += new System.EventHandler(this.spSummit_Click);
            // 
            // spCancel
            // 
            this.spCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spCancel.Appearance.Options.UseFont = true;
            this.spCancel.Location = new System.Drawing.Point(327, 137);
            this.spCancel.Name = "spCancel";
            this.spCancel.Size = new System.Drawing.Size(75, 23);
            this.spCancel.TabIndex = 24;
            this.spCancel.Text = "Hủy";
            this.spCancel.Click += new System.EventHandler(this.spCancel_Click);
            // 
            // teNewPass_1
            // 
            this.teNewPass_1.Location = new System.Drawing.Point(219, 87);
            this.teNewPass_1.Name = "teNewPass_1";
            this.teNewPass_1.Properties.PasswordChar = '*';
            this.teNewPass_1.Size = new System.Drawing.Size(193, 20);
            this.teNewPass_1.TabIndex = 22;
            // 
            // teNewPass
            // 
            this.teNewPass.Location = new System.Drawing.Point(219, 58);
            this.teNewPass.Name = "teNewPass";
            this.teNewPass.Properties.PasswordChar = '*';
            this.teNewPass.Size = new System.Drawing.Size(193, 20);
            this.teNewPass.TabIndex = 21;
            this.teNewPass.TextChanged += new System.EventHandler(this.teNewPass_TextChanged);
            // 
            // teOldPass
            // 
            this.teOldPass.Location = new System.Drawing.Point(219, 27);
            this.teOldPass.Name = "teOldPass";
            this.teOldPass.Properties.PasswordChar = '*';
            this.teOldPass.Size = new System.Drawing.Size(193, 20);
            this.teOldPass.TabIndex = 20;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(62, 63);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 11);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "(*)";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(103, 93);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 11);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "(*)";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(56, 33);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(12, 11);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "(*)";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(23, 60);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "PIN mới";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(23, 90);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Nhập lại PIN mới";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(23, 30);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "PIN cũ";
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Description = "";
            this.xtraWindowSmartPartInfo1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.xtraWindowSmartPartInfo1.Location = new System.Drawing.Point(0, 0);
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.xtraWindowSmartPartInfo1.Title = "Đổi mật khẩu đặt lệnh";
            this.xtraWindowSmartPartInfo1.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.infoProvider.Items.Add(this.xtraWindowSmartPartInfo1);
            // 
            // lcMessage
            // 
            this.lcMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lcMessage.Location = new System.Drawing.Point(9, 78);
            this.lcMessage.Name = "lcMessage";
            this.lcMessage.Size = new System.Drawing.Size(423, 13);
            this.lcMessage.TabIndex = 72;
            this.lcMessage.Text = "Bạn đang dùng hình thức xác thực token. Không thể sử dụng chức năng này";
            this.lcMessage.Visible = false;
            // 
            // ChangePIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.lcMessage);
            this.Name = "ChangePIN";
            this.Size = new System.Drawing.Size(510, 199);
            this.Controls.SetChildIndex(this.lcMessage, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOldPass.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton spSummit;
        private DevExpress.XtraEditors.SimpleButton spCancel;
        private DevExpress.XtraEditors.TextEdit teNewPass_1;
        private DevExpress.XtraEditors.TextEdit teNewPass;
        private DevExpress.XtraEditors.TextEdit teOldPass;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lcMessage;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
        private Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
