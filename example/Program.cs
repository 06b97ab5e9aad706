using System;
using System.Globalization;

// Starts the game at its title and reads commands, one a line, until the input ends.
public static class Program
{
    public static void Main()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Host.Start();
        Console.WriteLine(Host.Help);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Host.Run(line);
        }
    }
}
