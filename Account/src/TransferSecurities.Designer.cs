using Microsoft.Practices.CompositeUI.WinForms;
using CABDevExpress.SmartPartInfos;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
namespace ObdaRex.Account
{
    partial class TransferSecurities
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferSecurities));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sbConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lueSubAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lueReceiveSubaccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSymbol = new DevExpress.XtraEditors.LookUpEdit();
            this.lcTrade = new DevExpress.XtraEditors.LabelControl();
            this.teTrade = new DevExpress.XtraEditors.TextEdit();
            this.infoProvider = new Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider();
            this.xtraWindowSmartPartInfo1 = new CABDevExpress.SmartPartInfos.XtraWindowSmartPartInfo();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReceiveSubaccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSymbol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl11, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lueSubAccount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lueReceiveSubaccount, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lueSymbol, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lcTrade, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.teTrade, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 2, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // sbConfirm
            // 
            resources.ApplyResources(this.sbConfirm, "sbConfirm");
            this.sbConfirm.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbConfirm.Appearance.Font")));
            this.sbConfirm.Appearance.Options.UseFont = true;
            this.sbConfirm.Name = "sbConfirm";
            this.sbConfirm.Click += new System.EventHandler(this.sbConfirm_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton2.Appearance.Font")));
            this.simpleButton2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // lueSubAccount
            // 
            resources.ApplyResources(this.lueSubAccount, "lueSubAccount");
            this.lueSubAccount.Name = "lueSubAccount";
            this.lueSubAccount.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lueSubAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueSubAccount.Properties.Buttons"))))});
            this.lueSubAccount.Properties.NullText = resources.GetString("lueSubAccount.Properties.NullText");
            this.lueSubAccount.EditValueChanged += new System.EventHandler(this.lueSubAccount_EditValueChanged);
            // 
            // lueReceiveSubaccount
            // 
            resources.ApplyResources(this.lueReceiveSubaccount, "lueReceiveSubaccount");
            this.lueReceiveSubaccount.Name = "lueReceiveSubaccount";
            this.lueReceiveSubaccount.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lueReceiveSubaccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueReceiveSubaccount.Properties.Buttons"))))});
            this.lueReceiveSubaccount.Properties.NullText = resources.GetString("lueReceiveSubaccount.Properties.NullText");
            // 
            // lueSymbol
            // 
            resources.ApplyResources(this.lueSymbol, "lueSymbol");
            this.lueSymbol.Name = "lueSymbol";
            this.lueSymbol.Properties.AllowMouseWheel = false;
            this.lueSymbol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueSymbol.Properties.Buttons"))))});
            this.lueSymbol.Properties.NullText = resources.GetString("lueSymbol.Properties.NullText");
            this.lueSymbol.EditValueChanged += new System.EventHandler(this.lueSymbol_EditValueChanged);
            // 
            // lcTrade
            // 
            resources.ApplyResources(this.lcTrade, "lcTrade");
            this.lcTrade.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcTrade.Appearance.Font")));
            this.lcTrade.Name = "lcTrade";
            // 
            // teTrade
            // 
            resources.ApplyResources(this.teTrade, "teTrade");
            this.teTrade.Name = "teTrade";
            this.teTrade.Properties.DisplayFormat.FormatString = "n0";
            this.teTrade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teTrade.Properties.EditFormat.FormatString = "n0";
            this.teTrade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teTrade.Properties.Mask.EditMask = resources.GetString("teTrade.Properties.Mask.EditMask");
            this.teTrade.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teTrade.Properties.Mask.MaskType")));
            this.teTrade.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teTrade.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // xtraWindowSmartPartInfo1
            // 
            this.xtraWindowSmartPartInfo1.Description = "";
            this.xtraWindowSmartPartInfo1.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.xtraWindowSmartPartInfo1.Location = new System.Drawing.Point(0, 0);
            this.xtraWindowSmartPartInfo1.MaximizeBox = false;
            this.xtraWindowSmartPartInfo1.MinimizeBox = false;
            this.xtraWindowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.xtraWindowSmartPartInfo1.Title = "Chuyển khoản chứng khoán";
            this.xtraWindowSmartPartInfo1.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.infoProvider.Items.Add(this.xtraWindowSmartPartInfo1);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbConfirm, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.simpleButton2, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // TransferSecurities
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "TransferSecurities";
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueSubAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReceiveSubaccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSymbol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lueReceiveSubaccount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lueSubAccount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueSymbol;
        private DevExpress.XtraEditors.TextEdit teTrade;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton sbConfirm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lcTrade;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private XtraWindowSmartPartInfo xtraWindowSmartPartInfo1;
        private Microsoft.Practices.CompositeUI.SmartParts.SmartPartInfoProvider infoProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
