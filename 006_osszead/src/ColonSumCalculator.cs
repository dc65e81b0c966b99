/*
 * Adds up the integers in a colon-separated string, so "3:4:5" returns 12.
 */
using System;

namespace osszead
{
    public class ColonSumCalculator
    {
        public static int osszead(string bemenet)
        {
            int osszeg = 0;
            string[] szamok = bemenet.Split(':');
            for (int i = 0; i < szamok.Length; i++)
            {
                // Empty or non-numeric parts, as in "1::2", make int.Parse throw.
                osszeg += int.Parse(szamok[i]);
            }

            return osszeg;
        }
    }
}
