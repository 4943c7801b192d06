/*
 * Tests the ReverseDigits program end to end: it runs the program's DLL through dotnet, sends one
 * number on standard input, and compares everything printed with the prompt followed by the
 * reversed digits.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ReverseDigitsTest
{
    // Runs the built program as its own process: its closing ReadKey throws on piped input.
    [Theory]
    [InlineData("1200", "0021")]
    [InlineData("-1234", "-4321")]
    public void PrintsTheNumberReversed(String number, String expected)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ReverseDigits.dll"));
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        using (Process program = Process.Start(start))
        {
            program.StandardInput.WriteLine(number);
            // Closing input marks its end, so the program's reads don't wait for more.
            program.StandardInput.Close();
            // Output is read fully before waiting, so a full pipe can't stall both processes.
            String output = program.StandardOutput.ReadToEnd();
            program.WaitForExit();
            Assert.Equal("Enter one number: " + Environment.NewLine + expected + Environment.NewLine, output);
        }
    }
}
