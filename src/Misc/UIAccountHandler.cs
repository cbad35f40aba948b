using TorleLix.Common;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Misc;

/// <summary>Shows the outcome of adding or logging in an account and runs what follows a success.</summary>
public static class UIAccountHandler
{
    public sealed class Outcome
    {
        private readonly bool _success;

        internal Outcome(bool success) { _success = success; }

        /// <summary>Runs the action (if any) when the add or login worked.</summary>
        public bool OnSuccess(Action? action)
        {
            if (_success)
                action?.Invoke();
            return _success;
        }
    }

    public static Outcome HandleLoginAddResult(Account account, (bool success, Response response) result)
    {
        if (!result.success)
        {
            string text = result.response.ErrorType switch
            {
                ErrorType.WrongPassword or ErrorType.CharacterNotFound => Resources.LoginWrongPassword,
                ErrorType.ServerNotFound => Resources.LoginServerNotFound,
                ErrorType.Duplicate => Resources.LoginDuplicate,
                _ => Resources.LoginFailed
            };
            MessageBox.Show(string.Format(text, account.Settings.Block, result.response.Error), Resources.FehlerCapt, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return new Outcome(result.success);
    }
}
