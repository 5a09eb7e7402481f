using System;
using System.Globalization;
using System.IO;

partial class Employee
{
    public string ToString()
    {
        // Fields are joined by single spaces, and a null Shift prints as nothing, leaving two
        // spaces between Name and Date.
        return $"{Code} {Name} {Shift} {Date}";
    }
    public static Employee ReadEmployee(TextReader input)
    {
        var line = input.ReadLine();
        // A null line means the input has ended, which is what stops the loop in Main.
        if (line is null)
        {
            return null;
        }
        return Employee.Parse(line);
    }
    public static Employee Parse(string line)
    {
        // Runs of spaces collapse, so fields keep their positions; a line with fewer than four
        // words throws.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A Shift of "nan" becomes null, and Date must be eight digits: year, then month, then
        // day.
        return new Employee
        {
            Code = words[0],
            Name = words[1],
            Shift = words[2] is "nan" ? null : words[2],
            Date = DateOnly.ParseExact(words[3], "yyyyMMdd", CultureInfo.InvariantCulture),
        };
    }
    public static void Main(string[] args)
    {
        Employee e;
        // Echoes one reformatted employee per input line until ReadEmployee returns null.
        while ((e = Employee.ReadEmployee(Console.In)) is not null)
        {
            Console.WriteLine(e.ToString());
        }
    }
}
