// Stand-in for the ExtraComponents password strength meter: a score from length and character classes.
using System.Linq;

namespace ExtraComponents.Supports
{
    public class PasswordStrength
    {
        public int Score { get; private set; }

        public string Label
        {
            get { return Score <= 2 ? "Yếu" : Score <= 3 ? "Trung bình" : "Mạnh"; }
        }

        public void SetPassword(string password)
        {
            password = password ?? string.Empty;
            int score = 0;
            if (password.Length >= 6) score++;
            if (password.Length >= 10) score++;
            if (password.Any(char.IsLower)) score++;
            if (password.Any(char.IsUpper)) score++;
            if (password.Any(char.IsDigit)) score++;
            if (password.Any(c => !char.IsLetterOrDigit(c))) score++;
            Score = score;
        }
    }
}
