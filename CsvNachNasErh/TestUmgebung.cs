using System;
using System.Reflection;
using NUnit.Framework;

/// <summary>
/// The program runs on Windows, and the fixtures expect its line end "\r\n" wherever the code
/// writes Environment.NewLine (AppendLine, WriteLine). Mono on Linux uses "\n"; before the first
/// test of an assembly its cached new line is set to "\r\n". On Windows there is no such field
/// and nothing changes.
/// </summary>
[SetUpFixture]
public sealed class TestUmgebung
{
    [OneTimeSetUp]
    public void WindowsZeilenende()
    {
        FieldInfo NeueZeile = typeof(Environment).GetField("nl", BindingFlags.NonPublic | BindingFlags.Static);
        if (NeueZeile != null)
            NeueZeile.SetValue(null, "\r\n");
    }
}
