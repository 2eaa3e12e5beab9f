/*
 * Declares the static partial class Functions, whose static constructor is empty.
 */
using System.Runtime.CompilerServices;

[CompilerGlobalScope]
public static partial class Functions
{
	static Functions()
	{
	}
}
