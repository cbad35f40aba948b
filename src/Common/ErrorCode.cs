namespace TorleLix.Common;

/// <summary>Names of ErrorType values by which the pages test a refusal.</summary>
public static class ErrorCode
{
    public const ErrorType WitchCardItemAlreadyUsed = ErrorType.WitchCardItemAlreadyUsed;
}
