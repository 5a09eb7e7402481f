/*
 * Loads employee shift records from a semicolon-separated file named by the first argument, one
 * record per line, and prints them. It then reads one more record from the console and prints the
 * whole list again. With no argument nothing is done, and nothing is written back to the file.
 */
using System;
using System.Collections.Generic;
using System.IO;

class Employee
{
    private string? Name;
    private DateTime Start;
    private DateTime End;
    

    public override string ToString()
    {
        return Name + ";" + Start.ToString() + ";" + End.ToString();
    }

    public static Employee ReadEmployee(TextReader input)
    {
        Employee employee = new Employee();
        // Prompts always go to Console, even when input is another reader.
        Console.WriteLine("Name:");
        employee.Name = input.ReadLine();
        Console.WriteLine("Shift start time:");
        employee.Start = DateTime.Parse(input.ReadLine());
        Console.WriteLine("Time of the end of the shift:");
        employee.End = DateTime.Parse(input.ReadLine());
        return employee;
    }

    public static Employee Parse(string line)
    {
        Employee employee = new Employee();
        // Count 3 keeps any further semicolons inside the end field, so "Ann;08:00;16:00;x" fails
        // when that field is parsed. A line with fewer than two semicolons throws when items[1] or
        // items[2] is read.
        string[] items = line.Split(";", 3);
        employee.Name = items[0];
        employee.Start = DateTime.Parse(items[1]);
        employee.End = DateTime.Parse(items[2]);
        return employee;
    }
    public static void Main(string[] args)
    {
        
        List<Employee> employees = new List<Employee>();
        if (args.Length > 0 && args[0] != null)
        {
            if (!File.Exists(args[0]))
            {
                Console.WriteLine("File {0} does not exist.", args[0]);
                return;
            }

            using (StreamReader reader = new StreamReader(args[0]))
            {
                string? line;
                while ((line = reader.ReadLine()) != null)
                {
                    Employee employee = Parse(line);
                    employees.Add(employee);
                }

                ListEmployees(employees);
                // The added record is only kept in memory.
                employees.Add(ReadEmployee(Console.In));
                ListEmployees(employees);

            }
        }
    }

    private static void ListEmployees(List<Employee> employees)
    {
        foreach (Employee item in employees)
        {
            Console.WriteLine($"Employees: {item.Name}\nStart:{item.Start}\nEnd:{item.End}\n\n");
        }
    }
}
