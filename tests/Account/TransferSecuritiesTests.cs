/*
 * Tests moving shares to the other sub-account. The screen opens on ACB with 155 shares
 * transferable, and the tests check the label and the back-office quantities after a valid
 * transfer and after an oversized one.
 */
using DevExpress.XtraEditors;
using ObdaRex.Account;
using Xunit;

namespace ObdaRex.Tests.Account
{
    public class TransferSecuritiesTests
    {
        [Fact]
        public void SharesMoveToTheOtherSubAccount()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Tài khoản", "Chuyển khoản chứng khoán");
                var view = App.View<TransferSecurities>(app);
                Assert.Equal("ACB", App.Find<LookUpEdit>(view, "lueSymbol").EditValue);
                Assert.Equal("155", App.Find<LabelControl>(view, "lcTrade").Text);
                App.Find<TextEdit>(view, "teTrade").Text = "100";
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbConfirm").PerformClick();
                Assert.Equal(new[] { "Chuyển khoản thành công" }, App.Messages);
                // 155 − 100 leaves 55 on the label, and the receiving sub-account now holds 100.
                Assert.Equal("55", App.Find<LabelControl>(view, "lcTrade").Text);
                Assert.Equal(100m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000012", "ACB").Rows[0]["AVL"]);
                app.Shell.Close();
            });
        }

        [Fact]
        public void QuantityOverTheAvailableIsRefused()
        {
            var app = App.Start();
            UiThread.Run(() =>
            {
                App.ClickMenu(app, "Tài khoản", "Chuyển khoản chứng khoán");
                var view = App.View<TransferSecurities>(app);
                // 156 is one more than the 155 transferable, so the transfer is refused and the
                // source keeps 155.
                App.Find<TextEdit>(view, "teTrade").Text = "156";
                App.Messages.Clear();
                App.Find<SimpleButton>(view, "sbConfirm").PerformClick();
                Assert.Equal(new[] { "Số lượng chuyển phải nhỏ hơn số lượng được chuyển" }, App.Messages);
                Assert.Equal(155m, App.Query("GETSTOCKAVAIABLE", "HT4B", "0001000011", "ACB").Rows[0]["AVL"]);
                app.Shell.Close();
            });
        }
    }
}
