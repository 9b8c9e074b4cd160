using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExtraComponents.Token;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaRex.AppResources;
using ObdaRex.Infrastructure.Library.Helpers;

namespace ObdaRex.Account.Views.CustomerSummary
{
    [SmartPart]
    public partial class CustomerSummary : GridExportControl, ICustomerSummary, ISmartPartInfoProvider
    {
        private readonly object _customerId = Thread.GetData(Thread.GetNamedDataSlot("CUSTID"));
        private readonly object _tokenId = Thread.GetData(Thread.GetNamedDataSlot("TOKENID"));
        private CustomerSummaryPresenter _presenter;
        private DataRow _info;

        public CustomerSummary()
        {
            InitializeComponent();
        }

        [CreateNew]
        public CustomerSummaryPresenter Presenter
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
            ShowInfo();
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return xtraWindowSmartPartInfo1;
        }

        private void ShowInfo()
        {
            DataTable info = _presenter.GetPersonalInfo(CurrentCustodyCode);
            if (info.Rows.Count == 0)
            {
                return;
            }
            _info = info.Rows[0];
            lcFullName.Text = _info["FULLNAME"].ToString();
            lcCustodyCode.Text = _info["CUSTODYCD"].ToString();
            lcIdCode.Text = _info["IDCODE"].ToString();
            lcIdDate.Text = _info["IDDATE"].ToString();
            lcIdPlace.Text = _info["IDPLACE"].ToString();
            lcBirthDate.Text = _info["BIRTHDATE"].ToString();
            lcSex.Text = _info["SEX"].ToString();
            lcPhone.Text = _info["PHONE"].ToString();
            lcMobile.Text = _info["MOBILE"].ToString();
            lcAddress.Text = _info["ADDRESS"].ToString();
            teMobileSMS.Text = _info["MOBILESMS"].ToString();
            teEmail.Text = _info["EMAIL"].ToString();
        }

        private void sbChangeMobileSMS_Click(object sender, EventArgs e)
        {
            ChangeInfo(0);
        }

        private void sbChangeEmail_Click(object sender, EventArgs e)
        {
            ChangeInfo(1);
        }

        private void ChangeInfo(int changeType)
        {
            string authType = _presenter.PermissionType("DEPOSIT", _customerId.ToString()).Rows[0]["RESULT"].ToString();
            if (authType.Equals("NONE"))
            {
                XtraMessageBox.Show(Messages.GetMessage("NotRegister"), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string transactionId = Guid.NewGuid().ToString();
            TokenProfile tokenProfile = null;
            string matrix = "";
            if (!authType.Equals("PASS"))
            {
                tokenProfile = _presenter.GetTokenProfile(_tokenId.ToString());
                IList<ValidationChallenge> vc = _presenter.InitValidation(_tokenId.ToString(), tokenProfile.defaultChannel.channel, transactionId, string.Empty);
                if (vc == null)
                {
                    XtraMessageBox.Show(Messages.GetMessage("CantCreateToken"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                matrix = authType.Equals("MATRIX") ? vc[0].challengeQuestion : "TOKEN";
            }
            var confirm = new ConfirmChangeInfo
            {
                Validationtype = authType,
                TokenProfile = tokenProfile,
                TokenId = _tokenId.ToString(),
                TransactionId = transactionId,
                Matrix = matrix,
                Presenter = _presenter,
                ChangeType = changeType
            };
            using (confirm)
            {
                if (confirm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            string mobileSms = changeType == 0 ? teMobileSMS.Text.Trim() : _info["MOBILESMS"].ToString();
            string email = changeType == 0 ? _info["EMAIL"].ToString() : teEmail.Text.Trim();
            string errorCode, errorMessage;
            _presenter.UpdatePersonalInfo(CurrentCustodyCode, _info["CUSTID"].ToString(), _info["ADDRESS"].ToString(), _info["PHONE"].ToString(),
                _info["MOBILE"].ToString(), mobileSms, _info["COADDRESS"].ToString(), _info["COPHONE"].ToString(), email,
                changeType == 0 ? "Đổi số điện thoại nhận SMS" : "Đổi email", out errorCode, out errorMessage);
            if ("0".Equals(errorCode))
            {
                XtraMessageBox.Show(Messages.GetMessage("UpdateSuccsess"));
            }
            else
            {
                XtraMessageBox.Show(ErrorMessage.GetMessage(errorCode), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ShowInfo();
        }

        protected override void OnCloseView()
        {
            _presenter.OnCloseView();
        }
    }
}
