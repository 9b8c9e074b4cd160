/*
 * Builds a DevExpress search form with text boxes for name, mobile, identity number and birth
 * date, a search button, and a read-only customer grid, all placed in a five-column table layout.
 * The grid columns bind by FieldName (CUSTODYCD, FULLNAME, DATEOFBIRTH and so on), so any data
 * source given to the grid must expose those field names.
 */
#region Using Directives

using System;
using DevExpress.XtraEditors;

#endregion

namespace ObdaRex.Customers.Views.Inqueries.CustomerInfo
{
    public class SearchCustomer : XtraForm
    {
        /// <summary>
        /// InitializeComponent creates every control field, so it must run before any of them is
        /// touched.
        /// </summary>
        public SearchCustomer()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal also releases the controls added to Controls, including the layout
            // panel and everything inside it.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            teDateOfBirth = new DevExpress.XtraEditors.TextEdit();
            gcCustomers = new DevExpress.XtraGrid.GridControl();
            gvCustomers = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcolCustodyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolDateOfBirth = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolIdentityId = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolIdentityDate = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolIdentityPlace = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            teIdentityId = new DevExpress.XtraEditors.TextEdit();
            teMobile = new DevExpress.XtraEditors.TextEdit();
            teFullname = new DevExpress.XtraEditors.TextEdit();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            sbSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(teDateOfBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gcCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teIdentityId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(teFullname.Properties)).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // teDateOfBirth
            // 
            teDateOfBirth.EnterMoveNextControl = true;
            teDateOfBirth.Location = new System.Drawing.Point(491, 53);
            teDateOfBirth.Name = "teDateOfBirth";
            teDateOfBirth.Properties.Mask.EditMask = "dd/MM/yyyy";
            teDateOfBirth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            teDateOfBirth.Properties.Mask.UseMaskAsDisplayFormat = true;
            teDateOfBirth.Properties.ValidateOnEnterKey = true;
            teDateOfBirth.Size = new System.Drawing.Size(200, 20);
            teDateOfBirth.TabIndex = 5;
            // 
            // gcCustomers
            // 
            tableLayoutPanel1.SetColumnSpan(gcCustomers, 5);
            gcCustomers.Dock = System.Windows.Forms.DockStyle.Fill;

            gcCustomers.EmbeddedNavigator.Buttons.Append.Visible = false;
            gcCustomers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gcCustomers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gcCustomers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gcCustomers.EmbeddedNavigator.Buttons.Next.Visible = false;
            gcCustomers.EmbeddedNavigator.Buttons.Prev.Visible = false;
            gcCustomers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gcCustomers.Location = new System.Drawing.Point(3, 83);
            gcCustomers.MainView = gvCustomers;
            gcCustomers.Name = "gcCustomers";

            gcCustomers.Size = new System.Drawing.Size(968, 305);
            gcCustomers.TabIndex = 4;
            gcCustomers.UseEmbeddedNavigator = true;
            gcCustomers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCustomers });
            // 
            // gvCustomers
            // 
            gvCustomers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gvCustomers.Appearance.HeaderPanel.Options.UseFont = true;
            gvCustomers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvCustomers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvCustomers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcolCustodyCode, gcolCustomerName, gcolDateOfBirth, gcolIdentityId, gcolIdentityDate, gcolIdentityPlace, gcolAddress });
            gvCustomers.GridControl = gcCustomers;
            gvCustomers.Name = "gvCustomers";
            gvCustomers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gvCustomers.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gvCustomers.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            gvCustomers.OptionsBehavior.Editable = false;
            gvCustomers.OptionsBehavior.ReadOnly = true;
            gvCustomers.OptionsView.ColumnAutoWidth = false;
            gvCustomers.OptionsView.ShowGroupPanel = false;
            gvCustomers.OptionsView.ShowIndicator = false;
            // 
            // gcolCustodyCode
            // 
            gcolCustodyCode.Caption = "Số lưu ký";
            gcolCustodyCode.FieldName = "CUSTODYCD";
            gcolCustodyCode.Name = "gcolCustodyCode";
            gcolCustodyCode.Visible = true;
            gcolCustodyCode.VisibleIndex = 0;
            gcolCustodyCode.Width = 108;
            // 
            // gcolCustomerName
            // 
            gcolCustomerName.Caption = "Tên khách hàng";
            gcolCustomerName.FieldName = "FULLNAME";
            gcolCustomerName.Name = "gcolCustomerName";
            gcolCustomerName.Visible = true;
            gcolCustomerName.VisibleIndex = 1;
            gcolCustomerName.Width = 150;
            // 
            // gcolDateOfBirth
            // 
            gcolDateOfBirth.Caption = "Ngày sinh";
            gcolDateOfBirth.DisplayFormat.FormatString = "d";
            gcolDateOfBirth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcolDateOfBirth.FieldName = "DATEOFBIRTH";
            gcolDateOfBirth.Name = "gcolDateOfBirth";
            gcolDateOfBirth.Visible = true;
            gcolDateOfBirth.VisibleIndex = 2;
            gcolDateOfBirth.Width = 125;
            // 
            // gcolIdentityId
            // 
            gcolIdentityId.Caption = "Số CMT/GPKD";
            gcolIdentityId.FieldName = "IDCODE";
            gcolIdentityId.Name = "gcolIdentityId";
            gcolIdentityId.Visible = true;
            gcolIdentityId.VisibleIndex = 3;
            gcolIdentityId.Width = 136;
            // 
            // gcolIdentityDate
            // 
            gcolIdentityDate.Caption = "Ngày cấp";
            gcolIdentityDate.DisplayFormat.FormatString = "d";
            gcolIdentityDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcolIdentityDate.FieldName = "IDDATE";
            gcolIdentityDate.Name = "gcolIdentityDate";
            gcolIdentityDate.Visible = true;
            gcolIdentityDate.VisibleIndex = 4;
            gcolIdentityDate.Width = 136;
            // 
            // gcolIdentityPlace
            // 
            gcolIdentityPlace.Caption = "Nơi cấp";
            gcolIdentityPlace.FieldName = "IDPLACE";
            gcolIdentityPlace.Name = "gcolIdentityPlace";
            gcolIdentityPlace.Visible = true;
            gcolIdentityPlace.VisibleIndex = 5;
            gcolIdentityPlace.Width = 142;
            // 
            // gcolAddress
            // 
            gcolAddress.Caption = "Địa chỉ";
            gcolAddress.FieldName = "ADDRESS";
            gcolAddress.Name = "gcolAddress";
            gcolAddress.Visible = true;
            gcolAddress.VisibleIndex = 6;
            gcolAddress.Width = 306;
            // 
            // teIdentityId
            // 
            teIdentityId.Location = new System.Drawing.Point(491, 23);
            teIdentityId.Name = "teIdentityId";
            teIdentityId.Size = new System.Drawing.Size(200, 20);
            teIdentityId.TabIndex = 3;
            // 
            // teMobile
            // 
            teMobile.Location = new System.Drawing.Point(110, 53);
            teMobile.Name = "teMobile";
            teMobile.Size = new System.Drawing.Size(200, 20);
            teMobile.TabIndex = 2;
            // 
            // teFullname
            // 
            teFullname.Location = new System.Drawing.Point(110, 23);
            teFullname.Name = "teFullname";
            teFullname.Size = new System.Drawing.Size(200, 20);
            teFullname.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 283F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(gcCustomers, 0, 3);
            tableLayoutPanel1.Controls.Add(teMobile, 1, 2);
            tableLayoutPanel1.Controls.Add(teFullname, 1, 1);
            tableLayoutPanel1.Controls.Add(teDateOfBirth, 3, 2);
            tableLayoutPanel1.Controls.Add(teIdentityId, 3, 1);
            tableLayoutPanel1.Controls.Add(labelControl1, 0, 1);
            tableLayoutPanel1.Controls.Add(labelControl2, 0, 2);
            tableLayoutPanel1.Controls.Add(labelControl3, 2, 1);
            tableLayoutPanel1.Controls.Add(labelControl4, 2, 2);
            tableLayoutPanel1.Controls.Add(sbSearch, 4, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(974, 391);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Location = new System.Drawing.Point(3, 23);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(89, 13);
            labelControl1.TabIndex = 6;
            labelControl1.Text = "Tên khách hàng";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Location = new System.Drawing.Point(3, 53);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(73, 13);
            labelControl2.TabIndex = 7;
            labelControl2.Text = "Số điện thoại";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Location = new System.Drawing.Point(393, 23);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(49, 13);
            labelControl3.TabIndex = 8;
            labelControl3.Text = "Số CMND";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl4.Location = new System.Drawing.Point(393, 53);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(54, 13);
            labelControl4.TabIndex = 9;
            labelControl4.Text = "Ngày sinh";
            // 
            // sbSearch
            // 
            sbSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            sbSearch.Appearance.Options.UseFont = true;
            sbSearch.Location = new System.Drawing.Point(761, 23);
            sbSearch.Name = "sbSearch";
            sbSearch.Size = new System.Drawing.Size(75, 23);
            sbSearch.TabIndex = 10;
            sbSearch.Text = "Tìm kiếm";
            // 
            // SearchCustomer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(974, 391);
            Controls.Add(tableLayoutPanel1);
            KeyPreview = true;
            Name = "SearchCustomer";
            Text = "Tìm kiếm khách hàng";
            ((System.ComponentModel.ISupportInitialize)(teDateOfBirth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gcCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teIdentityId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(teFullname.Properties)).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit teIdentityId;
        private DevExpress.XtraEditors.TextEdit teMobile;
        private DevExpress.XtraEditors.TextEdit teFullname;
        /// <summary>
        /// The grid spans all five layout columns in the percent-sized last row, so it gets the
        /// height left after the 20, 30 and 30 pixel rows: 391 - 80 = 311.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcCustomers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomers;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustodyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDateOfBirth;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIdentityId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIdentityDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIdentityPlace;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        /// <summary>
        /// Masked as dd/MM/yyyy, so typed input such as 05/03/1990 is parsed and shown as a date.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teDateOfBirth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton sbSearch;
    }
}
