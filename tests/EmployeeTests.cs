/*
 * Runs the Main methods of two programs that each define Employee, told apart by extern aliases,
 * with Console input and output redirected to strings, and compares what they print to text built
 * from expected values.
 */
extern alias EmployeeReader;
extern alias ConsoleApp4;
using System;
using System.IO;
using Xunit;

// One class: its tests redirect Console, so they run one after another.
public class EmployeeTests
{
    static string Run(Action<string[]> main, string input, params string[] args)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        main(args);
        return output.ToString();
    }

    [Fact]
    public void EmployeeReaderPrintsEachLineUntilInputEnds()
    {
        // The extra spaces and the shift nan on the second line are expected to vanish, leaving
        // two spaces after Bob; dates print in the current culture's format.
        var output = Run(EmployeeReader::Employee.Main, "E1 Anna day 20261201\nE2   Bob nan 20261202\n");
        var nl = Environment.NewLine;
        Assert.Equal($"E1 Anna day {new DateOnly(2026, 12, 1)}{nl}E2 Bob  {new DateOnly(2026, 12, 2)}{nl}", output);
    }

    [Fact]
    public void ConsoleApp4ListsFileAddsTypedEmployeeAndListsAll()
    {
        var file = Path.GetTempFileName();
        File.WriteAllText(file, "Anna;2026-12-01 08:00;2026-12-01 16:00\nBob;2026-12-02 09:00;2026-12-02 17:00\n");
        var output = Run(ConsoleApp4::Employee.Main, "Cleo\n2026-12-03 10:00\n2026-12-03 18:00\n", file);
        File.Delete(file);
        // Each listing mixes literal \n with a trailing Environment.NewLine, matching how the
        // program writes it.
        string Listed(string name, DateTime start, DateTime end) => $"Employees: {name}\nStart:{start}\nEnd:{end}\n\n" + Environment.NewLine;
        var anna = Listed("Anna", new DateTime(2026, 12, 1, 8, 0, 0), new DateTime(2026, 12, 1, 16, 0, 0));
        var bob = Listed("Bob", new DateTime(2026, 12, 2, 9, 0, 0), new DateTime(2026, 12, 2, 17, 0, 0));
        var prompts = string.Join(Environment.NewLine, "Name:", "Shift start time:", "Time of the end of the shift:", "");
        var cleo = Listed("Cleo", new DateTime(2026, 12, 3, 10, 0, 0), new DateTime(2026, 12, 3, 18, 0, 0));
        // The file's employees are listed once, then the three prompts, then all three after Cleo
        // is added.
        Assert.Equal(anna + bob + prompts + anna + bob + cleo, output);
    }

    [Fact]
    public void ConsoleApp4ReportsMissingFile()
    {
        // A fresh Guid name in the temp folder gives a path that does not exist.
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Assert.Equal($"File {file} does not exist.{Environment.NewLine}", Run(ConsoleApp4::Employee.Main, "", file));
    }
}
