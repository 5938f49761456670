using System;
using System.Collections;
using System.Linq;
using System.IO;

namespace SelbeBex.BigData
{
    class SplitTest
    {
        public static string Result;
        static Hashtable table = new Hashtable();

        public static void Load()
        {
            string[] s = System.IO.File.ReadAllLines("dictionary.txt");
            foreach (string str in s)
            {
                try
                {
                    string[] p = str.Split('\t');
                    table.Add(p[0], "");
                }
                catch
                {
                }

            }

        }
        public static void Split(string text)
        {
            Result = "";
            String[] list = text.Split(' ');
            foreach (String str in list)
            {
                char[] cc = str.ToArray();
                String tmp = "";
                for (int i = 0; i < cc.Length; i++)
                {
                    tmp += cc[i];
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
