/*
 * Declares four settable properties, three strings and a date, on Employee.
 */
using System;

partial class Employee
{
    public string Code { get; set; }
    public string Name { get; set; }
    public string Shift { get; set; }
    public DateOnly Date { get; set; }
}
