using System;

// Starts the game at its title and reads commands, one a line, until the input ends.
public static class Program
{
    public static void Main()
    {
        Host.Start();
        Console.WriteLine(Host.Help);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Host.Run(line);
        }
    }
}
