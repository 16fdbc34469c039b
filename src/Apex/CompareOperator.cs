namespace Apex;

/// <summary>
/// Native enum read back through MemberDependencyAttribute; only its underlying int is used here.
/// </summary>
public enum CompareOperator
{
}
