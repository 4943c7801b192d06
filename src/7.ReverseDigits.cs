/*
 * Reads one line, reverses its characters and prints them, keeping a leading minus sign at the
 * front.
 */
using System;

class ReverseDigits
{
    static void Main()
    {
        Console.Write("Enter one number: ");
        String digits = Console.ReadLine();

        char[] reversedDigits = Reverse(digits);

        // The length check keeps an empty line from being indexed. Reversal moves a leading '-' to
        // the end, so every character shifts right one place, overwriting it, and the sign goes
        // first: "-123" becomes "321-", then "-321".
        if (digits.Length > 0 && digits[0] == '-')
        {
            for (int i = reversedDigits.Length - 1; i > 0; i--)
            {
                reversedDigits[i] = reversedDigits[i - 1];
            }
            reversedDigits[0] = '-';
        }

        Console.WriteLine();
        PrintArray(reversedDigits);
        Console.ReadKey();
    }

    private static char[] Reverse(String number)
    {
        // Fills the array from its end backwards, so input index i lands at Length - 1 - i.
        int position = number.Length - 1;
        char[] result = new char[number.Length];
        for (int i = 0; i < number.Length; i++)
        {
            result[position] = number[i];
            position--;
        }

        return result;
    }

    private static void PrintArray(char[] arr)
    {
        for (int t = 0; t < arr.Length; t++)
        {
            Console.Write(arr[t]);
        }
        Console.WriteLine();
    }
}
