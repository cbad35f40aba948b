namespace TorleLix.GUI.Design;

/// <summary>The namespace of the windows' design helpers, which the hall of fame's designer names; it holds nothing yet.</summary>
internal static class DesignNamespace
{
}
