using System;
using dev.core.utils;

// Test helper: a program that starts twice with the same arguments. Mono shares no named mutex
// between processes, so the second start is made in the same process; it must exit there.
public static class Program
{
    public static void Main(string[] args)
    {
        MutexProgram.ExitIfAlreadyRunning(args);
        Console.WriteLine("first instance running");
        MutexProgram.ExitIfAlreadyRunning(args);
        Console.WriteLine("second instance running");
    }
}
