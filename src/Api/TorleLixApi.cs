using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using TorleLix.Common;

namespace TorleLix.Api;

public enum UpdateCheckResult
{
    Success,
    NoUpdateAvailable,
    Error,
    CheckError
}

/// <summary>The maker's web API at GlobalSettings.ApiUrl.</summary>
public static partial class TorleLixApi
{
    private static HttpClient? _client;

    public static HttpClient Client => _client ??= new HttpClient { BaseAddress = new Uri(GlobalSettings.Settings.ApiUrl), Timeout = TimeSpan.FromSeconds(10) };

    public static class Updates
    {
        /// <summary>
        /// Asks the web API for the newest version of the chosen update channel (GET updates?channel=...,
        /// answer {"version": "x.y.z"}): Success when it is newer than this program (the user is told so,
        /// unless HideUpdateInfo is set for an automatic check), NoUpdateAvailable
        /// when not, CheckError when the answer holds no version, Error when the API does not answer.
        /// </summary>
        public static Task<UpdateCheckResult> CheckAsync(bool manual) => Task.Run(() =>
        {
            try
            {
                var answer = GameClient.Get(GlobalSettings.Settings.ApiUrl + "updates?channel=" + GlobalSettings.Settings.UpdateChannel);
                if (!Version.TryParse((string?)answer["version"], out Version? newest))
                    return UpdateCheckResult.CheckError;
                Version own = typeof(TorleLixApi).Assembly.GetName().Version!;
                if (newest <= own)
                    return UpdateCheckResult.NoUpdateAvailable;
                // The user is told on the UI thread, without waiting (the button's handler waits for this check there).
                if (manual || !GlobalSettings.Settings.HideUpdateInfo)
                    Trackable.UiContext?.Post(_ => BaseProgram.Instance.ShowMessage(string.Format(TorleLix.Properties.Resources.UpdateAvailable, newest), BaseProgram.VersionIdentifier, false), null);
                return UpdateCheckResult.Success;
            }
            catch (Exception ex)
            {
                Log.GeneralLog.writeLog("Update check failed: " + ex.Message, LogWeight.Warning, LogSource.CORE);
                return UpdateCheckResult.Error;
            }
        });
    }

    public static class Notifications
    {
        /// <summary>
        /// Has the web API mail the text to the address (POST notify, {"To", "Subject", "Text"}): the
        /// program has no mail server of its own. Throws a WebException when the API does not take it.
        /// </summary>
        public static void Mail(string to, string subject, string text)
        {
            using var client = new WebClient { Encoding = Encoding.UTF8 };
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            client.UploadString(new Uri(new Uri(GlobalSettings.Settings.ApiUrl), "notify"), JsonConvert.SerializeObject(new { To = to, Subject = subject, Text = text }));
        }
    }
}
