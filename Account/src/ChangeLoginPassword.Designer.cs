using DevExpress.XtraEditors;

namespace ObdaRex.Account
{
    // ReSharper disable once InconsistentNaming
    partial class ChangeLoginPassword
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grbTradingPass = new System.Windows.Forms.GroupBox();
            this.spPINSummit = new DevExpress.XtraEditors.SimpleButton();
            this.spPINCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tePINNewPass_1 = new DevExpress.XtraEditors.TextEdit();
            this.tePINNewPass = new DevExpress.XtraEditors.TextEdit();
            this.tePINOldPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.grbLoginPass = new System.Windows.Forms.GroupBox();
            this.teOldPass = new DevExpress.XtraEditors.TextEdit();
            this.spSummit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.teNewPass_1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teNewPass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            this.infoProvider = new Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.grbTradingPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePINNewPass_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePINNewPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePINOldPass.Properties)).BeginInit();
            this.grbLoginPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teOldPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grbTradingPass);
            this.panelControl2.Controls.Add(this.grbLoginPass);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(945, 221);
            this.panelControl2.TabIndex = 2;
            // 
            // grbTradingPass
            // 
            this.grbTradingPass.Controls.Add(this.spPINSummit);
            this.grbTradingPass.Controls.Add(this.spPINCancel);
            this.grbTradingPass.Controls.Add(this.tePINNewPass_1);
            this.grbTradingPass.Controls.Add(this.tePINNewPass);
            this.grbTradingPass.Controls.Add(this.tePINOldPass);
            this.grbTradingPass.Controls.Add(this.labelControl1);
            this.grbTradingPass.Controls.Add(this.labelControl2);
            this.grbTradingPass.Controls.Add(this.labelControl3);
            this.grbTradingPass.Controls.Add(this.labelControl4);
            this.grbTradingPass.Controls.Add(this.labelControl5);
            this.grbTradingPass.Controls.Add(this.labelControl6);
            this.grbTradingPass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grbTradingPass.Location = new System.Drawing.Point(475, 5);
            this.grbTradingPass.Name = "grbTradingPass";
            this.grbTradingPass.Size = new System.Drawing.Size(464, 207);
            this.grbTradingPass.TabIndex = 27;
            this.grbTradingPass.TabStop = false;
            this.grbTradingPass.Text = "Mật khẩu giao dịch";
            // 
            // spPINSummit
            // 
            this.spPINSummit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spPINSummit.Appearance.Options.UseFont = true;
            this.spPINSummit.Location = new System.Drawing.Point(237, 132);
            this.spPINSummit.Name = "spPINSummit";
            this.spPINSummit.Size = new System.Drawing.Size(75, 23);
            this.spPINSummit.TabIndex = 34;
            this.spPINSummit.Text = "Cập nhật";
            this.spPINSummit.Click += new System.EventHandler(this.spPINSummit_Click);
            // 
            // spPINCancel
            // 
            this.spPINCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spPINCancel.Appearance.Options.UseFont = true;
            this.spPINCancel.Location = new System.Drawing.Point(333, 132);
            this.spPINCancel.Name = "spPINCancel";
            this.spPINCancel.Size = new System.Drawing.Size(75, 23);
            this.spPINCancel.TabIndex = 35;
            this.spPINCancel.Text = "Hủy";
            this.spPINCancel.Click += new System.EventHandler(this.spPINCancel_Click);
            // 
            // tePINNewPass_1
            // 
            this.tePINNewPass_1.Location = new System.Drawing.Point(225, 95);
            this.tePINNewPass_1.Name = "tePINNewPass_1";
            this.tePINNewPass_1.Properties.PasswordChar = '*';
            this.tePINNewPass_1.Size = new System.Drawing.Size(193, 20);
            this.tePINNewPass_1.TabIndex = 33;
            // 
            // tePINNewPass
            // 
            this.tePINNewPass.Location = new System.Drawing.Point(225, 66);
            this.tePINNewPass.Name = "tePINNewPass";
            this.tePINNewPass.Properties.PasswordChar = '*';
            this.tePINNewPass.Size = new System.Drawing.Size(193, 20);
            this.tePINNewPass.TabIndex = 32;
            // 
            // tePINOldPass
            // 
            this.tePINOldPass.Location = new System.Drawing.Point(225, 35);
            this.tePINOldPass.Name = "tePINOldPass";
            this.tePINOldPass.Properties.PasswordChar = '*';
            this.tePINOldPass.Size = new System.Drawing.Size(193, 20);
            this.tePINOldPass.TabIndex = 31;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(68, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 11);
            this.labelControl1.TabIndex = 30;
            this.labelControl1.Text = "(*)";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(109, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 11);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "(*)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(62, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 11);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "(*)";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(29, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "PIN mới";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(29, 98);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 13);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "Nhập lại PIN mới";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(29, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(31, 13);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = "PIN cũ";
            // 
            // grbLoginPass
            // 
            this.grbLoginPass.Controls.Add(this.teOldPass);
            this.grbLoginPass.Controls.Add(this.spSummit);
            this.grbLoginPass.Controls.Add(this.labelControl7);
            this.grbLoginPass.Controls.Add(this.spCancel);
            this.grbLoginPass.Controls.Add(this.labelControl8);
            this.grbLoginPass.Controls.Add(this.teNewPass_1);
            this.grbLoginPass.Controls.Add(this.labelControl9);
            this.grbLoginPass.Controls.Add(this.teNewPass);
            this.grbLoginPass.Controls.Add(this.labelControl13);
            this.grbLoginPass.Controls.Add(this.labelControl12);
            this.grbLoginPass.Controls.Add(this.labelControl14);
            this.grbLoginPass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grbLoginPass.Location = new System.Drawing.Point(5, 5);
            this.grbLoginPass.Name = "grbLoginPass";
            this.grbLoginPass.Size = new System.Drawing.Size(464, 207);
            this.grbLoginPass.TabIndex = 26;
            this.grbLoginPass.TabStop = false;
            this.grbLoginPass.Text = "Mật khẩu đăng nhập";
            // 
            // teOldPass
            // 
            this.teOldPass.Location = new System.Drawing.Point(223, 35);
            this.teOldPass.Name = "teOldPass";
            this.teOldPass.Properties.PasswordChar = '*';
            this.teOldPass.Size = new System.Drawing.Size(193, 20);
            this.teOldPass.TabIndex = 20;
            // 
            // spSummit
            // 
            this.spSummit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spSummit.Appearance.Options.UseFont = true;
            this.spSummit.Location = new System.Drawing.Point(232, 132);
            this.spSummit.Name = "spSummit";
            this.spSummit.Size = new System.Drawing.Size(75, 23);
            this.spSummit.TabIndex = 24;
            this.spSummit.Text = "Cập nhật";
            this.spSummit.Click += new System.EventHandler(this.spSummit_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(27, 38);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(112, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Mật khẩu đăng nhập cũ";
            // 
            // spCancel
            // 
            this.spCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.spCancel.Appearance.Options.UseFont = true;
            this.spCancel.Location = new System.Drawing.Point(328, 132);
            this.spCancel.Name = "spCancel";
            this.spCancel.Size = new System.Drawing.Size(75, 23);
            this.spCancel.TabIndex = 25;
            this.spCancel.Text = "Hủy";
            this.spCancel.Click += new System.EventHandler(this.spCancel_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(27, 98);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(158, 13);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Nhập lại mật khẩu đăng nhập mới";
            // 
            // teNewPass_1
            // 
            this.teNewPass_1.Location = new System.Drawing.Point(223, 95);
            this.teNewPass_1.Name = "teNewPass_1";
            this.teNewPass_1.Properties.PasswordChar = '*';
            this.teNewPass_1.Size = new System.Drawing.Size(193, 20);
            this.teNewPass_1.TabIndex = 22;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(27, 68);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(117, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Mật khẩu đăng nhập mới";
            // 
            // teNewPass
            // 
            this.teNewPass.Location = new System.Drawing.Point(223, 66);
            this.teNewPass.Name = "teNewPass";
            this.teNewPass.Properties.PasswordChar = '*';
            this.teNewPass.Size = new System.Drawing.Size(193, 20);
            this.teNewPass.TabIndex = 21;
            this.teNewPass.TextChanged += new System.EventHandler(this.teNewPass_TextChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Location = new System.Drawing.Point(141, 41);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(12, 11);
            this.labelControl13.TabIndex = 11;
            this.labelControl13.Text = "(*)";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(186, 101);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(12, 11);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "(*)";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(146, 71);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 11);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "(*)";
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Description = "";
            this.xtraWindowSmartPartInfo1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.xtraWindowSmartPartInfo1.Location = new System.Drawing.Point(0, 0);
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.xtraWindowSmartPartInfo1.Title = "Đổi mật khẩu đăng nhập";
            this.xtraWindowSmartPartInfo1.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            // 
            // infoProvider
            // 
            this.infoProvider.Items.Add(this.xtraWindowSmartPartInfo1);
            // 
            // ChangeLoginPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Name = "ChangeLoginPassword";
            this.Size = new System.Drawing.Size(945, 221);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.grbTradingPass.ResumeLayout(false);
            this.grbTradingPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePINNewPass_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePINNewPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePINOldPass.Properties)).EndInit();
            this.grbLoginPass.ResumeLayout(false);
            this.grbLoginPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teOldPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNewPass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
        private System.Windows.Forms.GroupBox grbLoginPass;
        private System.Windows.Forms.GroupBox grbTradingPass;
        private DevExpress.XtraEditors.SimpleButton spPINSummit;
        private DevExpress.XtraEditors.SimpleButton spPINCancel;
        private DevExpress.XtraEditors.TextEdit tePINNewPass_1;
        private DevExpress.XtraEditors.TextEdit tePINNewPass;
        private DevExpress.XtraEditors.TextEdit tePINOldPass;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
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
        private Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
