// Stand-in for ArgumentNullException.ThrowIfNull (.NET 6), which net48 lacks: the smallest
// compatible member, so the program's calls stay as they are.
namespace System;

public static class ArgumentNullExceptionShims
{
    extension(ArgumentNullException)
    {
        public static void ThrowIfNull(object? argument, string? paramName = null)
        {
            if (argument is null)
                throw new ArgumentNullException(paramName);
        }
    }
}
