// Stand-in for the maio video ad SDK; there is no ad network here. It is ready unless a test
// says otherwise, and Show prints a line.
using System;

public static class Maio
{
    public static bool ready = true;

    public static void Start(string mediaId) => Console.WriteLine("ad maio started " + mediaId);

    public static bool CanShow() => ready;

    public static void Show() => Console.WriteLine("ad maio shown");
}
