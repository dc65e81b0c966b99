/*
 * Exports an unmanaged-callable function that splits a colon-separated string of integers and
 * returns their sum.
 */
using System;
using RGiesecke.DllExport;
namespace napsz_atlag
{
    public class ColonValueSummer
    {
        [DllExport]
        public static Int32 napsz_atlag(String bemenet)
        {
            String[] napok;
            Int32 ossz = 0;
            // "3:4:5" gives 12; an empty piece, as in "3::5" or empty input, makes Convert.ToInt32
            // throw FormatException.
            napok = bemenet.Split(':');
            ossz = 0;
            foreach (String nap in napok)
            {
                ossz = ossz + Convert.ToInt32(nap);
            }
            return ossz;
        }
    }
}
