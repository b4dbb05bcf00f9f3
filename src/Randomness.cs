using System;
using System.Collections.Generic;
using System.Linq;

public class Randomness
{
    private static readonly Random random = new Random();

    // A new dictionary of the same pairs in a random order.
    public static Dictionary<string, string> ShuffleStringsDictionary(Dictionary<string, string> dictionary)
    {
        return dictionary.OrderBy(pair => random.Next()).ToDictionary(pair => pair.Key, pair => pair.Value);
    }
}
