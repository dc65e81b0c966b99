#:project ../001_napszatlag
#:project ../003_part
#:project ../006_osszead
using System;

// Does the caller's part: a colon-separated list, then two ints, from the command line.
Console.WriteLine("napsz_atlag: {0}", napsz_atlag.ColonValueSummer.napsz_atlag(args[0]));
Console.WriteLine("osszead: {0}", osszead.ColonSumCalculator.osszead(args[0]));
Console.WriteLine("Szumma: {0}", ExtProc.Szumma(int.Parse(args[1]), int.Parse(args[2])));
