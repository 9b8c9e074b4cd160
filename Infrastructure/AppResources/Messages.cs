/*
 * Holds one static table from message key to display text, built once when the class is first
 * used. Lookups read from that table and never change it.
 */
using System.Collections.Generic;

namespace ObdaRex.AppResources
{
    /// <summary>The texts the screens show, by key; an unknown key is shown as it is.</summary>
    public static class Messages
    {
        /// <summary>
        /// Keys use the default case-sensitive comparer, so "error" misses "ERROR" and comes back
        /// as "error". The {0} in AdvancedError is left for the caller to fill.
        /// </summary>
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "ERROR", "Lỗi" },
            { "BlankField", "Vui lòng nhập đầy đủ thông tin" },
            { "NotRegister", "Quý khách chưa đăng ký sử dụng dịch vụ này" },
            { "UpdateSuccsess", "Cập nhật thành công" },
            { "REGISTER_SUCCESS", "Đăng ký thành công" },
            { "WrongPassword", "Mật khẩu cũ không đúng" },
            { "RetypeWrongPass", "Mật khẩu nhập lại không khớp" },
            { "WrongPIN", "Mật khẩu đặt lệnh cũ không đúng" },
            { "RetypeWrongPIN", "Mật khẩu đặt lệnh nhập lại không khớp" },
            { "WRONG_PASSWORD", "Mật khẩu đặt lệnh không đúng" },
            { "CantCreateToken", "Không tạo được yêu cầu xác thực" },
            { "Title_GetOTPSMS", "Mã xác thực OTP" },
            { "ReceiveOTPSMS_received_success", "Mã OTP đã được gửi tới điện thoại của quý khách" },
            { "CHANGE_MOBILESMS", "Xác nhận thay đổi số điện thoại nhận SMS" },
            { "CHANGE_EMAIL", "Xác nhận thay đổi địa chỉ email" },
            { "VALIDATION_DATETIME", "Từ ngày không được lớn hơn đến ngày" },
            { "AdvancedError", "Số tiền ứng trước không được vượt quá {0}" },
            { "AdvanceAmountError_Less0", "Số tiền ứng trước phải lớn hơn 0" },
            { "ReceiveAmountError_Less0", "Số tiền thực nhận phải lớn hơn 0" },
            { "VALIDATION_RECEIVE_MONEY_ADVANCE", "Số tiền thực nhận của mỗi đợt ứng trước phải lớn hơn 0" },
        };

        public static string GetMessage(string key)
        {
            string text;
            // The null test comes first because TryGetValue throws on a null key, so
            // GetMessage(null) returns null.
            return key != null && Texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
