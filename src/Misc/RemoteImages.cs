using System.Collections.Concurrent;
using System.ComponentModel;
using TorleLix.Api;

namespace TorleLix.GUI.Misc;

/// <summary>
/// Bot artwork served from the asset server, cached on disk under the resources folder
/// and refreshed in the background.
/// </summary>
public sealed class RemoteImage : INotifyPropertyChanged
{
    readonly SynchronizationContext? context;

    internal RemoteImage(string path, SynchronizationContext? context)
    {
        Path = path;
        this.context = context;
    }

    public string Path { get; }

    /// <summary>Decoded artwork, null while it is still fetching or if it is unavailable.</summary>
    public Bitmap? Image { get; private set; }

    public event PropertyChangedEventHandler? PropertyChanged;

    internal void Loaded(Bitmap bitmap)
    {
        // PropertyChanged is raised on the context of the first caller of RemoteImages.For for
        // this path, or on the fetching thread when that caller had none.
        if (context is { } sync)
            sync.Post(_ => Publish(bitmap), null);
        else
            Publish(bitmap);
    }

    void Publish(Bitmap bitmap)
    {
        Image = bitmap;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Image)));
    }

    // Debugging: the asset path behind a cell.
    public override string ToString() => Path;
}

public static class RemoteImages
{
    const string AssetBase = "https://assets.example/assets";
    static readonly string CacheDirectory = System.IO.Path.Combine("resources", "images");
    static readonly RemoteAssetCache cache = new(TorleLixApi.Client, AssetBase, CacheDirectory);

    static readonly ConcurrentDictionary<string, RemoteImage> assets =
        new(StringComparer.Ordinal);

    // Fetch each asset at most once; the cached copy covers the rest.
    static readonly ConcurrentDictionary<string, byte> attempted = new(StringComparer.Ordinal);

    public static RemoteImage For(string path)
    {
        // Each path maps to one shared RemoteImage, so every consumer sees the same Image and
        // change events.
        var asset = assets.GetOrAdd(path, static p => new RemoteImage(p, SynchronizationContext.Current));
        // This kept in a separate set so exactly one fetch starts per path, even when callers
        // race.
        if (attempted.TryAdd(path, 0))
            _ = Task.Run(() => FetchAsync(asset, path));
        return asset;
    }

    static async Task FetchAsync(RemoteImage asset, string path)
    {
        try
        {
            // The cached copy is published first so art shows at once. A successful refresh
            // publishes again, so Loaded can fire twice.
            var cached = cache.ReadCached(path);
            if (cached is not null)
                asset.Loaded(Decode(cached));
            // A null result publishes nothing, leaving the cached image in place.
            var fresh = await cache.RefreshAsync(path, cached).ConfigureAwait(false);
            if (fresh is not null)
                asset.Loaded(Decode(fresh));
        }
        catch (Exception)
        {
            // The image simply stays unavailable: its consumer keeps its own empty state.
        }
    }

    static Bitmap Decode(byte[] bytes)
    {
        using var stream = new MemoryStream(bytes, writable: false);
        using var decoded = Image.FromStream(stream);
        // A copy is returned because an image from Image.FromStream needs its stream for its whole
        // lifetime, and this stream is disposed here.
        return Bitmaps.Copy(decoded);
    }
}
