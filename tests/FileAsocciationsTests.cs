/*
 * Runs FileAsocciations.exe under Mono with a switch, a type name, a description, a program path
 * and a semicolon-separated list of extensions. The tests then read the exit code and the
 * HKEY_CLASSES_ROOT values the program writes. The exit codes are 100 after registering, 101 after
 * unregistering, 1 when already registered, 2 when not registered and -105 for bad arguments. The
 * switch letter works in either case.
 */
using System;
using Microsoft.Win32;
using Xunit;

public class FileAsocciationsTests
{
	// The program and these tests read the same registry, kept in files in a temporary folder.
	static FileAsocciationsTests()
	{
		Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Helpers.TempDir());
	}

	// Exit codes under Mono are read as a byte.
	static int Run(string args)
	{
		using (var process = Helpers.Start("FileAsocciations.exe", args))
		{
			process.WaitForExit();
			// A code of -105 arrives as the byte 151, and the sbyte cast turns it back: 151 - 256
			// = -105.
			return (sbyte)process.ExitCode;
		}
	}

	[Fact]
	public void RegistersEachExtensionAndAnswers1WhenAlreadyRegistered()
	{
		Assert.Equal(100, Run("/R Test.Reg \"Test file\" \"/opt/my app.exe\" \".tra;.trb\""));

		Assert.Equal("Test.Reg", Registry.GetValue(@"HKEY_CLASSES_ROOT\.tra", "", null));
		Assert.Equal("Test.Reg", Registry.GetValue(@"HKEY_CLASSES_ROOT\.trb", "", null));
		Assert.Equal("Test file", Registry.GetValue(@"HKEY_CLASSES_ROOT\Test.Reg", "", null));
		Assert.Equal("\"/opt/my app.exe\" \"%1\"", Registry.GetValue(@"HKEY_CLASSES_ROOT\Test.Reg\shell\open\command", "", null));
		// .tra already maps to Test.Reg, so this call answers 1 even with a different program
		// path.
		Assert.Equal(1, Run("/r Test.Reg \"Test file\" /opt/app.exe .tra"));
	}

	[Fact]
	public void UnregistersAndAnswers2WhenNotRegistered()
	{
		Assert.Equal(100, Run("/R Test.Un \"Test file\" /opt/app.exe .tua"));

		Assert.Equal(101, Run("/U Test.Un x x .tua"));
		Assert.Equal(2, Run("/u Test.Un x x .tua"));
		Assert.Equal(100, Run("/R Test.Other d a .tub"));
		// .tub belongs to Test.Other, so unregistering Test.Un from it gives 2 and keeps that
		// mapping.
		Assert.Equal(2, Run("/U Test.Un x x .tub"));
		Assert.Equal("Test.Other", Registry.GetValue(@"HKEY_CLASSES_ROOT\.tub", "", null));
	}

	[Theory]
	[InlineData("/R Test.Bad d a")]
	[InlineData("/X Test.Bad d a .tba")]
	[InlineData("/R Test.Bad d a ;;")]
	public void AnswersMinus105ForBadArguments(string args)
	{
		Assert.Equal(-105, Run(args));
	}

	[Fact]
	public void TheLastExtensionsResultWinsAndEmptyEntriesAddNothing()
	{
		Assert.Equal(100, Run("/R Test.Many d a .tm1"));

		// .tm1 alone would answer 1, but .tm2 comes last and answers 100. The empty entries are
		// skipped.
		Assert.Equal(100, Run("/R Test.Many d a \".tm1;;.tm2;\""));
		Assert.Equal(1, Run("/R Test.Many d a \".tm3;.tm1\""));
		// An empty entry must not write a default value on the root key itself.
		Assert.Null(Registry.ClassesRoot.GetValue(""));
		Assert.Equal("Test.Many", Registry.GetValue(@"HKEY_CLASSES_ROOT\.tm2", "", null));
	}
}
