using System.Net.Http;

namespace TorleLix.Api;

/// <summary>
/// Pictures of the maker's asset server, kept on disk. The asset server is reached through the web API's
/// address (its "assets/" route), so that a stand-in on this machine answers; the asset base only names the
/// server the cached files came from.
/// </summary>
public class RemoteAssetCache
{
    private readonly HttpClient _client;
    private readonly string _cacheDirectory;

    public RemoteAssetCache(HttpClient client, string assetBase, string cacheDirectory)
    {
        _client = client;
        AssetBase = assetBase;
        _cacheDirectory = cacheDirectory;
    }

    public string AssetBase { get; }

    private string CachePath(string path) => Path.Combine(_cacheDirectory, path.Replace('/', Path.DirectorySeparatorChar));

    /// <summary>The cached copy of the picture, or null.</summary>
    public byte[]? ReadCached(string path) => File.Exists(CachePath(path)) ? File.ReadAllBytes(CachePath(path)) : null;

    /// <summary>The picture when the server has one that differs from the cached copy (which it then replaces), else null.</summary>
    public async Task<byte[]?> RefreshAsync(string path, byte[]? cached)
    {
        using var response = await _client.GetAsync("assets/" + path).ConfigureAwait(false);
        if (!response.IsSuccessStatusCode)
            return null;
        byte[] fresh = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
        if (cached != null && fresh.SequenceEqual(cached))
            return null;
        Directory.CreateDirectory(Path.GetDirectoryName(CachePath(path))!);
        File.WriteAllBytes(CachePath(path), fresh);
        return fresh;
    }
}
