/*
 * Loads the first tab-separated field of each dictionary.txt line into a shared table, then cuts
 * words of a text into dictionary entries, appending each with a slash to Result; Load must run
 * before Split.
 */
using System;
using System.Collections;
using System.IO;

namespace SelbeBex.BigData
{
    class SplitTest
    {
        public static string Result;
        static Hashtable table = new Hashtable();

        public static void Load()
        {
            string[] lines = System.IO.File.ReadAllLines("dictionary.txt");
            foreach (string line in lines)
            {
                try
                {
                    string[] fields = line.Split('\t');
                    // Hashtable.Add throws on a duplicate key, so repeats are skipped by the empty
                    // catch.
                    table.Add(fields[0], "");
                }
                catch
                {
                }

            }

        }
        public static void Split(string text)
        {
            Result = "";
            String[] tokens = text.Split(' ');
            foreach (String token in tokens)
            {
                String tmp = "";
                for (int i = 0; i < token.Length; i++)
                {
                    tmp += token[i];
                    // The shortest match wins and trailing unmatched characters are dropped: with
                    // "ab" and "abc" listed, "abc" yields only "ab/".
                    if (table.ContainsKey(tmp))
                    {
                        Result += tmp + "/";
                        tmp = "";
                    }
                }
            }
        }

    }
}
