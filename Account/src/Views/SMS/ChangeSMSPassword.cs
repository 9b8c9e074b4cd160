/*
 * Changes the SMS password of the user held in the "TLNAME" thread slot. Submitting checks, in
 * order, that no field is blank, that the new password has at least 6 characters after trimming,
 * that the retyped value is identical, and that the presenter confirms the old password. Only then
 * does it update. Success is confirmed by verifying the new password against the store.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CABDevExpress.SmartPartInfos;
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account
{
    /// <summary>
    /// Marker interface that the view implements; it declares no members.
    /// </summary>
    public interface IChangeSMSPassword { }
}

namespace ObdaRex.Account.Views.SMS
{
    [SmartPart]
    public partial class ChangeSMSPassword : GridExportControl, IChangeSMSPassword, ISmartPartInfoProvider
    {
        /// <summary>
        /// Read once from the current thread's slot when the type is initialized, and shared by all
        /// instances.
        /// </summary>
        private static readonly object Username = Thread.GetData(Thread.GetNamedDataSlot("TLNAME"));
        private ChangeSMSPasswordPresenter _presenter;

        public ChangeSMSPassword()
        {
            InitializeComponent();
        }

        [CreateNew]
        public ChangeSMSPasswordPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        private void spSummit_Click(object sender, EventArgs e)
        {
            string oldpass = teOldPass.Text;
            string newpass = teNewPass.Text;
            if (oldpass.Trim().Length == 0 || newpass.Trim().Length == 0 || teNewPass_1.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show(Messages.GetMessage("BlankField"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Counts trimmed characters, so "  abcde " (5 characters) is rejected.
            if (newpass.Trim().Length < 6)
            {
                XtraMessageBox.Show("Mật khẩu tối thiểu phải có 6 ký tự", Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass.Focus();
                return;
            }
            // The comparison is ordinal, case-sensitive and untrimmed, so a trailing space makes
            // the two entries differ.
            if (!newpass.Equals(teNewPass_1.Text))
            {
                XtraMessageBox.Show(Messages.GetMessage("RetypeWrongPass"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teNewPass_1.Focus();
                return;
            }
            if (!CheckPassword(oldpass))
            {
                XtraMessageBox.Show(Messages.GetMessage("WrongPassword"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                teOldPass.Focus();
                return;
            }
            // The update returns nothing, so success is judged by whether the new password now
            // verifies; on success the fields are cleared through spCancel_Click.
            _presenter.UpdateSMSPass(newpass, Username.ToString());
            if (CheckPassword(newpass))
            {
                XtraMessageBox.Show(Messages.GetMessage("UpdateSuccsess"));
                spCancel_Click(sender, e);
            }
            else
            {
                XtraMessageBox.Show(ErrorMessage.GetMessage("-1"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void spCancel_Click(object sender, EventArgs e)
        {
            teOldPass.Text = "";
            teNewPass.Text = "";
            teNewPass_1.Text = "";
        }

        private bool CheckPassword(string password)
        {
            // True when the presenter returns any row for the user and the MD5Helper result of the
            // untrimmed text.
            return _presenter.CheckSMSPass(Username.ToString(), MD5Helper.Encrypt(password)).Rows.Count > 0;
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
