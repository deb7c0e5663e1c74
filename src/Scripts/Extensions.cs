/*
 * Extension helpers that shuffle a string's characters with Unity's random generator and split a
 * list into consecutive fixed-size chunks.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Shuffle
{
    public static string ShuffleStr(this string str)
    {
        char[] array = str.ToCharArray();
        int n = array.Length;
        while (n > 1)
        {
            n--;
            // Range's int max is exclusive, so k spans 0..n.
            int k = Random.Range(0, n + 1);
            char value = array[k];
            array[k] = array[n];
            array[n] = value;
        }
        return new string(array);
    }
}

public static class Extensions
{
    public static List<List<T>> partition<T>(this List<T> values, int chunkSize)
    {
        // Each item's index divided by chunkSize picks its group, e.g. 5 items with size 2 give
        // [0,1],[2,3],[4].
        return values.Select((x, i) => new { Index = i, Value = x })
            .GroupBy(x => x.Index / chunkSize).Select(x => x.Select(v => v.Value).ToList()).ToList();
    }
}
