using System;
using System.Linq;

namespace vallalin.Classes
{
    /// <summary>
    /// The suggestion list: the words of Words most like the query, by edit distance.
    /// </summary>
    public static class ClassDataFiltering
    {
        public static string[] Words;

        /// <summary>
        /// Gives at most count words, smallest distance first (the distance is the score); words
        /// at the same distance keep their order in Words. A null Words gives no match.
        /// </summary>
        public static void FindBestMatches(string query, int count, out string[] matches, out int[] scores)
        {
            var ranked = (Words ?? new string[0])
                .Select(word => new { Word = word, Score = EditDistance(query.ToLowerInvariant(), word.ToLowerInvariant()) })
                .OrderBy(match => match.Score)
                .Take(count)
                .ToArray();
            matches = ranked.Select(match => match.Word).ToArray();
            scores = ranked.Select(match => match.Score).ToArray();
        }

        static int EditDistance(string a, string b)
        {
            int[] previous = Enumerable.Range(0, b.Length + 1).ToArray();
            for (int i = 1; i <= a.Length; i++)
            {
                int[] current = new int[b.Length + 1];
                current[0] = i;
                for (int j = 1; j <= b.Length; j++)
                {
                    int substitution = previous[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1);
                    current[j] = Math.Min(substitution, Math.Min(previous[j], current[j - 1]) + 1);
                }
                previous = current;
            }
            return previous[b.Length];
        }
    }
}
