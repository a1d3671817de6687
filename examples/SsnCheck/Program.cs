// Example of part 009: checks each number given on the command line with the rules of the
// current culture (Swedish when no country's rules fit it) and shows it converted to the short
// and long forms, its company type, and the gender and birth date of numbers that hold them.
using System;
using SSNNumberUnit;
using SsnUnit = SSNNumberUnit.Units.SSNNumberUnit;

namespace SsnCheck
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: SsnCheck NUMBER...   (for example 811218-9876 or 198112189876)");
                return 2;
            }
            int invalid = 0;
            foreach (string arg in args)
            {
                string value = arg;
                // No warning box: the answer is written to the console.
                if (!SsnUnit.CheckSsn(ref value, false))
                {
                    Console.WriteLine(arg + ": invalid");
                    invalid++;
                    continue;
                }
                TSsnNumber number = new TSsnNumber();
                try
                {
                    number.SsnNumber = value;
                    Console.WriteLine(arg + ": valid " + value
                        + ", short " + SsnUnit.ConvertSsnToRule(value, 1)
                        + ", long " + SsnUnit.ConvertSsnToRule(value, 2)
                        + ", " + SsnUnit.GetCompanyTypeFromOrgNo(value)
                        + (number.BirthDay.IsValidDate() ? (number.IsGenderMale() ? ", male" : ", female") + ", born " + number.BirthDay : ""));
                }
                finally
                {
                    number.Free();
                }
            }
            return invalid == 0 ? 0 : 1;
        }
    }
}
