using System.Collections.Generic;

namespace ObdaRex.AppResources
{
    /// <summary>The texts for back-office error codes (p_err_code); an unknown code is shown as it is.</summary>
    public static class ErrorMessage
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "-1", "Hệ thống đang bận, vui lòng thử lại sau" },
            { "-2", "Tài khoản không tồn tại" },
            { "-3", "Số dư không đủ để thực hiện giao dịch" },
            { "-4", "Mật khẩu đặt lệnh không đúng" },
            { "-5", "Ngoài thời gian cho phép giao dịch" },
        };

        public static string GetMessage(string code)
        {
            string text;
            return code != null && Texts.TryGetValue(code, out text) ? text : code;
        }
    }
}
