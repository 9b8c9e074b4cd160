namespace ObdaRex.Account.Views.CustomerSummary
{
    partial class ConfirmChangeInfo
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lcMessage = new DevExpress.XtraEditors.LabelControl();
            this.lcValidation = new DevExpress.XtraEditors.LabelControl();
            this.tePin = new DevExpress.XtraEditors.TextEdit();
            this.sbConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.lcMatrix = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tePin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcMessage
            // 
            this.lcMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lcMessage.Location = new System.Drawing.Point(13, 24);
            this.lcMessage.Name = "lcMessage";
            this.lcMessage.Size = new System.Drawing.Size(394, 13);
            this.lcMessage.TabIndex = 0;
            this.lcMessage.Text = "Bạn đang đăng ký thay đổi số điện thoại di dộng. Hãy xác nhận mã PIN để tiếp tục";
            // 
            // lcValidation
            // 
            this.lcValidation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcValidation.Location = new System.Drawing.Point(13, 65);
            this.lcValidation.Name = "lcValidation";
            this.lcValidation.Size = new System.Drawing.Size(69, 13);
            this.lcValidation.TabIndex = 1;
            this.lcValidation.Text = "Mã xác thực";
            // 
            // tePin
            // 
            this.tePin.Location = new System.Drawing.Point(95, 62);
            this.tePin.Name = "tePin";
            this.tePin.Properties.UseSystemPasswordChar = true;
            this.tePin.Size = new System.Drawing.Size(117, 20);
            this.tePin.TabIndex = 2;
            // 
            // sbConfirm
            // 
            this.sbConfirm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbConfirm.Appearance.Options.UseFont = true;
            this.sbConfirm.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbConfirm.Location = new System.Drawing.Point(137, 100);
            this.sbConfirm.Name = "sbConfirm";
            this.sbConfirm.Size = new System.Drawing.Size(75, 23);
            this.sbConfirm.TabIndex = 3;
            this.sbConfirm.Text = "Xác nhận";
            this.sbConfirm.Click += new System.EventHandler(this.sbConfirm_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(265, 100);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Hủy";
            // 
            // lcMatrix
            // 
            this.lcMatrix.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lcMatrix.Location = new System.Drawing.Point(218, 65);
            this.lcMatrix.Name = "lcMatrix";
            this.lcMatrix.Size = new System.Drawing.Size(0, 13);
            this.lcMatrix.TabIndex = 5;
            // 
            // ConfirmChangeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 144);
            this.Controls.Add(this.lcMatrix);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.sbConfirm);
            this.Controls.Add(this.tePin);
            this.Controls.Add(this.lcValidation);
            this.Controls.Add(this.lcMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfirmChangeInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Xác nhận";
            this.Load += new System.EventHandler(this.ConfirmChangeInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tePin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcMessage;
        private DevExpress.XtraEditors.LabelControl lcValidation;
        private DevExpress.XtraEditors.TextEdit tePin;
        private DevExpress.XtraEditors.SimpleButton sbConfirm;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl lcMatrix;

    }
}
