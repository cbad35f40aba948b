/*
 * Keeps an ini file's sections and key=value pairs in memory and writes them back from a
 * background thread. The constructor loads the file and starts the saver. Each change marks the
 * content dirty and signals the saver, which waits 200 ms and rewrites the whole file through a
 * temporary file. Close writes on the caller's thread and wakes the saver so its loop ends. _lock
 * guards the dictionaries, and _saveLock keeps the saver and Close from writing at the same time.
 */
using System.Text;

namespace TorleLix.Common;

/// <summary>
/// The program's ini file: sections of key=value lines, kept in memory and written by a background
/// saver, so RequestSave never blocks the caller.
/// </summary>
public class IniFile
{
    /// <summary>
    /// Instance builds this object once, under InstanceLock, at the program root's torlelix.ini.
    /// </summary>
    private static IniFile? _instance;
    private static readonly object InstanceLock = new();

    private readonly object _lock = new();
    private readonly object _saveLock = new();
    /// <summary>
    /// Maps a section name to its keys and values. Both levels ignore case, so [Main] and [main]
    /// are one section.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, string>> _sections = new(StringComparer.OrdinalIgnoreCase);
    private readonly AutoResetEvent _saveRequested = new(false);
    /// <summary>
    /// RequestSave sets this, and SaveNow clears it inside _lock just before taking its snapshot. A
    /// change made after the snapshot sets it again and causes another write.
    /// </summary>
    private volatile bool _dirty;
    private volatile bool _closed;

    public IniFile(string path)
    {
        Path = path;
        Load();
        new Thread(SaveLoop) { IsBackground = true, Name = "IniFile.Save" }.Start();
    }

    public static IniFile Instance
    {
        get
        {
            lock (InstanceLock)
                return _instance ??= new IniFile(System.IO.Path.Combine(BaseProgram.AppRoot, "torlelix.ini"));
        }
    }

    public string Path { get; }

    /// <summary>Raised on the saver thread after the file was written.</summary>
    public event EventHandler? OnSave;

    /// <summary>True when the file held no section when it was loaded (a first start).</summary>
    public bool Empty { get; private set; }

    public string[] Sections
    {
        get { lock (_lock) return _sections.Keys.ToArray(); }
    }

    public string GetKeyValue(string section, string key)
    {
        lock (_lock)
            return _sections.TryGetValue(section, out var keys) && keys.TryGetValue(key, out var value) ? value : "";
    }

    public void SetKeyValue(string section, string key, string value)
    {
        lock (_lock)
        {
            if (!_sections.TryGetValue(section, out var keys))
                _sections[section] = keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // A null value is stored as "". Since GetKeyValue also gives "" for a missing key, the
            // two cannot be told apart.
            keys[key] = value ?? "";
        }
        RequestSave();
    }

    /// <summary>Copies the keys of section from into section to; keys that to already has are kept.</summary>
    public void CopySection(string from, string to)
    {
        lock (_lock)
        {
            if (_sections.TryGetValue(from, out var keys))
            {
                // For example, from {a=1, b=2} and to {b=9} give to {a=1, b=9}. A missing from
                // section changes nothing.
                var copy = new Dictionary<string, string>(keys, StringComparer.OrdinalIgnoreCase);
                if (_sections.TryGetValue(to, out var own))
                    foreach (var pair in own)
                        copy[pair.Key] = pair.Value;
                _sections[to] = copy;
            }
        }
        RequestSave();
    }

    public void RemoveSection(string section)
    {
        lock (_lock)
            _sections.Remove(section);
        RequestSave();
    }

    public void RequestSave()
    {
        _dirty = true;
        _saveRequested.Set();
    }

    /// <summary>Writes what is pending and stops the saver.</summary>
    public void Close()
    {
        // _closed is set first, so the saver leaves its loop once Set wakes it rather than saving
        // again.
        _closed = true;
        Save();
        _saveRequested.Set();
    }

    private void Load()
    {
        // Empty stays true when the file exists but holds no [section] line.
        Empty = true;
        if (!File.Exists(Path))
            return;
        Dictionary<string, string>? current = null;
        foreach (string raw in File.ReadAllLines(Path, Encoding.UTF8))
        {
            string line = raw.Trim();
            if (line.Length == 0 || line.StartsWith(";"))
                continue;
            if (line.StartsWith("[") && line.EndsWith("]"))
            {
                // "[Main]" gives "Main". A repeated header adds to the section already read.
                string name = line.Substring(1, line.Length - 2);
                if (!_sections.TryGetValue(name, out current))
                    _sections[name] = current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                Empty = false;
                continue;
            }
            // The line is split at its first '=', so "a=b=c" gives key "a" and value "b=c". Lines
            // that start with '=' are skipped, as are lines that come before any section.
            int eq = line.IndexOf('=');
            if (current != null && eq > 0)
                current[line.Substring(0, eq)] = Unescape(line.Substring(eq + 1));
        }
    }

    private void SaveLoop()
    {
        while (!_closed)
        {
            _saveRequested.WaitOne();
            if (_closed)
                break;
            // Requests that arrive close together are written once.
            Thread.Sleep(200);
            Save();
        }
    }

    private void Save()
    {
        lock (_saveLock)
            if (!SaveNow())
                return;
        // Told outside the lock: a handler that waits for the UI thread (a settings page) must not
        // hold up a save that the UI thread asks for meanwhile (Close).
        OnSave?.Invoke(this, EventArgs.Empty);
    }

    private bool SaveNow()
    {
        if (!_dirty)
            return false;
        var text = new StringBuilder();
        lock (_lock)
        {
            _dirty = false;
            foreach (var section in _sections)
            {
                text.Append('[').Append(section.Key).AppendLine("]");
                foreach (var pair in section.Value)
                    text.Append(pair.Key).Append('=').AppendLine(Escape(pair.Value));
                text.AppendLine();
            }
        }
        // GetDirectoryName gives "" for a bare file name, and then no directory is created.
        string dir = System.IO.Path.GetDirectoryName(Path)!;
        if (dir.Length > 0)
            Directory.CreateDirectory(dir);
        // The text is written to the .tmp file first, so a failed write leaves the old file in
        // place.
        string temp = Path + ".tmp";
        File.WriteAllText(temp, text.ToString(), Encoding.UTF8);
        if (File.Exists(Path))
            File.Delete(Path);
        File.Move(temp, Path);
        return true;
    }

    /// <summary>
    /// Backslashes are doubled first, so the backslashes added for \r and \n are not doubled again.
    /// </summary>
    private static string Escape(string value) => value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");

    private static string Unescape(string value)
    {
        var result = new StringBuilder(value.Length);
        for (int i = 0; i < value.Length; i++)
        {
            // A backslash before n or r becomes a newline or carriage return; before any other
            // character it yields that character, so a doubled backslash gives one. A final lone
            // backslash is kept as it is.
            if (value[i] == '\\' && i + 1 < value.Length)
            {
                char next = value[++i];
                result.Append(next switch { 'n' => '\n', 'r' => '\r', _ => next });
            }
            else
                result.Append(value[i]);
        }
        return result.ToString();
    }
}
