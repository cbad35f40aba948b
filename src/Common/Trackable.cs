using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TorleLix.Common;

/// <summary>An object whose properties tell when they change (PropertyChanged), kept in a value store.</summary>
public abstract class Trackable : INotifyPropertyChanged
{
    private readonly Dictionary<string, object?> _values = new();

    public event PropertyChangedEventHandler? PropertyChanged;

    protected Trackable()
    {
        MonoBindingEvents.Register(GetType());
    }

    protected T Get<T>(T defaultValue = default!, [CallerMemberName] string name = "")
    {
        lock (_values)
            return _values.TryGetValue(name, out var value) && value is T typed ? typed : defaultValue;
    }

    protected void Set<T>(T value, [CallerMemberName] string name = "")
    {
        lock (_values)
        {
            if (_values.TryGetValue(name, out var old) && Equals(old, value))
                return;
            _values[name] = value;
        }
        OnPropertyChanged(name);
    }

    private static SynchronizationContext? _uiContext;
    private static Thread? _uiThread;

    /// <summary>The UI thread's context, set on that thread; changes made on other threads are posted to it (without waiting, so no lock is held across it).</summary>
    internal static SynchronizationContext? UiContext
    {
        get => _uiContext;
        set
        {
            _uiContext = value;
            _uiThread = Thread.CurrentThread;
        }
    }

    protected void OnPropertyChanged(string name)
    {
        var context = UiContext;
        if (context != null && Thread.CurrentThread != _uiThread)
            context.Post(_ => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name)), null);
        else
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
