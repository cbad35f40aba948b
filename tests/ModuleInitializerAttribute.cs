namespace System.Runtime.CompilerServices;

/// <summary>The compiler's marker for a module initializer (TestHome.Use), which net48 does not define.</summary>
[AttributeUsage(AttributeTargets.Method)]
internal sealed class ModuleInitializerAttribute : Attribute { }
