/*
 * Tests the console program and its exported helpers with xUnit. One test runs the program's entry
 * point with the console redirected and compares the printed lines. Others check colon-separated
 * summing in two assemblies and a two-int addition. One test loads a copy of MT4Test.dll from a
 * temp folder and checks what ExternalPing2 returns as a helper file appears beside it.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class Tests
{
    [Fact]
    public void ConsoleProgramPrintsTheThreePings()
    {
        TextWriter output = Console.Out;
        TextReader input = Console.In;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        // A single empty line on standard input lets any line read made by the program return.
        Console.SetIn(new StringReader(Environment.NewLine));
        try
        {
            Assembly.Load("ConsoleApplication1").EntryPoint.Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            // These are restored in finally, so later tests get the real console even if the
            // program throws.
            Console.SetOut(output);
            Console.SetIn(input);
        }
        Assert.Equal(new[] { "InternalPing: 1", "ExternalPing: 1", "ExternalPing2: 1" },
                     printed.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ColonSeparatedIntegersAreSummed()
    {
        // The pieces 4, 5 and -2 sum to 7.
        Assert.Equal(7, napsz_atlag.ColonValueSummer.napsz_atlag("4:5:-2"));
        Assert.Equal(7, osszead.ColonSumCalculator.osszead("4:5:-2"));
    }

    [Fact]
    public void AnEmptyPieceThrowsFormatException()
    {
        Assert.Throws<FormatException>(() => napsz_atlag.ColonValueSummer.napsz_atlag("1::2"));
        Assert.Throws<FormatException>(() => osszead.ColonSumCalculator.osszead("1::2"));
    }

    [Fact]
    public void SzummaAddsTwoInts()
    {
        Assert.Equal(15, ExtProc.Szumma(7, 8));
    }

    [Fact]
    public void ExternalPing2TellsAMissingHelperFromAWrongOne()
    {
        string here = Path.GetDirectoryName(typeof(Tests).Assembly.Location);
        string folder = Directory.CreateTempSubdirectory().FullName;
        try
        {
            File.Copy(Path.Combine(here, "MT4Test.dll"), Path.Combine(folder, "MT4Test.dll"));
            MethodInfo ping = Assembly.LoadFile(Path.Combine(folder, "MT4Test.dll"))
                .GetType("MT4.Test.Mt4Export").GetMethod("ExternalPing2");
            // With no MT4.Utils.dll in the folder, ExternalPing2 returns -2.
            Assert.Equal(-2, ping.Invoke(null, null));
            File.Copy(Path.Combine(here, "part.dll"), Path.Combine(folder, "MT4.Utils.dll"));
            // A different assembly placed under the helper's file name gives -3 instead.
            Assert.Equal(-3, ping.Invoke(null, null));
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }
}
