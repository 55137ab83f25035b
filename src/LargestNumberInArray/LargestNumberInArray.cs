/*
 * Reads integers until a blank line, sorts them, then binary-searches for K to print the largest
 * value not above K.
 */
using System;
using System.Collections.Generic;

class LargestNumberInArray
{
    static void Main()
    {
        List<int> list = new List<int>();
        Console.WriteLine("Enter number (1 per line, blank for the end): ");
        string input;

        int n;
        do
        {
            // Non-numeric lines are skipped; a blank line or end of input stops the loop.
            input = Console.ReadLine();
            if (int.TryParse(input, out n))
            {
                list.Add(n);
            }

        }
        while (!string.IsNullOrWhiteSpace(input));

        Console.WriteLine("Enter k: ");
        int K = int.Parse(Console.ReadLine());

        int[] numbers = list.ToArray();
        Array.Sort(numbers);
        // A miss returns the complement of the insertion point: {1,4,7} with K=5 gives ~2, so
        // numbers[~index-1] is 4; ~index of 0 means all values exceed K, or the list is empty.
        int index = Array.BinarySearch(numbers, K);


        Console.WriteLine(new string('-',22));
        Console.WriteLine(index);
        if (index >= 0)
        {
            Console.WriteLine("The largest number in the array which is less or equal to K is {0}", numbers[index]);
        }
        else if (~index == 0)
        {
            Console.WriteLine("There is no number in the array which is less or equal to K");
        }
        else
        {
            Console.WriteLine("The largest number in the array which is less or equal to K is {0}", numbers[~index-1]);
        }
    }
}
