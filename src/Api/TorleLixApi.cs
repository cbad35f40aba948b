using System.Net.Http;

namespace TorleLix.Api;

/// <summary>The maker's web API, at the address GlobalSettings.ApiUrl names (a stand-in on this machine).</summary>
public static partial class TorleLixApi
{
    private static HttpClient? _client;

    public static HttpClient Client => _client ??= new HttpClient { BaseAddress = new Uri(TorleLix.Common.GlobalSettings.Settings.ApiUrl), Timeout = TimeSpan.FromSeconds(10) };
}
