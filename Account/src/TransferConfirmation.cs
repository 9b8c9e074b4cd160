using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ExtraComponents.Supports;
using ExtraComponents.Token;
using ObdaRex.AppResources;

// ReSharper disable once CheckNamespace
namespace ObdaRex.Account
{
    /// <summary>
    /// Confirmation of a cash transfer, shared by the internal and the bank transfer screens: the trading
    /// PIN, or the token or matrix-card answer to the challenge issued for the transfer's transaction id.
    /// </summary>
    internal class TransferConfirmation
    {
        private readonly TransferInternalPresenter _presenter;
        private readonly string _tokenId;
        private readonly LabelControl _challenge;
        private string _transactionId;

        public TransferConfirmation(TransferInternalPresenter presenter, string custId, string tokenId, LabelControl challenge)
        {
            _presenter = presenter;
            _tokenId = tokenId;
            _challenge = challenge;
            ValidationType = presenter.PermissionType("TRANSFER", custId).Rows[0]["RESULT"].ToString();
            NewChallenge();
        }

        /// <summary>The customer's permission type for transfers; "NONE" when not registered.</summary>
        public string ValidationType { get; private set; }

        // A new transaction id for each transfer; for a token or matrix card its challenge is issued and shown beside the code box.
        public void NewChallenge()
        {
            _transactionId = Guid.NewGuid().ToString();
            _challenge.Text = "";
            if (ValidationType.Equals("PASS") || ValidationType.Equals("NONE"))
                return;
            IList<ValidationChallenge> vc = _presenter.InitValidation(_tokenId, _presenter.GetTokenProfile(_tokenId).defaultChannel.channel, _transactionId, string.Empty);
            if (vc == null)
                XtraMessageBox.Show(Messages.GetMessage("CantCreateToken"), Messages.GetMessage("ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                _challenge.Text = vc[0].challengeQuestion;
        }

        public bool Authenticated(string tellerId, string code)
        {
            if (ValidationType.Equals("PASS"))
                return _presenter.CheckPIN(tellerId, MD5Helper.Encrypt(code)).Rows.Count > 0;
            return _presenter.DoValidateToken(_tokenId, _presenter.GetTokenProfile(_tokenId).defaultChannel.channel,
                _transactionId, code).resultCode == "OK";
        }
    }
}
